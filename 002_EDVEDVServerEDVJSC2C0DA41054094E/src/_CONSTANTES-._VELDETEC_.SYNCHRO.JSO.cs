/*
 * Builds a script-side object, Synchro, that groups the server variables of a synchronization
 * setup and hangs it on a container member of JSCVariable.edv. ValueFromScript pushes a script
 * stack frame and fills its slots with the client, the data, helper script functions and locals.
 * When the JSO variable reports Changing, or the container already exists, it looks up each
 * variable through the edvar helper. It then assembles nested plain objects and three closures
 * (slower, cx, traceRun) and assigns the result as Synchro in one final step. The static helpers
 * behind the script functions read the client and data from slots 0 and 2 of the enclosing frame
 * and write them back after each call. The constructor links the instance to its variable.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using EDV.EDVInterfaces;
    using EDV.EDVServer;


    /// <summary>
    /// Marks the type for .NET serialization; its static fields are not part of what gets
    /// serialized.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__SYNCHRO_JSO_ONCHANGING : JSCVariable
	{
		/// <summary>
		/// Holds the script text that ValueFromScript reproduces step by step, including the bodies
		/// of the slower, cx and run closures; the static constructor sets it.
		/// </summary>
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016681072E+21;
		public static int _edvjsc_line;

		/// <summary>
		/// Runs once before the type is first used, so the source text and line field are set
		/// before any instance is built.
		/// </summary>
		static __VELDETEC__SYNCHRO_JSO_ONCHANGING()
		{
			_edvjsc_source = "if(edvar(\".{VELDETEC}.SYNCHRO.JSO\").Changing || edv.Veldetec){\r\n\tif(!edv.Veldetec) edv.Veldetec = {};\r\n\tvar varFtpExport = edvar(\".{VELDETEC}.SYNCHRO.EXPORT.FTP\");\r\n\tvar varFtpImport = edvar(\".{VELDETEC}.SYNCHRO.IMPORT.FTP\");\r\n\tedv.Veldetec.Synchro = {\r\n\t\t\"Automate\" : {\r\n\t\t\t\"edvar\" : edvar(\".{VELDETEC}.SYNCHRO.AUTOMATE\")\r\n\t\t\t, \"Enabled\" : edvar(\".{VELDETEC}.SYNCHRO.AUTOMATE.ENABLED\")\r\n\t\t\t, \"DisableIsNormal\" : edvar(\".{VELDETEC}.SYNCHRO.AUTOMATE.DISABLEISNORMAL\")\r\n\t\t\t, \"Run\" : edvar(\".{VELDETEC}.SYNCHRO.AUTOMATE.RUN\")\r\n\t\t\t, \"Period\" : edvar(\".{VELDETEC}.SYNCHRO.AUTOMATE.PERIOD\")\r\n\t\t\t, \"slow\" : 0.5\r\n\t\t\t, \"slower\" : function(founded){\r\n\t\t\t\tif(founded)\r\n\t\t\t\t\tthis.slow = 0.5;\r\n\t\t\t\telse if(this.slow <= 3)\r\n\t\t\t\t\tthis.slow += 0.0016; \r\n\t\t\t}\r\n\t\t}\r\n\t\t, \"Relations\" : {\r\n\t\t\t\"edvar\" : edvar(\".{VELDETEC}.SYNCHRO.RELATIONS\")\r\n\t\t}\r\n\t\t, \"Path\" : {\r\n\t\t\t\"Import\" : edvar(\".{VELDETEC}.SYNCHRO.PATH.IMPORT\")\r\n\t\t\t, \"Export\" : edvar(\".{VELDETEC}.SYNCHRO.PATH.EXPORT\")\r\n\t\t\t, \"RootPath\" : edvar(\".{VELDETEC}.SYNCHRO.PATH.ROOTPATH\")\r\n\t\t\t, \"Ftp\" : edvar(\".{VELDETEC}.SYNCHRO.PATH.FTP\")\r\n\t\t}\r\n\t\t, \"DataSource\" : edvar(\".{VELDETEC}.SYNCHRO.DATASOURCE\")\r\n\t\t, \"cx\" : function(connect){\r\n\t\t\ttry {\r\n\t\t\t\tvar cx : edvData = new edvData(edvjs.edv.Veldetec.Synchro.DataSource.Value);\r\n\t\t\t\tcx.cache = true;\r\n\t\t\t\tif(connect) cx.connection();\r\n\t\t\t}\r\n\t\t\tcatch(err){\r\n\t\t\t\tedvServer.Error = \"edv.Veldetec.Synchro.cx\"\r\n\t\t\t\t\t+ \", cx = \" + (cx && cx != null ? cx.GetType().ToString() : typeof(cx))\r\n\t\t\t\t\t+ \", this.DataSource = \" + (this.DataSource && this.DataSource != null ? this.DataSource.GetType().ToString() : typeof(this.DataSource))\r\n\t\t\t\t\t+ \" : \" + err;\r\n\t\t\t}\r\n\t\t\treturn cx;\r\n\t\t}\r\n\t\t, \"Log\" : edvar(\".{VELDETEC}.SYNCHRO.LOG\")\r\n\t\t, \"Trace\" : {\r\n\t\t\t\"edvar\": edvar(\".{VELDETEC}.SYNCHRO.TRACE\")\r\n\t\t\t, \"run\" : function(){ if(this.Enabled.Value) this.edvar.Value = true; }\r\n\t\t\t, \"Enabled\": edvar(\".{VELDETEC}.SYNCHRO.TRACE.ENABLED\")\r\n\t\t\t, \"Path\": edvar(\".{VELDETEC}.SYNCHRO.TRACE.PATH\")\r\n\t\t}\r\n\t\t, \"Export\" : {\r\n\t\t\t\"edvar\" : edvar(\".{VELDETEC}.SYNCHRO.EXPORT\")\r\n\t\t\t, \"FTP\" : {\r\n\t\t\t\t\"edvar\" : varFtpExport\r\n\t\t\t\t, \"Disabled\" : varFtpExport[\"Disabled\"]\r\n\t\t\t\t, \"User\" : varFtpExport[\"User\"]\r\n\t\t\t\t, \"Data\" : varFtpExport[\"Data\"]\r\n\t\t\t\t, \"Run\" : varFtpExport[\"Run\"]\r\n\t\t\t\t, \"RunDone\" : varFtpExport[\"Run.Done\"]\r\n\t\t\t\t, \"Status\" : varFtpExport[\"Status\"]\r\n\t\t\t\t, \"Method\" : varFtpExport[\"Method\"]\r\n\t\t\t\t, \"DistantPath\" : varFtpExport[\"DistantPath\"]\r\n\t\t\t}\r\n\t\t\t, \"Send\" : {\r\n\t\t\t\t\"edvar\" : edvar(\".{VELDETEC}.SYNCHRO.EXPORT.SEND\")\r\n\t\t\t\t, \"Dir\" : edvar(\".{VELDETEC}.SYNCHRO.EXPORT.SEND.DIR\")\r\n\t\t\t\t, \"Ftp\" : edvar(\".{VELDETEC}.SYNCHRO.EXPORT.SEND.FTP\")\r\n\t\t\t}\r\n\t\t\t, \"CountRows\" : edvar(\".{VELDETEC}.SYNCHRO.EXPORT.COUNTROWS\")\r\n\t\t\t, \"LastTime\" : edvar(\".{VELDETEC}.SYNCHRO.EXPORT.LASTTIME\")\r\n\t\t}\r\n\t\t, \"Import\" : {\r\n\t\t\t\"edvar\" : edvar(\".{VELDETEC}.SYNCHRO.IMPORT\")\r\n\t\t\t, \"FTP\" : {\r\n\t\t\t\t\"edvar\" : varFtpImport\r\n\t\t\t\t, \"User\" : varFtpImport[\"User\"]\r\n\t\t\t\t, \"Data\" : varFtpImport[\"Data\"]\r\n\t\t\t\t, \"Run\" : varFtpImport[\"Run\"]\r\n\t\t\t\t, \"RunDone\" : varFtpImport[\"Run.Done\"]\r\n\t\t\t\t, \"Status\" : varFtpImport[\"Status\"]\r\n\t\t\t\t, \"Method\" : varFtpImport[\"Method\"]\r\n\t\t\t\t, \"DistantPath\" : varFtpImport[\"DistantPath\"]\r\n\t\t\t}\r\n\t\t\t, \"Receive\" : {\r\n\t\t\t\t\"edvar\" : edvar(\".{VELDETEC}.SYNCHRO.IMPORT.RECEIVE\")\r\n\t\t\t\t, \"Dir\" : edvar(\".{VELDETEC}.SYNCHRO.IMPORT.RECEIVE.DIR\")\r\n\t\t\t\t, \"Ftp\" : edvar(\".{VELDETEC}.SYNCHRO.IMPORT.RECEIVE.FTP\")\r\n\t\t\t}\r\n\t\t}\r\n\t};\r\n}\r\n";
			_edvjsc_line = 52428;
		}
		
		#region Code
        /// <summary>
        /// Empty; the constructor still calls it first, so any setup added here runs before the
        /// variable link.
        /// </summary>
        private void Initialize()
        {
		}
		/// <summary>
		/// Stores v in me before testing it, then records this instance as me.jscObject; when v is
		/// null-like under JScript equality (null or DBNull), it returns without making that link.
		/// </summary>
		public __VELDETEC__SYNCHRO_JSO_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			this.Initialize();
			if (Equality.JScriptEquals((object)(me = v), System.DBNull.Value)) return;
			me.jscObject = this;
		}

		/// <summary>
		/// HasStackFrame declares that this method manages its own frame; the push at the start and
		/// the pop in finally keep that true, and the nested helpers expect this frame to be the
		/// parent of the scope top.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			// Every binding, declaration and closure below uses this engine, so they all share one
			// scope stack.
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			// These three start null and are copied into slots 14 to 16; the two FTP slots are
			// refreshed once their variables have been looked up.
			object varFtpExport = null;
			object varFtpImport = null;
			object returnValue = null;
			// Each JSLocalField index is its slot in localVars; ParentLocals callers hard-code
			// slot 0 for edvClient and slot 2 for edvJSData, so reordering these fields also means
			// changing every helper below.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
				new JSLocalField("edvClient", typeof(Client).TypeHandle, 0)
				, new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1)
				, new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2)
				, new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3)
				, new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4)
				, new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5)
				, new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6)
				, new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7)
				, new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8)
				, new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9)
				, new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10)
				, new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11)
				, new JSLocalField("session", typeof(object).TypeHandle, 12)
				, new JSLocalField("arguments", typeof(object).TypeHandle, 13)
				, new JSLocalField("varFtpExport", typeof(object).TypeHandle, 14)
				, new JSLocalField("varFtpImport", typeof(object).TypeHandle, 15)
				, new JSLocalField("return value", typeof(object).TypeHandle, 16)
			}, engine);
			// The try starts right after the push so that finally pops this frame even when a
			// variable lookup throws; without the pop, the scope stack would stay one frame too
			// deep for later scripts.
			try {
				// JScriptFunctionDeclaration resolves the method name given as its third argument
				// on this handle, so each script function below runs the matching static method of
				// this class.
				System.RuntimeTypeHandle handle = typeof(__VELDETEC__SYNCHRO_JSO_ONCHANGING).TypeHandle;
				// The field list names edvClient and edvJSData after the parameters; EdvCodeLinked
				// reads those two from the enclosing frame, not from its own arguments.
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] {
					new JSLocalField("pvarlink", typeof(string).TypeHandle, 0)
					, new JSLocalField("psubvar", typeof(string).TypeHandle, 1)
					, new JSLocalField("return value", typeof(object).TypeHandle, 2)
					, new JSLocalField("edvClient", typeof(Client).TypeHandle, 3)
					, new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Every variable member of Synchro is fetched through this function; its script
				// text shows the two paths, relative to edvSender when one is given, otherwise by
				// full name through edvServer.
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvar", "Edvar", new string[] { "varName", "edvSender" }, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0)
					, new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1)
					, new JSLocalField("return value", typeof(IVariable).TypeHandle, 2)
					, new JSLocalField("edvClient", typeof(Client).TypeHandle, 3)
					, new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
				}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Declared for scripts that need one level of indirection: one variable's value
				// names another variable.
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvarlinked", "EdvarLinked", new string[] { "varLinkName" }, new JSLocalField[] {
					new JSLocalField("varLinkName", typeof(string).TypeHandle, 0)
					, new JSLocalField("return value", typeof(IVariable).TypeHandle, 1)
					, new JSLocalField("edvClient", typeof(Client).TypeHandle, 2)
					, new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvarvalue", "EdvarValue", new string[] { "varName" }, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0)
					, new JSLocalField("return value", typeof(object).TypeHandle, 1)
					, new JSLocalField("edvClient", typeof(Client).TypeHandle, 2)
					, new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				// Array-valued serialized data comes back as null here, and as DBNull.Value,
				// JScript's null, in the C# body.
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvarvalueserialized", "EdvarValueSerialized", new string[] { "varName" }, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0)
					, new JSLocalField("value", typeof(object).TypeHandle, 1)
					, new JSLocalField("return value", typeof(object).TypeHandle, 2)
					, new JSLocalField("edvClient", typeof(Client).TypeHandle, 3)
					, new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvarname", "EdvarName", new string[] { "varName", "edvSender" }, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0)
					, new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1)
					, new JSLocalField("return value", typeof(string).TypeHandle, 2)
					, new JSLocalField("edvClient", typeof(Client).TypeHandle, 3)
					, new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				// Only edvClient follows the parameters because edvnew never uses edvJSData;
				// EdvNew writes back slot 0 alone.
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvnew", "EdvNew", new string[] { "source", "newName" }, new JSLocalField[] {
					new JSLocalField("source", typeof(object).TypeHandle, 0)
					, new JSLocalField("newName", typeof(string).TypeHandle, 1)
					, new JSLocalField("return value", typeof(IVariable).TypeHandle, 2)
					, new JSLocalField("edvClient", typeof(Client).TypeHandle, 3)
				}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				// When args is undefined the current data is reused; otherwise args is wrapped in
				// a new EDVJSData for that call only.
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvcode", "EdvCode", new string[] { "pvar", "args" }, new JSLocalField[] {
					new JSLocalField("pvar", typeof(object).TypeHandle, 0)
					, new JSLocalField("args", typeof(object).TypeHandle, 1)
					, new JSLocalField("return value", typeof(object).TypeHandle, 2)
					, new JSLocalField("edvClient", typeof(Client).TypeHandle, 3)
					, new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// Unlike the other declarations, this field list includes the function's own
				// locals (toEval, msg:692, return value); StoreDebugLocals writes those seven
				// slots in exactly this order.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvDebugPause", "EdvDebugPause", new string[] { "line", "localValues", "thisObject" }, new JSLocalField[] {
					new JSLocalField("line", typeof(int).TypeHandle, 0)
					, new JSLocalField("localValues", typeof(object).TypeHandle, 1)
					, new JSLocalField("thisObject", typeof(object).TypeHandle, 2)
					, new JSLocalField("toEval", typeof(string).TypeHandle, 3)
					, new JSLocalField("msg:692", typeof(object).TypeHandle, 4)
					, new JSLocalField("return value", typeof(object).TypeHandle, 5)
					, new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6)
				}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);

				// Function expressions are not bound to a slot of the frame; they are wrapped in
				// Closure objects below and stored as members, so their this is the object they
				// are called on.
				FunctionObject slower = FunctionExpression.JScriptFunctionExpression(handle, "anonymous 10", "Slower", new string[] { "founded" }, new JSLocalField[] {
					new JSLocalField("founded", typeof(object).TypeHandle, 0)
				}, false, false, "function(founded){\r\n\t\t\t\tif(founded)\r\n\t\t\t\t\tthis.slow = 0.5;\r\n\t\t\t\telse if(this.slow <= 3)\r\n\t\t\t\t\tthis.slow += 0.0016; \r\n\t\t\t}", engine);
				// The cx expression declares cx, err:693 and its return value as locals alongside
				// connect.
				FunctionObject cx = FunctionExpression.JScriptFunctionExpression(handle, "anonymous 11", "Cx", new string[] { "connect" }, new JSLocalField[] {
					new JSLocalField("connect", typeof(object).TypeHandle, 0)
					, new JSLocalField("cx", typeof(EDV.edvData).TypeHandle, 1)
					, new JSLocalField("err:693", typeof(object).TypeHandle, 2)
					, new JSLocalField("return value", typeof(EDV.edvData).TypeHandle, 3)
				}, false, false, "function(connect){\r\n\t\t\ttry {\r\n\t\t\t\tvar cx : edvData = new edvData(edvjs.edv.Veldetec.Synchro.DataSource.Value);\r\n\t\t\t\tcx.cache = true;\r\n\t\t\t\tif(connect) cx.connection();\r\n\t\t\t}\r\n\t\t\tcatch(err){\r\n\t\t\t\tedvServer.Error = \"edv.Veldetec.Synchro.cx\"\r\n\t\t\t\t\t+ \", cx = \" + (cx && cx != null ? cx.GetType().ToString() : typeof(cx))\r\n\t\t\t\t\t+ \", this.DataSource = \" + (this.DataSource && this.DataSource != null ? this.DataSource.GetType().ToString() : typeof(this.DataSource))\r\n\t\t\t\t\t+ \" : \" + err;\r\n\t\t\t}\r\n\t\t\treturn cx;\r\n\t\t}", engine);
				// Takes no parameters and declares no locals; it only reads and writes through
				// this.
				FunctionObject traceRun = FunctionExpression.JScriptFunctionExpression(handle, "anonymous 12", "TraceRun", new string[0], new JSLocalField[0], false, false, "function(){ if(this.Enabled.Value) this.edvar.Value = true; }", engine);

				// When edvClient or edvJSData is null-like, session or arguments becomes null
				// instead of reading a member through a missing object.
				object session = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
				object arguments = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;

				// Right after the push, the scope top is this call's own frame, so filling its
				// slots is what makes the values visible to the helpers and to any evaluated
				// script.
				object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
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
				locals[14] = varFtpExport;
				locals[15] = varFtpImport;
				locals[16] = returnValue;

				// The whole object is rebuilt either when the JSO variable is changing or when
				// edv.Veldetec already exists, so once any Veldetec object exists every call
				// rebuilds Synchro, not only calls during a change.
				object jso = CallScript(engine, edvar, ".{VELDETEC}.SYNCHRO.JSO", false);
				if (Convert.ToBoolean(GetMember(engine, jso, "Changing"), true)
					|| Convert.ToBoolean(GetMember(engine, JSCVariable.edv, "Veldetec"), true)) {
					// Creates the Veldetec container only when it is missing or falsy, so other
					// members already placed on edv.Veldetec by other scripts are kept.
					if (!Convert.ToBoolean(GetMember(engine, JSCVariable.edv, "Veldetec"), true))
						SetMember(engine, JSCVariable.edv, "Veldetec", NewObject(engine));

					// The two FTP variables are looked up once and kept, because each is both
					// stored as its FTP object's edvar and indexed for the sub-members; slots 14
					// and 15 are updated at once so the frame matches the script's var
					// declarations.
					varFtpExport = CallScript(engine, edvar, ".{VELDETEC}.SYNCHRO.EXPORT.FTP", false);
					locals[14] = varFtpExport;
					varFtpImport = CallScript(engine, edvar, ".{VELDETEC}.SYNCHRO.IMPORT.FTP", false);
					locals[15] = varFtpImport;

					// The binding targets the container now, but it is assigned only after
					// everything is built, so when any lookup throws first, the previous Synchro
					// object stays in place.
					LateBinding synchroBinding = new LateBinding("Synchro");
					synchroBinding.obj = Convert.ToObject(GetMember(engine, JSCVariable.edv, "Veldetec"), engine);
					JSObject synchro = NewObject(engine);

					// Holds the automation variables plus a mutable slow factor and the slower
					// closure that changes it.
					JSObject automate = NewObject(engine);
					automate.SetMemberValue2("edvar", CallScript(engine, edvar, ".{VELDETEC}.SYNCHRO.AUTOMATE", false));
					automate.SetMemberValue2("Enabled", CallScript(engine, edvar, ".{VELDETEC}.SYNCHRO.AUTOMATE.ENABLED", false));
					automate.SetMemberValue2("DisableIsNormal", CallScript(engine, edvar, ".{VELDETEC}.SYNCHRO.AUTOMATE.DISABLEISNORMAL", false));
					automate.SetMemberValue2("Run", CallScript(engine, edvar, ".{VELDETEC}.SYNCHRO.AUTOMATE.RUN", false));
					automate.SetMemberValue2("Period", CallScript(engine, edvar, ".{VELDETEC}.SYNCHRO.AUTOMATE.PERIOD", false));
					// slow starts at 0.5 on every rebuild, so any slowing that slower built up on
					// the previous object is lost.
					automate.SetMemberValue2("slow", 0.5);
					// Called as automate.slower(found), so Slower receives automate as thisValue
					// and edits automate.slow.
					automate.SetMemberValue2("slower", new Closure(slower));
					synchro.SetMemberValue2("Automate", automate);

					JSObject relations = NewObject(engine);
					relations.SetMemberValue2("edvar", CallScript(engine, edvar, ".{VELDETEC}.SYNCHRO.RELATIONS", false));
					synchro.SetMemberValue2("Relations", relations);

					// Four variables only, with no closures.
					JSObject path = NewObject(engine);
					path.SetMemberValue2("Import", CallScript(engine, edvar, ".{VELDETEC}.SYNCHRO.PATH.IMPORT", false));
					path.SetMemberValue2("Export", CallScript(engine, edvar, ".{VELDETEC}.SYNCHRO.PATH.EXPORT", false));
					path.SetMemberValue2("RootPath", CallScript(engine, edvar, ".{VELDETEC}.SYNCHRO.PATH.ROOTPATH", false));
					path.SetMemberValue2("Ftp", CallScript(engine, edvar, ".{VELDETEC}.SYNCHRO.PATH.FTP", false));
					synchro.SetMemberValue2("Path", path);

					// DataSource stores the variable object, not its value, so cx reads the value
					// at the moment it is called.
					synchro.SetMemberValue2("DataSource", CallScript(engine, edvar, ".{VELDETEC}.SYNCHRO.DATASOURCE", false));
					synchro.SetMemberValue2("cx", new Closure(cx));
					synchro.SetMemberValue2("Log", CallScript(engine, edvar, ".{VELDETEC}.SYNCHRO.LOG", false));

					// trace.run sets trace.edvar.Value to true, but only when trace.Enabled.Value
					// is truthy.
					JSObject trace = NewObject(engine);
					trace.SetMemberValue2("edvar", CallScript(engine, edvar, ".{VELDETEC}.SYNCHRO.TRACE", false));
					trace.SetMemberValue2("run", new Closure(traceRun));
					trace.SetMemberValue2("Enabled", CallScript(engine, edvar, ".{VELDETEC}.SYNCHRO.TRACE.ENABLED", false));
					trace.SetMemberValue2("Path", CallScript(engine, edvar, ".{VELDETEC}.SYNCHRO.TRACE.PATH", false));
					synchro.SetMemberValue2("Trace", trace);

					// Export holds its own variable, an FTP group, a Send group and two more
					// variables.
					JSObject export = NewObject(engine);
					export.SetMemberValue2("edvar", CallScript(engine, edvar, ".{VELDETEC}.SYNCHRO.EXPORT", false));
					JSObject exportFtp = NewObject(engine);
					// This is the same variable object held in slot 14; the sub-members are read
					// by bracket indexing on it (brackets true), and "Run.Done" is passed as a
					// single key and stored as RunDone.
					exportFtp.SetMemberValue2("edvar", varFtpExport);
					exportFtp.SetMemberValue2("Disabled", CallScript(engine, varFtpExport, "Disabled", true));
					exportFtp.SetMemberValue2("User", CallScript(engine, varFtpExport, "User", true));
					exportFtp.SetMemberValue2("Data", CallScript(engine, varFtpExport, "Data", true));
					exportFtp.SetMemberValue2("Run", CallScript(engine, varFtpExport, "Run", true));
					exportFtp.SetMemberValue2("RunDone", CallScript(engine, varFtpExport, "Run.Done", true));
					exportFtp.SetMemberValue2("Status", CallScript(engine, varFtpExport, "Status", true));
					exportFtp.SetMemberValue2("Method", CallScript(engine, varFtpExport, "Method", true));
					exportFtp.SetMemberValue2("DistantPath", CallScript(engine, varFtpExport, "DistantPath", true));
					export.SetMemberValue2("FTP", exportFtp);
					JSObject send = NewObject(engine);
					send.SetMemberValue2("edvar", CallScript(engine, edvar, ".{VELDETEC}.SYNCHRO.EXPORT.SEND", false));
					send.SetMemberValue2("Dir", CallScript(engine, edvar, ".{VELDETEC}.SYNCHRO.EXPORT.SEND.DIR", false));
					send.SetMemberValue2("Ftp", CallScript(engine, edvar, ".{VELDETEC}.SYNCHRO.EXPORT.SEND.FTP", false));
					export.SetMemberValue2("Send", send);
					export.SetMemberValue2("CountRows", CallScript(engine, edvar, ".{VELDETEC}.SYNCHRO.EXPORT.COUNTROWS", false));
					export.SetMemberValue2("LastTime", CallScript(engine, edvar, ".{VELDETEC}.SYNCHRO.EXPORT.LASTTIME", false));
					synchro.SetMemberValue2("Export", export);

					// Import follows the export layout, but its FTP object has no Disabled member,
					// and it has Receive in place of Send and no CountRows or LastTime.
					JSObject import = NewObject(engine);
					import.SetMemberValue2("edvar", CallScript(engine, edvar, ".{VELDETEC}.SYNCHRO.IMPORT", false));
					JSObject importFtp = NewObject(engine);
					importFtp.SetMemberValue2("edvar", varFtpImport);
					importFtp.SetMemberValue2("User", CallScript(engine, varFtpImport, "User", true));
					importFtp.SetMemberValue2("Data", CallScript(engine, varFtpImport, "Data", true));
					importFtp.SetMemberValue2("Run", CallScript(engine, varFtpImport, "Run", true));
					importFtp.SetMemberValue2("RunDone", CallScript(engine, varFtpImport, "Run.Done", true));
					importFtp.SetMemberValue2("Status", CallScript(engine, varFtpImport, "Status", true));
					importFtp.SetMemberValue2("Method", CallScript(engine, varFtpImport, "Method", true));
					importFtp.SetMemberValue2("DistantPath", CallScript(engine, varFtpImport, "DistantPath", true));
					import.SetMemberValue2("FTP", importFtp);
					// Receive mirrors Send with its own three variables.
					JSObject receive = NewObject(engine);
					receive.SetMemberValue2("edvar", CallScript(engine, edvar, ".{VELDETEC}.SYNCHRO.IMPORT.RECEIVE", false));
					receive.SetMemberValue2("Dir", CallScript(engine, edvar, ".{VELDETEC}.SYNCHRO.IMPORT.RECEIVE.DIR", false));
					receive.SetMemberValue2("Ftp", CallScript(engine, edvar, ".{VELDETEC}.SYNCHRO.IMPORT.RECEIVE.FTP", false));
					import.SetMemberValue2("Receive", receive);
					synchro.SetMemberValue2("Import", import);

					// The one write to the container: the fully built Synchro replaces the
					// previous object in a single step.
					synchroBinding.SetValue(synchro);
				}
			}
			finally {
				// Removes the frame pushed at the start of the method, whether the body completed
				// or threw.
				engine.PopScriptObject();
			}
			// returnValue is never assigned here, so this method always returns null; its work is
			// the side effect on edv.Veldetec.
			return returnValue;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object thisValue, VsaEngine engine, string pvarlink, string psubvar) {
			// Slots 0 and 2 of the enclosing frame hold the client and data that ValueFromScript
			// stored, so reading them on each call picks up any value that evaluated script
			// assigned.
			object[] parentLocals = ParentLocals(engine);
			Client edvClient = (Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			object linked = CallMember(engine, edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString");
			object result = edvServer.edvcode(string.Concat(Convert.ToString(linked, true), psubvar), edvClient, edvJSData);
			// Writing both back keeps the frame slots and these locals in step, as the script
			// version's shared variables would.
			StoreParentLocals(engine, edvClient, edvJSData);
			return result;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable Edvar(object thisValue, VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
			object[] parentLocals = ParentLocals(engine);
			Client edvClient = (Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			IVariable result;
			// JScript equality treats undefined and null as equal, so an omitted sender takes the
			// server path.
			if (!Equality.JScriptEquals(edvSender, null))
				result = edvSender[varName];
			else
				result = edvServer.edvar(varName, edvClient, edvJSData);
			StoreParentLocals(engine, edvClient, edvJSData);
			return result;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvarLinked(object thisValue, VsaEngine engine, string varLinkName) {
			object[] parentLocals = ParentLocals(engine);
			Client edvClient = (Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			object linked = CallMember(engine, edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString");
			IVariable result = edvServer.edvar(Convert.ToString(linked, true), edvClient, edvJSData);
			StoreParentLocals(engine, edvClient, edvJSData);
			return result;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValue(object thisValue, VsaEngine engine, string varName) {
			object[] parentLocals = ParentLocals(engine);
			Client edvClient = (Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			object result = edvServer.edvar(varName, edvClient, edvJSData).Value;
			StoreParentLocals(engine, edvClient, edvJSData);
			return result;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValueSerialized(object thisValue, VsaEngine engine, string varName) {
			object[] parentLocals = ParentLocals(engine);
			Client edvClient = (Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			object result;
			if (Convert.ToBoolean(GetMember(engine, CallMember(engine, value, "GetType"), "IsArray"), true))
				result = System.DBNull.Value;
			else
				result = value;
			StoreParentLocals(engine, edvClient, edvJSData);
			return result;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvarName(object thisValue, VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
			object[] parentLocals = ParentLocals(engine);
			Client edvClient = (Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			string result;
			if (!Equality.JScriptEquals(edvSender, null))
				result = edvSender[varName].Name;
			else
				result = edvServer.edvar(varName, edvClient, edvJSData).Name;
			StoreParentLocals(engine, edvClient, edvJSData);
			return result;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvNew(object thisValue, VsaEngine engine, object source, string newName) {
			Client edvClient = (Client)ParentLocals(engine)[0];
			IVariable result;
			if (newName == null)
				result = EDV.EDVServer.Variable.FromModel(source);
			else
				result = edvClient.Clone((IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			// Only slot 0 is written back, since edvnew's field list has no data slot.
			ParentLocals(engine)[0] = edvClient;
			return result;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object thisValue, VsaEngine engine, object pvar, object args) {
			object[] parentLocals = ParentLocals(engine);
			Client edvClient = (Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			object result = edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
			StoreParentLocals(engine, edvClient, edvJSData);
			return result;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object thisValue, VsaEngine engine, int line, object localValues, object thisObject) {
			object message = null;
			object returnValue = null;
			EDVJSData edvJSData = (EDVJSData)ParentLocals(engine)[2];
			string toEval;
			// Passes the debug id (0 when edvJSData is null-like), the line, the latest result in
			// localValues, and thisObject, or thisValue when thisObject is null or DBNull.
			while ((toEval = EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues,
				!(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : thisValue)) != null) {
				try {
					// Before evaluating, the current values go into the frames so the evaluated
					// text can read and assign them by name.
					ParentLocals(engine)[2] = edvJSData;
					StoreDebugLocals(engine, line, localValues, thisObject, toEval, message, returnValue, edvJSData);
					// Evaluated with this method's frame on top, so names such as line or
					// localValues resolve to the slots just written.
					object evaluated = Eval.JScriptEvaluate(toEval, engine);
					// After evaluation the values are read back so that assignments made by the
					// evaluated text carry into the next Pause call; the slot 6 value from this
					// method's own frame is the edvJSData that remains.
					edvJSData = (EDVJSData)ParentLocals(engine)[2];
					object[] ownLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					line = (int)Convert.Coerce2(ownLocals[0], System.TypeCode.Int32, false);
					localValues = ownLocals[1];
					thisObject = ownLocals[2];
					toEval = Convert.ToString(ownLocals[3], true);
					message = ownLocals[4];
					returnValue = ownLocals[5];
					edvJSData = (EDVJSData)ownLocals[6];
					// The evaluation result replaces localValues, and it is what Pause receives
					// next.
					localValues = evaluated;
				}
				catch (System.Exception exception) {
					// A failing evaluation does not end the loop: Pause next receives "Error : "
					// followed by the message text.
					message = Try.JScriptExceptionValue(exception, engine);
					localValues = string.Concat("Error : ", Convert.ToString(message, true));
				}
			}
			// Final write-back so both frames hold the last values when the loop ends.
			ParentLocals(engine)[2] = edvJSData;
			StoreDebugLocals(engine, line, localValues, thisObject, toEval, message, returnValue, edvJSData);
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void Slower(object thisValue, VsaEngine engine, object founded) {
			// EvaluateRelational returns a comparison result, and a value at most 0 means slow <=
			// 3 under JScript comparison rules.
			Relational lessThanEqual = new Relational((int)JSToken.LessThanEqual);
			if (Convert.ToBoolean(founded, true)) {
				SetMember(engine, thisValue, "slow", 0.5);
			}
			else if (lessThanEqual.EvaluateRelational(GetMember(engine, thisValue, "slow"), 3) <= 0) {
				// The addition goes through Plus, so slow is added with JScript + semantics.
				LateBinding slow = new LateBinding("slow");
				slow.obj = Convert.ToObject(thisValue, engine);
				object current = slow.GetNonMissingValue();
				slow.SetValue(new Plus().EvaluatePlus(current, 0.0016));
			}
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.edvData Cx(object thisValue, VsaEngine engine, object connect) {
			// cx starts null so the catch can tell whether construction got far enough to report a
			// real type.
			EDV.edvData cx = null;
			try {
				// Reads DataSource from edvjs.edv.Veldetec.Synchro rather than from this, so the
				// connection follows whatever Synchro object is current, even when cx is called on
				// an older one.
				object synchro = GetMember(engine, GetMember(engine, edvjs.edv, "Veldetec"), "Synchro");
				object dataSourceValue = GetMember(engine, GetMember(engine, synchro, "DataSource"), "Value");
				cx = new EDV.edvData(dataSourceValue);
				cx.cache = true;
				// With a falsy connect the caller receives an object that has not been connected.
				if (Convert.ToBoolean(connect, true))
					cx.connection();
			}
			catch (System.Exception exception) {
				// The caught exception becomes the JScript error value, whose text ends the
				// message written to edvServer.Error.
				object err = Try.JScriptExceptionValue(exception, engine);
				// When the edvData constructor threw, cx is still null, so the message shows its
				// JScript typeof instead of a .NET type name.
				string cxType = (Convert.ToBoolean(cx, true) && !Equality.JScriptEquals(cx, System.DBNull.Value))
					? ((object)cx).GetType().ToString()
					: Typeof.JScriptTypeof(cx);
				string dataSourceType;
				// Here DataSource is read from this, not from the current Synchro, so the reported
				// type is the one on the object cx was called on.
				if (Convert.ToBoolean(GetMember(engine, thisValue, "DataSource"), true)
					&& !Equality.JScriptEquals(GetMember(engine, thisValue, "DataSource"), System.DBNull.Value))
					dataSourceType = Convert.ToString(CallMember(engine, CallMember(engine, GetMember(engine, thisValue, "DataSource"), "GetType"), "ToString"), true);
				else
					dataSourceType = Typeof.JScriptTypeof(GetMember(engine, thisValue, "DataSource"));
				edvServer.Error = string.Concat(new string[] {
					"edv.Veldetec.Synchro.cx, cx = ",
					cxType,
					", this.DataSource = ",
					dataSourceType,
					" : ",
					Convert.ToString(err, true)
				});
			}
			// cx is returned even after an error, and it is null when construction failed; errors
			// are reported through edvServer.Error, never rethrown.
			return cx;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void TraceRun(object thisValue, VsaEngine engine) {
			if (Convert.ToBoolean(GetMember(engine, GetMember(engine, thisValue, "Enabled"), "Value"), true))
				SetMember(engine, GetMember(engine, thisValue, "edvar"), "Value", true);
		}

		/// <summary>
		/// Uses the engine's original Object constructor, so each call yields a new plain script
		/// object.
		/// </summary>
		private static JSObject NewObject(VsaEngine engine) {
			return engine.GetOriginalObjectConstructor().ConstructObject();
		}

		/// <summary>
		/// Calls function with one argument through late binding; with brackets true the call is an
		/// indexer access, as in varFtpExport["User"], and with brackets false it is an ordinary
		/// function call.
		/// </summary>
		private static object CallScript(VsaEngine engine, object function, object argument, bool brackets) {
			// The this for the call is the default this of the current scope top.
			object thisObject = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
			return LateBinding.CallValue(thisObject, function, new object[] { argument }, false, brackets, engine);
		}

		/// <summary>
		/// Reads a member by name at runtime, so the target can be any script or .NET object that
		/// Convert.ToObject accepts.
		/// </summary>
		private static object GetMember(VsaEngine engine, object target, string name) {
			LateBinding binding = new LateBinding(name);
			binding.obj = Convert.ToObject(target, engine);
			return binding.GetNonMissingValue();
		}

		/// <summary>
		/// Writes a member by name at runtime through the same binding path as GetMember.
		/// </summary>
		private static void SetMember(VsaEngine engine, object target, string name, object value) {
			LateBinding binding = new LateBinding(name);
			binding.obj = Convert.ToObject(target, engine);
			binding.SetValue(value);
		}

		/// <summary>
		/// Calls a named member with no arguments, as in x.ToString() or x.GetType() from script.
		/// </summary>
		private static object CallMember(VsaEngine engine, object target, string name) {
			LateBinding binding = new LateBinding(name);
			binding.obj = Convert.ToObject(target, engine);
			return binding.Call(new object[0], false, false, engine);
		}

		/// <summary>
		/// Returns the slots of the frame just below the scope top, which the helpers index as the
		/// slot layout that ValueFromScript declared.
		/// </summary>
		private static object[] ParentLocals(VsaEngine engine) {
			return ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		}

		/// <summary>
		/// Writes back only slots 0 and 2, which keep the client and the data.
		/// </summary>
		private static void StoreParentLocals(VsaEngine engine, Client edvClient, EDVJSData edvJSData) {
			object[] parentLocals = ParentLocals(engine);
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
		}

		/// <summary>
		/// Writes into the frame on top of the scope stack, this method's own frame, in the slot
		/// order of edvDebugPause's field list.
		/// </summary>
		private static void StoreDebugLocals(VsaEngine engine, int line, object localValues, object thisObject, string toEval, object message, object returnValue, EDVJSData edvJSData) {
			object[] ownLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
			ownLocals[0] = line;
			ownLocals[1] = localValues;
			ownLocals[2] = thisObject;
			ownLocals[3] = toEval;
			ownLocals[4] = message;
			ownLocals[5] = returnValue;
			ownLocals[6] = edvJSData;
		}
		#endregion
	}
}
