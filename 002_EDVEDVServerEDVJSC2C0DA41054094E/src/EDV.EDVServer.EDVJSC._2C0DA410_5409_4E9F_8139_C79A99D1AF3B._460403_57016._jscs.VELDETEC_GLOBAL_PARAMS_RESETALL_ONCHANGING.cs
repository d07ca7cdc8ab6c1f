/*
 * Runs the server-side handler for a variable's changing event, step by step, following the script
 * held in _edvjsc_source. When RESETALL reports Changing and a truthy data source is set, it
 * installs a Params lookup object (data, image, name, html) on edv.Veldetec. It then opens one
 * edvData connection on that source, calls Where on the RESET variable once per key of DOMAINS,
 * closes the connection and sets HAVECHANGED to false. ValueFromScript pushes a JScript stack
 * frame whose numbered local slots hold the client, sender, call data, helper functions and script
 * variables. The static helpers read the client and call data back from their parent frame's slots
 * 0 and 2. Locals are copied into the frame before each call that may run script and read back
 * after it, so that push/pull order around calls must be kept.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	using Microsoft.JScript;
	/// <summary>Implementação dos métodos de código JSC para a variável - .{VELDETEC}.GLOBAL.PARAMS.RESETALL</summary>
	[System.Serializable()]
	public class __VELDETEC__GLOBAL_PARAMS_RESETALL_ONCHANGING : JSCVariable {
		/// <summary>
		/// Script text this handler carries; the quoted lines inside ValueFromScript and the helper
		/// methods are taken from it.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.GLOBAL.PARAMS.RESETALL\").Changing) {\r\n\tvar dataSource = edvar(\".{VELDETEC}.GLOBAL.DATASOURCE\").Value;\r\n\tif(!dataSource)\r\n\t\treturn;\r\n\t\r\n\t\r\n\tedv.Veldetec.Params = {\r\n\t\tdata : function(domain, idParam, element, defaultValue, recursive){\r\n\t\t\tvar jso = this[domain];\r\n\r\n\t\t\tif(jso && jso.data){\r\n\t\t\t\tjso = jso.data;\r\n\t\t\t\tif(idParam != null && idParam)\r\n\t\t\t\t\tjso = jso[idParam];\r\n\t\t\t\tif(jso && element)\r\n\t\t\t\t\tif(jso[element])\r\n\t\t\t\t\t\treturn jso[element];\r\n\t\t\t\t\telse\r\n\t\t\t\t\t\tjso = undefined;\r\n\t\t\t\telse return jso;\r\n\t\t\t}\r\n\t\t\tif(!jso && recursive){\r\n\t\t\t\tif(domain && idParam)\r\n\t\t\t\t\treturn this.data(domain, undefined, element, defaultValue, true);\r\n\t\t\t\telse if(domain && domain != \".\")\r\n\t\t\t\t\treturn this.data(\".\", domain, element, defaultValue, true);\r\n\t\t\t}\r\n\t\t\tif(defaultValue)\r\n\t\t\t\treturn defaultValue;\r\n\t\t\telse\r\n\t\t\t\treturn {\"_isEmpty\" : true, \"_arguments\" : [domain, idParam, element, defaultValue, recursive]};\r\n\t\t}\r\n\t\t, image : function(domain, idParam, defaultValue){\r\n\t\t\tvar img;\r\n\t\t\tvar params;\r\n\t\t\tif(!idParam)\r\n\t\t\t\timg = domain == null ? domain = defaultValue : domain;\r\n\t\t\telse if(domain && idParam && this[domain] && this[domain][idParam] && this[domain][idParam].image)\r\n\t\t\t\timg = this[domain][idParam].image;\r\n\t\t\telse\r\n\t\t\t\timg = this.data(domain, idParam, \"image\", defaultValue ? defaultValue : \"EDV\", true);\r\n\t\t\tif(img && this.IMAGE\r\n\t\t\t&& this.IMAGE[img] && this.IMAGE[img].Value)\r\n\t\t\t\timg = this.IMAGE[img].Value;\r\n\t\t\tif(img && (img.indexOf(\"edvimg\") == -1 && img.indexOf(\"imgEDVType\") == -1))\r\n\t\t\t\treturn \"imgEDVType\" + img;\r\n\t\t\treturn img;\r\n\r\n\t\t}\r\n\t\t, name : function(domain, idParam, defaultValue){\r\n\t\t\tif(this[domain]\r\n\t\t\t&& this[domain].list)\r\n\t\t\t\tif(idParam == null || !idParam)\r\n\t\t\t\t\treturn this[domain].list;\r\n\t\t\t\telse if(this[domain].list[idParam])\r\n\t\t\t\t\treturn this[domain].list[idParam];\r\n\t\t\tif(defaultValue)\r\n\t\t\t\treturn defaultValue;\r\n\t\t\telse\r\n\t\t\t\treturn idParam;\r\n\t\t}\r\n\t\t, html : function(domain, idParam, defaultValue){\r\n\t\t\treturn edvTools.EscapeHtml(this.name(domain, idParam, defaultValue));\r\n\t\t}\r\n\t};\r\n\r\n\tvar domains = edvar(\".{VELDETEC}.GLOBAL.PARAMS.DOMAINS\").Value;\r\n\tvar varReset = edvar(\".{VELDETEC}.GLOBAL.PARAMS.RESET\");\r\n\tvar cx = new edvData(dataSource, true);\r\n\tfor(var domain in domains){\r\n\t\t\r\n\t\tvarReset.Where({\r\n\t\t\t\"Domain\" : domain\r\n\t\t\t, \"cx\" : cx\r\n\t\t}, edvClient);\r\n\t}\r\n\r\n\tcx.close();\r\n\tedvar(\".{VELDETEC}.GLOBAL.PARAMS.HAVECHANGED\").Value = false;\r\n}\r\n";
		public const double _edvjsc_time = 1.8331867016680508e+21;
		public static int _edvjsc_line = 57016;

		/// <summary>
		/// Indices into the frame's localVars, fixed by the order of names passed to Fields in
		/// ValueFromScript: "session" is the 13th name, so index 12, and "return value" is the
		/// 20th, index 19. Indices 3 to 11 hold the helper functions and 13 holds "arguments",
		/// which have no constant. Reordering that Fields list means renumbering these.
		/// </summary>
		private const int ClientSlot = 0;
		private const int SenderSlot = 1;
		private const int JSDataSlot = 2;
		private const int SessionSlot = 12;
		private const int DataSourceSlot = 14;
		private const int DomainsSlot = 15;
		private const int VarResetSlot = 16;
		private const int CxSlot = 17;
		private const int DomainSlot = 18;
		private const int ReturnSlot = 19;

		private void InitializeFields() {
		}
		public __VELDETEC__GLOBAL_PARAMS_RESETALL_ONCHANGING(EDV.EDVServer.Variable @v, EDV.EDVServer.Client edvClient) {
			InitializeFields();
			if (Equality.JScriptEquals(base.me = @v, System.DBNull.Value)) return;
			base.me.jscObject = this;
		}

		/// <summary>
		/// Every frame and scope helper below goes through this engine, so they only see the scope
		/// that is currently on top of its script-object stack.
		/// </summary>
		private Microsoft.JScript.Vsa.VsaEngine ScriptEngine() {
			return ((INeedEngine)this).GetEngine();
		}

		/// <summary>
		/// Valid only while ValueFromScript's own frame is on top of the stack, which holds between
		/// its PushStackFrameForMethod and the PopScriptObject in its finally block.
		/// </summary>
		private object[] FrameLocals() {
			return ((StackFrame)ScriptEngine().ScriptObjectStackTop()).localVars;
		}

		/// <summary>
		/// Copies the whole 20-entry array into the frame so that script run through the engine
		/// sees the current values of every slot.
		/// </summary>
		private void PushLocals(object[] locals) {
			System.Array.Copy(locals, FrameLocals(), locals.Length);
		}

		/// <summary>
		/// Reads slots back after script may have assigned them. The casts on client, sender, call
		/// data and cx throw InvalidCastException if script stored another type there. The loop
		/// copies slots 12 to 16 (session to varReset) untouched, and slots 3 to 11 are never read
		/// back, so the helper functions created at the start stay in the array.
		/// </summary>
		private void PullLocals(object[] locals) {
			object[] frame = FrameLocals();
			locals[ClientSlot] = (EDV.EDVServer.Client)frame[ClientSlot];
			locals[SenderSlot] = (EDV.EDVServer.Variable)frame[SenderSlot];
			locals[JSDataSlot] = (EDV.EDVServer.EDVJSData)frame[JSDataSlot];
			for (int i = SessionSlot; i < CxSlot; i++)
				locals[i] = frame[i];
			locals[CxSlot] = (EDV.edvData)frame[CxSlot];
			locals[DomainSlot] = frame[DomainSlot];
			locals[ReturnSlot] = frame[ReturnSlot];
		}

		/// <summary>
		/// Wraps one single-argument script call in push and pull, with the scope's default this as
		/// receiver. For example, CallInScope(locals, edvar, ".{VELDETEC}.GLOBAL.DATASOURCE") hands
		/// edvar only the name and returns the variable object, not its value.
		/// </summary>
		private object CallInScope(object[] locals, object function, string argument) {
			PushLocals(locals);
			object result = LateBinding.CallValue(((IActivationObject)ScriptEngine().ScriptObjectStackTop()).GetDefaultThisObject(), function, new object[] { argument }, false, false, ScriptEngine());
			PullLocals(locals);
			return result;
		}

		/// <summary>
		/// Takes alternating name and type entries and gives each pair the slot index i. For
		/// example, the 40 entries in ValueFromScript become 20 fields numbered 0 to 19. An odd
		/// trailing entry is dropped by the integer division.
		/// </summary>
		private static JSLocalField[] Fields(params object[] namesAndTypes) {
			JSLocalField[] fields = new JSLocalField[namesAndTypes.Length / 2];
			for (int i = 0; i < fields.Length; i++)
				fields[i] = new JSLocalField((string)namesAndTypes[2 * i], ((System.Type)namesAndTypes[2 * i + 1]).TypeHandle, i);
			return fields;
		}

		/// <summary>
		/// Helpers use the parent of the top scope to reach ValueFromScript's slots, which is where
		/// the client and call data live.
		/// </summary>
		private static object[] OuterLocals(Microsoft.JScript.Vsa.VsaEngine engine) {
			return ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		}

		/// <summary>
		/// Only EdvDebugPause uses this, for its own seven locals in the order of its Fields list.
		/// </summary>
		private static object[] OwnLocals(Microsoft.JScript.Vsa.VsaEngine engine) {
			return ((StackFrame)engine.ScriptObjectStackTop()).localVars;
		}

		/// <summary>
		/// Writes the client and call data back into the parent frame after a helper has run,
		/// keeping slots 0 and 2 set for the next call.
		/// </summary>
		private static void StoreOuter(Microsoft.JScript.Vsa.VsaEngine engine, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData) {
			object[] outer = OuterLocals(engine);
			outer[ClientSlot] = edvClient;
			outer[JSDataSlot] = edvJSData;
		}

		private static object GlobalScopeOf(Microsoft.JScript.Vsa.VsaEngine engine) {
			return ((IActivationObject)engine.ScriptObjectStackTop()).GetGlobalScope();
		}

		private static object DefaultThisOf(Microsoft.JScript.Vsa.VsaEngine engine) {
			return ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
		}

		/// <summary>
		/// The true brackets flag makes this an indexed read, so ItemOf(scope, jso, "k", engine)
		/// gives jso["k"] rather than a call.
		/// </summary>
		private static object ItemOf(object thisObject, object target, object key, Microsoft.JScript.Vsa.VsaEngine engine) {
			return LateBinding.CallValue(thisObject, target, new object[] { key }, false, true, engine);
		}

		/// <summary>
		/// Pushes a 20-slot frame, builds the helper functions, runs the handler and pops the frame
		/// in finally. It returns slot 19, which is Empty.Value when the data source is falsy and
		/// null otherwise, including when RESETALL is not changing.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			object[] locals;
			// The frame is pushed before try, so the finally pops only a frame that exists; the
			// name order here defines the slot constants above.
			StackFrame.PushStackFrameForMethod(this, Fields(
				"edvClient", typeof(EDV.EDVServer.Client),
				"edvSender", typeof(EDV.EDVServer.Variable),
				"edvJSData", typeof(EDV.EDVServer.EDVJSData),
				"edvcodelinked", typeof(ScriptFunction),
				"edvar", typeof(ScriptFunction),
				"edvarlinked", typeof(ScriptFunction),
				"edvarvalue", typeof(ScriptFunction),
				"edvarvalueserialized", typeof(ScriptFunction),
				"edvarname", typeof(ScriptFunction),
				"edvnew", typeof(ScriptFunction),
				"edvcode", typeof(ScriptFunction),
				"edvDebugPause", typeof(ScriptFunction),
				"session", typeof(object),
				"arguments", typeof(object),
				"dataSource", typeof(object),
				"domains", typeof(object),
				"varReset", typeof(object),
				"cx", typeof(EDV.edvData),
				"domain", typeof(object),
				"return value", typeof(object)), ScriptEngine());
			// The finally pops the frame even when a script call, Where or the connection throws.
			try{
				// Each declaration binds a script name to a static method of this class (given by
				// its second name) with that method's own local layout. The text argument is the
				// script form of the same function. edvnew's layout has no edvJSData entry because
				// it only uses the client.
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_PARAMS_RESETALL_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink", "psubvar" },
					Fields("pvarlink", typeof(string), "psubvar", typeof(string), "return value", typeof(object), "edvClient", typeof(EDV.EDVServer.Client), "edvJSData", typeof(EDV.EDVServer.EDVJSData)),
					false, false,
					"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ScriptEngine());
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_PARAMS_RESETALL_ONCHANGING).TypeHandle, "edvar", "Edvar", new string[] { "varName", "edvSender" },
					Fields("varName", typeof(string), "edvSender", typeof(EDV.EDVServer.Variable), "return value", typeof(EDV.EDVInterfaces.IVariable), "edvClient", typeof(EDV.EDVServer.Client), "edvJSData", typeof(EDV.EDVServer.EDVJSData)),
					false, false,
					"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ScriptEngine());
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_PARAMS_RESETALL_ONCHANGING).TypeHandle, "edvarlinked", "EdvarLinked", new string[] { "varLinkName" },
					Fields("varLinkName", typeof(string), "return value", typeof(EDV.EDVInterfaces.IVariable), "edvClient", typeof(EDV.EDVServer.Client), "edvJSData", typeof(EDV.EDVServer.EDVJSData)),
					false, false,
					"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ScriptEngine());
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_PARAMS_RESETALL_ONCHANGING).TypeHandle, "edvarvalue", "EdvarValue", new string[] { "varName" },
					Fields("varName", typeof(string), "return value", typeof(object), "edvClient", typeof(EDV.EDVServer.Client), "edvJSData", typeof(EDV.EDVServer.EDVJSData)),
					false, false,
					"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ScriptEngine());
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_PARAMS_RESETALL_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] { "varName" },
					Fields("varName", typeof(string), "value", typeof(object), "return value", typeof(object), "edvClient", typeof(EDV.EDVServer.Client), "edvJSData", typeof(EDV.EDVServer.EDVJSData)),
					false, false,
					"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ScriptEngine());
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_PARAMS_RESETALL_ONCHANGING).TypeHandle, "edvarname", "EdvarName", new string[] { "varName", "edvSender" },
					Fields("varName", typeof(string), "edvSender", typeof(EDV.EDVServer.Variable), "return value", typeof(string), "edvClient", typeof(EDV.EDVServer.Client), "edvJSData", typeof(EDV.EDVServer.EDVJSData)),
					false, false,
					"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ScriptEngine());
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_PARAMS_RESETALL_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] { "source", "newName" },
					Fields("source", typeof(object), "newName", typeof(string), "return value", typeof(EDV.EDVInterfaces.IVariable), "edvClient", typeof(EDV.EDVServer.Client)),
					false, false,
					"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ScriptEngine());
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_PARAMS_RESETALL_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] { "pvar", "args" },
					Fields("pvar", typeof(object), "args", typeof(object), "return value", typeof(object), "edvClient", typeof(EDV.EDVServer.Client), "edvJSData", typeof(EDV.EDVServer.EDVJSData)),
					false, false,
					"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ScriptEngine());
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_PARAMS_RESETALL_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] { "line", "localValues", "thisObject" },
					Fields("line", typeof(int), "localValues", typeof(object), "thisObject", typeof(object), "toEval", typeof(string), "msg:754", typeof(object), "return value", typeof(object), "edvJSData", typeof(EDV.EDVServer.EDVJSData)),
					true, false,
					"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ScriptEngine());

				// Each LateBinding reads or writes the named member on whatever object is put in
				// its obj field just before use.
				LateBinding changing = new LateBinding("Changing");
				LateBinding dataSourceValue = new LateBinding("Value");
				LateBinding veldetec = new LateBinding("Veldetec");
				LateBinding parameters = new LateBinding("Params");
				// The four Params members are built once per run and wrapped in Closure further
				// down, so data, image, name and html each get the object they are called on as
				// this.
				FunctionObject paramsData = FunctionExpression.JScriptFunctionExpression(typeof(__VELDETEC__GLOBAL_PARAMS_RESETALL_ONCHANGING).TypeHandle, "anonymous 16", "ParamsData", new string[] { "domain", "idParam", "element", "defaultValue", "recursive" },
					Fields("domain", typeof(object), "idParam", typeof(object), "element", typeof(object), "defaultValue", typeof(object), "recursive", typeof(object), "jso", typeof(object), "return value", typeof(object)),
					false, false,
					"function(domain, idParam, element, defaultValue, recursive){\r\n\t\t\tvar jso = this[domain];\r\n\r\n\t\t\tif(jso && jso.data){\r\n\t\t\t\tjso = jso.data;\r\n\t\t\t\tif(idParam != null && idParam)\r\n\t\t\t\t\tjso = jso[idParam];\r\n\t\t\t\tif(jso && element)\r\n\t\t\t\t\tif(jso[element])\r\n\t\t\t\t\t\treturn jso[element];\r\n\t\t\t\t\telse\r\n\t\t\t\t\t\tjso = undefined;\r\n\t\t\t\telse return jso;\r\n\t\t\t}\r\n\t\t\tif(!jso && recursive){\r\n\t\t\t\tif(domain && idParam)\r\n\t\t\t\t\treturn this.data(domain, undefined, element, defaultValue, true);\r\n\t\t\t\telse if(domain && domain != \".\")\r\n\t\t\t\t\treturn this.data(\".\", domain, element, defaultValue, true);\r\n\t\t\t}\r\n\t\t\tif(defaultValue)\r\n\t\t\t\treturn defaultValue;\r\n\t\t\telse\r\n\t\t\t\treturn {\"_isEmpty\" : true, \"_arguments\" : [domain, idParam, element, defaultValue, recursive]};\r\n\t\t}", ScriptEngine());
				FunctionObject paramsImage = FunctionExpression.JScriptFunctionExpression(typeof(__VELDETEC__GLOBAL_PARAMS_RESETALL_ONCHANGING).TypeHandle, "anonymous 17", "ParamsImage", new string[] { "domain", "idParam", "defaultValue" },
					Fields("domain", typeof(object), "idParam", typeof(object), "defaultValue", typeof(object), "img", typeof(object), "params", typeof(object), "return value", typeof(object)),
					false, false,
					"function(domain, idParam, defaultValue){\r\n\t\t\tvar img;\r\n\t\t\tvar params;\r\n\t\t\tif(!idParam)\r\n\t\t\t\timg = domain == null ? domain = defaultValue : domain;\r\n\t\t\telse if(domain && idParam && this[domain] && this[domain][idParam] && this[domain][idParam].image)\r\n\t\t\t\timg = this[domain][idParam].image;\r\n\t\t\telse\r\n\t\t\t\timg = this.data(domain, idParam, \"image\", defaultValue ? defaultValue : \"EDV\", true);\r\n\t\t\tif(img && this.IMAGE\r\n\t\t\t&& this.IMAGE[img] && this.IMAGE[img].Value)\r\n\t\t\t\timg = this.IMAGE[img].Value;\r\n\t\t\tif(img && (img.indexOf(\"edvimg\") == -1 && img.indexOf(\"imgEDVType\") == -1))\r\n\t\t\t\treturn \"imgEDVType\" + img;\r\n\t\t\treturn img;\r\n\r\n\t\t}", ScriptEngine());
				FunctionObject paramsName = FunctionExpression.JScriptFunctionExpression(typeof(__VELDETEC__GLOBAL_PARAMS_RESETALL_ONCHANGING).TypeHandle, "anonymous 18", "ParamsName", new string[] { "domain", "idParam", "defaultValue" },
					Fields("domain", typeof(object), "idParam", typeof(object), "defaultValue", typeof(object), "return value", typeof(object)),
					false, false,
					"function(domain, idParam, defaultValue){\r\n\t\t\tif(this[domain]\r\n\t\t\t&& this[domain].list)\r\n\t\t\t\tif(idParam == null || !idParam)\r\n\t\t\t\t\treturn this[domain].list;\r\n\t\t\t\telse if(this[domain].list[idParam])\r\n\t\t\t\t\treturn this[domain].list[idParam];\r\n\t\t\tif(defaultValue)\r\n\t\t\t\treturn defaultValue;\r\n\t\t\telse\r\n\t\t\t\treturn idParam;\r\n\t\t}", ScriptEngine());
				FunctionObject paramsHtml = FunctionExpression.JScriptFunctionExpression(typeof(__VELDETEC__GLOBAL_PARAMS_RESETALL_ONCHANGING).TypeHandle, "anonymous 19", "ParamsHtml", new string[] { "domain", "idParam", "defaultValue" },
					Fields("domain", typeof(object), "idParam", typeof(object), "defaultValue", typeof(object), "return value", typeof(string)),
					false, false,
					"function(domain, idParam, defaultValue){\r\n\t\t\treturn edvTools.EscapeHtml(this.name(domain, idParam, defaultValue));\r\n\t\t}", ScriptEngine());
				LateBinding domainsValue = new LateBinding("Value");
				LateBinding where = new LateBinding("Where");
				LateBinding haveChangedValue = new LateBinding("Value");

				//shortcuts
				System.Object session = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
				// Both shortcuts are null when the client or the call data compare JScript-equal
				// to DBNull.Value.
				System.Object arguments = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;

				// Entry order must match the Fields list; the six trailing nulls are dataSource,
				// domains, varReset, cx, domain and the return value.
				locals = new object[] {
					edvClient, edvSender, edvJSData,
					edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause,
					session, arguments,
					null, null, null, null, null, null
				};

				//if(edvar(".{VELDETEC}.GLOBAL.PARAMS.RESETALL").Changing) {
				changing.obj = Convert.ToObject(CallInScope(locals, edvar, ".{VELDETEC}.GLOBAL.PARAMS.RESETALL"), ScriptEngine());
				// Uses script truthiness, so anything falsy in Changing skips the whole handler
				// and leaves slot 19 null.
				if (Convert.ToBoolean(changing.GetNonMissingValue(), true)) {
					//var dataSource = edvar(".{VELDETEC}.GLOBAL.DATASOURCE").Value;
					dataSourceValue.obj = Convert.ToObject(CallInScope(locals, edvar, ".{VELDETEC}.GLOBAL.DATASOURCE"), ScriptEngine());
					// Stores the variable's Value, not the variable, since it is used both as a
					// truth test and as the connection source.
					locals[DataSourceSlot] = dataSourceValue.GetNonMissingValue();
					// A falsy source (null, empty string, 0, false) stops here, matching the
					// script's bare return. No Params object is installed and HAVECHANGED is left
					// as it was.
					if (!Convert.ToBoolean(locals[DataSourceSlot], true)) {
						locals[ReturnSlot] = Empty.Value;
					}
					else {
						//edv.Veldetec.Params = {
						veldetec.obj = Convert.ToObject(EDV.EDVServer.EDVJSC.JSCVariable.edv, ScriptEngine());
						parameters.obj = Convert.ToObject(veldetec.GetNonMissingValue(), ScriptEngine());
						// A fresh object from the engine's own Object constructor, matching the
						// script's object literal, with the four closures as members.
						JSObject paramsObject = ScriptEngine().GetOriginalObjectConstructor().ConstructObject();
						paramsObject.SetMemberValue2("data", new Closure(paramsData));
						paramsObject.SetMemberValue2("image", new Closure(paramsImage));
						paramsObject.SetMemberValue2("name", new Closure(paramsName));
						paramsObject.SetMemberValue2("html", new Closure(paramsHtml));
						parameters.SetValue(paramsObject);

						//var domains = edvar(".{VELDETEC}.GLOBAL.PARAMS.DOMAINS").Value;
						domainsValue.obj = Convert.ToObject(CallInScope(locals, edvar, ".{VELDETEC}.GLOBAL.PARAMS.DOMAINS"), ScriptEngine());
						locals[DomainsSlot] = domainsValue.GetNonMissingValue();
						//var varReset = edvar(".{VELDETEC}.GLOBAL.PARAMS.RESET");
						locals[VarResetSlot] = CallInScope(locals, edvar, ".{VELDETEC}.GLOBAL.PARAMS.RESET");
						//var cx = new edvData(dataSource, true);
						PushLocals(locals);
						// One connection is opened on the data source value and shared by every
						// Where call in the loop; it is closed only after the loop.
						EDV.edvData cx = new EDV.edvData(locals[DataSourceSlot], true);
						PullLocals(locals);
						locals[CxSlot] = cx;
						// Clears the loop variable before the first PushLocals of the loop, so the
						// frame does not hold a stale domain.
						locals[DomainSlot] = null;

						//for(var domain in domains){
						System.Collections.IEnumerator domainEnumerator = ForIn.JScriptGetEnumerator(Convert.ToForInObject(locals[DomainsSlot], ScriptEngine()));
						while (domainEnumerator.MoveNext()) {
							// Each pass writes the key into slot 18 before pushing, so the frame
							// and the filter both see the current domain.
							locals[DomainSlot] = domainEnumerator.Current;
							//varReset.Where({"Domain" : domain, "cx" : cx}, edvClient);
							PushLocals(locals);
							where.obj = Convert.ToObject(locals[VarResetSlot], ScriptEngine());
							// A new filter object per key, of shape {Domain: key, cx: connection},
							// passed to varReset.Where along with the client taken from slot 0.
							JSObject filter = ScriptEngine().GetOriginalObjectConstructor().ConstructObject();
							filter.SetMemberValue2("Domain", locals[DomainSlot]);
							filter.SetMemberValue2("cx", locals[CxSlot]);
							where.Call(new object[] { filter, locals[ClientSlot] }, false, false, ScriptEngine());
							PullLocals(locals);
						}

						//cx.close();
						PushLocals(locals);
						((EDV.edvData)locals[CxSlot]).close();
						PullLocals(locals);

						//edvar(".{VELDETEC}.GLOBAL.PARAMS.HAVECHANGED").Value = false;
						haveChangedValue.obj = Convert.ToObject(CallInScope(locals, edvar, ".{VELDETEC}.GLOBAL.PARAMS.HAVECHANGED"), ScriptEngine());
						// The flag is cleared last, after all domains have been processed and the
						// connection is closed.
						haveChangedValue.SetValue(false);
					}
				}
				// Final push so the frame holds the last slot values before it is popped.
				PushLocals(locals);
			}
			finally { ((INeedEngine)this).GetEngine().PopScriptObject(); }
			return locals[ReturnSlot];
		}
		//Funcao de codigo inserida pelo usuario
		//var edvcodelinked = function (pvarlink, psubvar) {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t} 
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCodeLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar)
		{
			// Reads the Value of the variable named pvarlink, turns it into text and appends
			// psubvar, then runs that as a code path. For example, a value "ABC" with psubvar ".X"
			// runs "ABC.X" with the same client and call data.
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[ClientSlot];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[JSDataSlot];
			LateBinding toString = new LateBinding("ToString");
			toString.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			System.Object result = EDV.EDVServer.edvServer.edvcode(string.Concat(Convert.ToString(toString.Call(new object[0], false, false, engine), true), psubvar), edvClient, edvJSData);
			StoreOuter(engine, edvClient, edvJSData);
			return result;
		}
		//Funcao de codigo inserida pelo usuario
		//var edvar = function (varName, edvSender) {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t} 
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable Edvar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			// With a sender, the name is looked up on the sender; otherwise the server resolves it
			// for this client and call data. CallInScope passes only varName, so the calls made
			// from ValueFromScript take the server path.
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[ClientSlot];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[JSDataSlot];
			EDV.EDVInterfaces.IVariable result;
			if (!Equality.JScriptEquals(edvSender, null))
				result = edvSender[varName];
			else
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			StoreOuter(engine, edvClient, edvJSData);
			return result;
		}
		//Funcao de codigo inserida pelo usuario
		//var edvarlinked = function (varLinkName) {				\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t} 
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvarLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varLinkName)
		{
			// Two-step lookup: the first variable's Value, as text, is the name of the variable
			// returned.
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[ClientSlot];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[JSDataSlot];
			LateBinding toString = new LateBinding("ToString");
			toString.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Convert.ToString(toString.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
			StoreOuter(engine, edvClient, edvJSData);
			return result;
		}
		//Funcao de codigo inserida pelo usuario
		//var edvarvalue = function (varName) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t} 
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvarValue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName)
		{
			// Returns only the Value of the named variable, with no sender form.
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[ClientSlot];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[JSDataSlot];
			System.Object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			StoreOuter(engine, edvClient, edvJSData);
			return result;
		}
		//Funcao de codigo inserida pelo usuario
		//var edvarvalueserialized = function (varName)	{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t} 
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvarValueSerialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName)
		{
			// Reads the serialized value and returns DBNull.Value (script null) when its runtime
			// type is an array; otherwise the value is returned as read.
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[ClientSlot];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[JSDataSlot];
			LateBinding getType = new LateBinding("GetType");
			LateBinding isArray = new LateBinding("IsArray");
			System.Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getType.obj = Convert.ToObject(value, engine);
			isArray.obj = Convert.ToObject(getType.Call(new object[0], false, false, engine), engine);
			System.Object result;
			if (Convert.ToBoolean(isArray.GetNonMissingValue(), true))
				result = System.DBNull.Value;
			else
				result = value;
			StoreOuter(engine, edvClient, edvJSData);
			return result;
		}
		//Funcao de codigo inserida pelo usuario
		//var edvarname = function (varName, edvSender) {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t} 
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvarName(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			// Same sender-or-server choice as Edvar, but returns only the variable's Name.
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[ClientSlot];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[JSDataSlot];
			System.String result;
			if (!Equality.JScriptEquals(edvSender, null))
				result = edvSender[varName].Name;
			else
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			StoreOuter(engine, edvClient, edvJSData);
			return result;
		}
		//Funcao de codigo inserida pelo usuario
		//var edvnew = function (source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t} 
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object source, System.String newName)
		{
			// Without newName it returns the variable built from source by FromModel; with a name
			// it returns the client's clone of that variable under newName. Only the client slot
			// is read and written back.
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)OuterLocals(engine)[ClientSlot];
			EDV.EDVInterfaces.IVariable result;
			if ((object)newName == null)
				result = EDV.EDVServer.Variable.FromModel(source);
			else
				result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			OuterLocals(engine)[ClientSlot] = edvClient;
			return result;
		}
		//Funcao de codigo inserida pelo usuario
		//var edvcode = function (pvar, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t} 
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object pvar, System.Object args)
		{
			// A null args keeps the current call data; any other args is wrapped in a new
			// EDVJSData for the called code.
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[ClientSlot];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[JSDataSlot];
			System.Object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			StoreOuter(engine, edvClient, edvJSData);
			return result;
		}
		//Funcao de codigo inserida pelo usuario
		//var edvDebugPause = function (line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {	localValues = eval(toEval, "unsafe"); } \r\n\t\t\t\t\tcatch (msg) { localValues = "Error : " + msg; }\r\n\t\t\t} 
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, System.Object localValues, System.Object thisObject)
		{
			// Loops while EDVDebug.Pause returns text to evaluate. The debug id is 0 when there is
			// no call data, and this stands in when thisObject is null or DBNull.Value. Each
			// result, or "Error : " plus the message on failure, becomes localValues for the next
			// Pause.
			System.Object message = null;
			System.Object returnValue = null;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)OuterLocals(engine)[JSDataSlot];
			string toEval;
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Before eval, the current values are written into both frames so the
					// evaluated text can read the seven locals and the outer call data.
					OuterLocals(engine)[JSDataSlot] = edvJSData;
					object[] own = OwnLocals(engine);
					own[0] = line;
					own[1] = localValues;
					own[2] = thisObject;
					own[3] = toEval;
					own[4] = message;
					own[5] = returnValue;
					own[6] = edvJSData;
					System.Object evaluated = Eval.JScriptEvaluate(toEval, engine);
					// Read back after eval, because the evaluated text may have assigned any of
					// these locals or the outer call data.
					edvJSData = (EDV.EDVServer.EDVJSData)OuterLocals(engine)[JSDataSlot];
					own = OwnLocals(engine);
					line = (int)Convert.Coerce2(own[0], System.TypeCode.Int32, false);
					localValues = own[1];
					thisObject = own[2];
					toEval = Convert.ToString(own[3], true);
					message = own[4];
					returnValue = own[5];
					edvJSData = (EDV.EDVServer.EDVJSData)own[6];
					// The eval result overrides whatever the text left in localValues, so it is
					// what the next Pause receives.
					localValues = evaluated;
				}
				catch (System.Exception exception)
				{
					// Any exception is turned into its script value; the loop continues with the
					// error text as localValues instead of ending.
					message = Try.JScriptExceptionValue(exception, engine);
					localValues = string.Concat("Error : ", Convert.ToString(message, true));
				}
			}
			// Writes the final values back once Pause returns null, leaving both frames in step
			// with the loop's last state.
			OuterLocals(engine)[JSDataSlot] = edvJSData;
			object[] final = OwnLocals(engine);
			final[0] = line;
			final[1] = localValues;
			final[2] = thisObject;
			final[3] = toEval;
			final[4] = message;
			final[5] = returnValue;
			final[6] = edvJSData;
		}
		//Funcao de codigo inserida pelo usuario
		//var data = function (domain, idParam, element, defaultValue, recursive){\r\n			var jso = this[domain];\r\n\r\n			if(jso && jso.data){\r\n				jso = jso.data;\r\n				if(idParam != null && idParam)\r\n					jso = jso[idParam];\r\n				if(jso && element)\r\n					if(jso[element])\r\n						return jso[element];\r\n					else\r\n						jso = undefined;\r\n				else return jso;\r\n			}\r\n			if(!jso && recursive){\r\n				if(domain && idParam)\r\n					return this.data(domain, undefined, element, defaultValue, true);\r\n				else if(domain && domain != ".")\r\n					return this.data(".", domain, element, defaultValue, true);\r\n			}\r\n			if(defaultValue)\r\n				return defaultValue;\r\n			else\r\n				return {"_isEmpty" : true, "_arguments" : [domain, idParam, element, defaultValue, recursive]};\r\n		} 
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object ParamsData(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object domain, System.Object idParam, System.Object element, System.Object defaultValue, System.Object recursive)
		{
			// Looks up this[domain].data, then [idParam], then [element]. For example, with
			// this["A"].data = {k: {image: "x"}}, data("A", "k", "image") returns "x". When the
			// element is missing and recursive is truthy, it retries without idParam and then
			// under the "." domain. Otherwise it returns a truthy defaultValue or an {_isEmpty,
			// _arguments} marker.
			System.Object jso;
			LateBinding dataCheck = new LateBinding("data");
			LateBinding dataRead = new LateBinding("data");
			LateBinding recurseDomain = new LateBinding("data");
			Equality notEqual = new Equality((int)JSToken.NotEqual);
			LateBinding recurseRoot = new LateBinding("data");
			//			var jso = this[domain];
			jso = ItemOf(GlobalScopeOf(engine), @this, domain, engine);
			//			if(jso && jso.data){
			if (Convert.ToBoolean(jso, true))
			{
				dataCheck.obj = Convert.ToObject(jso, engine);
				// A domain entry with no data member leaves jso truthy, so the recursive branch is
				// skipped and only the default or the marker can follow.
				if (Convert.ToBoolean(dataCheck.GetNonMissingValue(), true))
				{
					//				jso = jso.data;
					dataRead.obj = Convert.ToObject(jso, engine);
					jso = dataRead.GetNonMissingValue();
					//				if(idParam != null && idParam)
					if (!Equality.JScriptEquals(idParam, System.DBNull.Value) && Convert.ToBoolean(idParam, true))
						jso = ItemOf(DefaultThisOf(engine), jso, idParam, engine);
					//				if(jso && element)
					if (Convert.ToBoolean(jso, true) && Convert.ToBoolean(element, true))
					{
						// A falsy element value such as 0 or "" counts as missing and sets jso to
						// null, so recursion or the default follows.
						if (Convert.ToBoolean(ItemOf(DefaultThisOf(engine), jso, element, engine), true))
							return ItemOf(DefaultThisOf(engine), jso, element, engine);
						jso = null;
					}
					else return jso;
				}
			}
			//			if(!jso && recursive){
			if (!Convert.ToBoolean(jso, true) && Convert.ToBoolean(recursive, true))
			{
				// With both domain and idParam, the first retry drops idParam, e.g. data("A", "k",
				// "image") becomes data("A", null, "image"), still recursive.
				if (Convert.ToBoolean(domain, true) && Convert.ToBoolean(idParam, true))
				{
					recurseDomain.obj = Convert.ToObject(@this, engine);
					return recurseDomain.Call(new object[] { domain, null, element, defaultValue, true }, false, false, engine);
				}
				if (Convert.ToBoolean(domain, true) && !notEqual.EvaluateEquality(domain, "."))
				{
					// Redirects the lookup to the "." domain with the old domain as idParam, e.g.
					// data("A", null, "image") becomes data(".", "A", "image").
					recurseRoot.obj = Convert.ToObject(@this, engine);
					return recurseRoot.Call(new object[] { ".", domain, element, defaultValue, true }, false, false, engine);
				}
			}
			if (Convert.ToBoolean(defaultValue, true))
				return defaultValue;
			else
			{
				// The marker records all five arguments in an array literal, so callers can test
				// _isEmpty and see what was asked for.
				JSObject empty = engine.GetOriginalObjectConstructor().ConstructObject();
				empty.SetMemberValue2("_isEmpty", true);
				empty.SetMemberValue2("_arguments", Globals.ConstructArrayLiteral(new object[] { domain, idParam, element, defaultValue, recursive }));
				return empty;
			}
		}
		//Funcao de codigo inserida pelo usuario
		//var image = function (domain, idParam, defaultValue){\r\n			var img;\r\n			var params;\r\n			if(!idParam)\r\n				img = domain == null ? domain = defaultValue : domain;\r\n			else if(domain && idParam && this[domain] && this[domain][idParam] && this[domain][idParam].image)\r\n				img = this[domain][idParam].image;\r\n			else\r\n				img = this.data(domain, idParam, "image", defaultValue ? defaultValue : "EDV", true);\r\n			if(img && this.IMAGE\r\n			&& this.IMAGE[img] && this.IMAGE[img].Value)\r\n				img = this.IMAGE[img].Value;\r\n			if(img && (img.indexOf("edvimg") == -1 && img.indexOf("imgEDVType") == -1))\r\n				return "imgEDVType" + img;\r\n			return img;\r\n\r\n		} 
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object ParamsImage(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object domain, System.Object idParam, System.Object defaultValue)
		{
			// Finds an image key, maps it through this.IMAGE, then prefixes it. For example, data
			// yielding "car" with no IMAGE entry returns "imgEDVTypecar". A value already
			// containing "edvimg" or "imgEDVType" is returned unchanged.
			System.Object img = null;
			LateBinding imageCheck = new LateBinding("image");
			LateBinding imageRead = new LateBinding("image");
			LateBinding dataCall = new LateBinding("data");
			LateBinding imagesCheck = new LateBinding("IMAGE");
			LateBinding imageEntryCheck = new LateBinding("IMAGE");
			LateBinding imageEntry = new LateBinding("IMAGE");
			LateBinding entryValueCheck = new LateBinding("Value");
			LateBinding imageEntryRead = new LateBinding("IMAGE");
			LateBinding entryValueRead = new LateBinding("Value");
			LateBinding indexOfEdvImg = new LateBinding("indexOf");
			Equality edvImgMissing = new Equality((int)JSToken.Equal);
			LateBinding indexOfEdvType = new LateBinding("indexOf");
			Equality edvTypeMissing = new Equality((int)JSToken.Equal);
			//			if(!idParam)
			if (!Convert.ToBoolean(idParam, true))
				//				img = domain == null ? domain = defaultValue : domain;
				img = (Equality.JScriptEquals(domain, System.DBNull.Value) ? (domain = defaultValue) : domain);
			else
			{
				// Stands in for the script's else-if chain: data is called only when no direct
				// this[domain][idParam].image was found.
				bool found = false;
				//			else if(domain && idParam && this[domain] && this[domain][idParam] && this[domain][idParam].image)
				if (Convert.ToBoolean(domain, true) && Convert.ToBoolean(idParam, true) && Convert.ToBoolean(ItemOf(GlobalScopeOf(engine), @this, domain, engine), true) && Convert.ToBoolean(ItemOf(@this, ItemOf(GlobalScopeOf(engine), @this, domain, engine), idParam, engine), true))
				{
					imageCheck.obj = Convert.ToObject(ItemOf(@this, ItemOf(GlobalScopeOf(engine), @this, domain, engine), idParam, engine), engine);
					if (Convert.ToBoolean(imageCheck.GetNonMissingValue(), true))
					{
						//				img = this[domain][idParam].image;
						imageRead.obj = Convert.ToObject(ItemOf(@this, ItemOf(GlobalScopeOf(engine), @this, domain, engine), idParam, engine), engine);
						img = imageRead.GetNonMissingValue();
						found = true;
					}
				}
				if (!found)
				{
					//				img = this.data(domain, idParam, "image", defaultValue ? defaultValue : "EDV", true);
					dataCall.obj = Convert.ToObject(@this, engine);
					// A falsy defaultValue becomes "EDV" here, so data receives a truthy default
					// and cannot return the empty marker from its last branch.
					img = dataCall.Call(new object[] { domain, idParam, "image", (!Convert.ToBoolean(defaultValue, true) ? "EDV" : defaultValue), true }, false, false, engine);
				}
			}
			//			if(img && this.IMAGE
			//			&& this.IMAGE[img] && this.IMAGE[img].Value)
			if (Convert.ToBoolean(img, true))
			{
				// Checks this.IMAGE, then this.IMAGE[img] through a bracket call on the IMAGE
				// binding, then that entry's Value; img is replaced only when all three are
				// truthy.
				imagesCheck.obj = Convert.ToObject(@this, engine);
				if (Convert.ToBoolean(imagesCheck.GetNonMissingValue(), true))
				{
					imageEntryCheck.obj = Convert.ToObject(@this, engine);
					if (Convert.ToBoolean(imageEntryCheck.Call(new object[] { img }, false, true, engine), true))
					{
						imageEntry.obj = Convert.ToObject(@this, engine);
						entryValueCheck.obj = Convert.ToObject(imageEntry.Call(new object[] { img }, false, true, engine), engine);
						if (Convert.ToBoolean(entryValueCheck.GetNonMissingValue(), true))
						{
							//				img = this.IMAGE[img].Value;
							imageEntryRead.obj = Convert.ToObject(@this, engine);
							entryValueRead.obj = Convert.ToObject(imageEntryRead.Call(new object[] { img }, false, true, engine), engine);
							img = entryValueRead.GetNonMissingValue();
						}
					}
				}
			}
			//			if(img && (img.indexOf("edvimg") == -1 && img.indexOf("imgEDVType") == -1))
			if (Convert.ToBoolean(img, true))
			{
				// indexOf is called on img by name, so img is expected to be a string here.
				indexOfEdvImg.obj = Convert.ToObject(img, engine);
				if (edvImgMissing.EvaluateEquality(indexOfEdvImg.Call(new object[] { "edvimg" }, false, false, engine), -1))
				{
					indexOfEdvType.obj = Convert.ToObject(img, engine);
					if (edvTypeMissing.EvaluateEquality(indexOfEdvType.Call(new object[] { "imgEDVType" }, false, false, engine), -1))
						//				return "imgEDVType" + img;
						return string.Concat("imgEDVType", Convert.ToString(img, true));
				}
			}
			//			return img;
			return img;
		}
		//Funcao de codigo inserida pelo usuario
		//var name = function (domain, idParam, defaultValue){\r\n			if(this[domain]\r\n			&& this[domain].list)\r\n				if(idParam == null || !idParam)\r\n					return this[domain].list;\r\n				else if(this[domain].list[idParam])\r\n					return this[domain].list[idParam];\r\n			if(defaultValue)\r\n				return defaultValue;\r\n			else\r\n				return idParam;\r\n		} 
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object ParamsName(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object domain, System.Object idParam, System.Object defaultValue)
		{
			// With this[domain].list present, no idParam returns the whole list and a truthy
			// list[idParam] returns that entry. Otherwise a truthy defaultValue is returned, else
			// idParam itself, e.g. name("A", "k") with no entry gives "k".
			LateBinding listCheck = new LateBinding("list");
			LateBinding listRead = new LateBinding("list");
			LateBinding listItemCheck = new LateBinding("list");
			LateBinding listItemRead = new LateBinding("list");
			//			if(this[domain]
			//			&& this[domain].list)
			if (Convert.ToBoolean(ItemOf(GlobalScopeOf(engine), @this, domain, engine), true))
			{
				listCheck.obj = Convert.ToObject(ItemOf(GlobalScopeOf(engine), @this, domain, engine), engine);
				if (Convert.ToBoolean(listCheck.GetNonMissingValue(), true))
				{
					//				if(idParam == null || !idParam)
					if (Equality.JScriptEquals(idParam, System.DBNull.Value) || !Convert.ToBoolean(idParam, true))
					{
						//					return this[domain].list;
						listRead.obj = Convert.ToObject(ItemOf(GlobalScopeOf(engine), @this, domain, engine), engine);
						return listRead.GetNonMissingValue();
					}
					//				else if(this[domain].list[idParam])
					listItemCheck.obj = Convert.ToObject(ItemOf(GlobalScopeOf(engine), @this, domain, engine), engine);
					// The bracket call on the list binding reads this[domain].list[idParam]; a
					// falsy entry falls through to the default.
					if (Convert.ToBoolean(listItemCheck.Call(new object[] { idParam }, false, true, engine), true))
					{
						//					return this[domain].list[idParam];
						listItemRead.obj = Convert.ToObject(ItemOf(GlobalScopeOf(engine), @this, domain, engine), engine);
						return listItemRead.Call(new object[] { idParam }, false, true, engine);
					}
				}
			}
			//			if(defaultValue)
			if (Convert.ToBoolean(defaultValue, true))
				//				return defaultValue;
				return defaultValue;
			else
				//				return idParam;
				return idParam;
		}
		//Funcao de codigo inserida pelo usuario
		//var html = function (domain, idParam, defaultValue){\r\n			return edvTools.EscapeHtml(this.name(domain, idParam, defaultValue));\r\n		} 
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.String ParamsHtml(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object domain, System.Object idParam, System.Object defaultValue)
		{
			// Calls name on the same receiver and HTML-escapes its result, so it follows the same
			// list, default and idParam rules.
			LateBinding nameCall = new LateBinding("name");
			nameCall.obj = Convert.ToObject(@this, engine);
			return EDV.edvTools.EscapeHtml(nameCall.Call(new object[] { domain, idParam, defaultValue }, false, false, engine));
		}
	}
}
