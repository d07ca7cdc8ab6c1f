/*
 * Builds an HTML page as one string. Where writes a fixed opening, then the output of the Where
 * member of two variables looked up by full name (CSS and HEAD), then the inner member of the
 * call's arguments, then the closing tags, all gathered in one StringBuilder. Twelve helper
 * functions are bound into a script stack frame that Where pushes, and each helper finds the
 * client, data and builder at fixed slot indexes of that frame. Around every helper call Where
 * copies its locals into the frame and back, because echo replaces the builder slot. The
 * constructor ties the object to its parent variable.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;
	using System.Runtime.CompilerServices;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	using EDV.EDVInterfaces;
	using EDV.EDVServer;
	using EDV.EDVServer.EDVJSC;
	using System.Data;
	
	/// <summary>
	/// Exposes the page through the Where override inherited from JSCVariable; the other static
	/// members are either frame plumbing for Where or helpers that Where binds into its frame, so
	/// per-call state lives in the frame, not in fields of this class.
	/// </summary>
	[Serializable()]
	    public class __VELDETEC__ADMIN_CODEBARRES_PRINT__WHERE : JSCVariable
	    {
		
		
/// <summary>
/// Script text whose statements Where carries out one by one in the same order: the echo of the
/// opening markup, the CSS and HEAD lookups with their Where calls, the conditional echo of
/// arguments.inner, and the closing tags. Editing one without the other puts them out of step.
/// </summary>
public static object _edvjsc_source;

		
		public const  double _edvjsc_time = 1.8331867016653872E+21;

public static  int _edvjsc_line;

		/// <summary>
		/// Runs once before the type is first used, so the script text and line value are set
		/// before any instance or call exists.
		/// </summary>
		static __VELDETEC__ADMIN_CODEBARRES_PRINT__WHERE() {
			_edvjsc_source = "echo(\"<!DOCTYPE html PUBLIC \\\"-//W3C//DTD XHTML 1.0 Strict//FR\\\"\\r\\n        \\\"http://www.w3.org/TR/xhtml1/DTD/xhtml1-strict.dtd\\\">\\r\\n<html xmlns=\\\"http://www.w3.org/1999/xhtml\\\" xml:lang=\\\"fr\\\" lang=\\\"fr\\\">\\r\\n<meta name=\\\"generator\\\" content=\\\"EDV\\\"/>\\r\\n<meta http-equiv=\\\"Content-Type\\\" content=\\\"text/html; charset=UTF-8\\\"/>\\r\\n<head>\\r\\n\\t\");\r\necho(edvar(\".{VELDETEC}.ADMIN.CODEBARRES.PRINT.CSS\").Where(arguments, edvClient));\r\necho(\"\\r\\n\\t\");\r\necho(edvar(\".{VELDETEC}.ADMIN.CODEBARRES.PRINT.HEAD\").Where(arguments, edvClient));\r\necho(\"\\r\\n\\t<title>EDV</title>\\r\\n</head><body class=\\\"EDV jltCAB\\\">\");\r\necho(arguments ? arguments.inner : \"\");\r\necho(\"</body></html>\\r\\n\");";
			_edvjsc_line = 46697;
		}

		private void InitializeVariable(
				) {

		}
		
		
/// <summary>
/// Binds this object to the parent of the given variable; the edvClient parameter is not read here.
/// </summary>
public __VELDETEC__ADMIN_CODEBARRES_PRINT__WHERE(Variable v, Client edvClient) {
                       InitializeVariable(
                           );
			EDV.EDVInterfaces.IVariable parent;
			// me is assigned before the check, so even the early return below leaves it holding
			// the parent; only a parent that is not equal to DBNull.Value under JScript equality
			// gets jscObject pointed back at this object.
			base.me = (Variable)(parent = v.Parent);
			if (Microsoft.JScript.Equality.JScriptEquals(parent, DBNull.Value))
				return;
			
			base.me.jscObject = this;
		}

		/// <summary>
		/// Locals array of the frame on top of the engine's script-object stack: inside Where that
		/// is the frame pushed by PushStackFrameForMethod, and inside edvDebugPause it is that
		/// function's own frame. The cast fails if the top object is not a StackFrame.
		/// </summary>
		private static object[] FrameLocals(VsaEngine engine) {
			return ((StackFrame)engine.ScriptObjectStackTop()).localVars;
		}

		/// <summary>
		/// Locals of the frame just beneath the top; the helpers use it to reach Where's frame and
		/// its slot layout: 0 client, 1 sender, 2 data, 3 builder, 4 to 15 helper functions, 16
		/// session, 17 arguments, 18 return value.
		/// </summary>
		private static object[] ParentFrameLocals(VsaEngine engine) {
			return ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		}

		/// <summary>
		/// The this object for script-style calls; Where fetches it afresh before most calls
		/// instead of keeping one copy.
		/// </summary>
		private static object DefaultThisObject(VsaEngine engine) {
			return ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
		}

		/// <summary>
		/// Copies Where's C# locals into its frame so the helpers see current values. Element i of
		/// functions goes to slot 4 + i; with the twelve functions Where passes, that fills slots 4
		/// to 15. A thirteenth function would overwrite session in slot 16 unless the JSLocalField
		/// list and these indexes move with it.
		/// </summary>
		private static void StoreLocals(VsaEngine engine, Client edvClient, Variable edvSender, EDVJSData edvJSData, System.Text.StringBuilder _echocode, ScriptFunction[] functions, object session, object arguments, object ret) {
			object[] locals = FrameLocals(engine);
			locals[0] = edvClient;
			locals[1] = edvSender;
			locals[2] = edvJSData;
			locals[3] = _echocode;
			for (int i = 0; i < functions.Length; i++)
				locals[4 + i] = functions[i];
			locals[16] = session;
			locals[17] = arguments;
			locals[18] = ret;
		}

		/// <summary>
		/// Reverse of StoreLocals, except that the function slots are not read back, since no
		/// helper replaces them. The casts throw if a slot holds a value of another type, so
		/// anything a helper writes into slots 0 to 3 must keep that slot's type.
		/// </summary>
		private static void LoadLocals(VsaEngine engine, ref Client edvClient, ref Variable edvSender, ref EDVJSData edvJSData, ref System.Text.StringBuilder _echocode, ref object session, ref object arguments, ref object ret) {
			object[] locals = FrameLocals(engine);
			edvClient = (Client)locals[0];
			edvSender = (Variable)locals[1];
			edvJSData = (EDVJSData)locals[2];
			_echocode = (System.Text.StringBuilder)locals[3];
			session = locals[16];
			arguments = locals[17];
			ret = locals[18];
		}
		
 /// <summary>
 /// Builds the page text. It pushes a 19-slot frame, declares the twelve helpers, then runs each
 /// script statement as StoreLocals, call, LoadLocals, so the builder echo creates or replaces in
 /// slot 3 carries over to the next step. It returns the gathered text, or DBNull.Value when the
 /// builder is still null at the end.
 /// </summary>
 [Microsoft.JScript.JSFunction(JSFunctionAttributeEnum.HasStackFrame)]public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData) {
            VsaEngine engine = ((INeedEngine)this).GetEngine();
            object ret = null;
            // These slot numbers must match StoreLocals, LoadLocals and the fixed indexes that
            // every helper reads through ParentFrameLocals.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
                new JSLocalField("edvClient", typeof(Client).TypeHandle, 0),
                new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
                new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2),
                new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
                new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
                new JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                new JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
                new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
                new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
                new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
                new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12),
                new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13),
                new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14),
                new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15),
                new JSLocalField("session", typeof(object).TypeHandle, 16),
                new JSLocalField("arguments", typeof(object).TypeHandle, 17),
                new JSLocalField("return value", typeof(object).TypeHandle, 18)
            }, engine);
            // The frame is popped in finally, so an exception from a looked-up variable's Where or
            // from echo still leaves the engine's stack balanced.
            try {
                System.Text.StringBuilder _echocode;
                // Each declaration ties a name, parameter list, local list and JScript source text
                // to this class's type handle; the static method of the same name further down
                // carries out the same steps in C#.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT__WHERE).TypeHandle, "echo", "echo", new string[] {
                            "expr",
                            "newLine"}, new JSLocalField[] {
                            new JSLocalField("expr", typeof(object).TypeHandle, 0),
                            new JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                            new JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, @"function echo(expr, newLine : Boolean) : void {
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
			}", ((Microsoft.JScript.ScriptFunction)(null)), engine);
                // Declared with echo, client and data among its locals, matching the parent-frame
                // slots 4, 0 and 2 that its static counterpart reads.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[] {
                            "pvar",
                            "args"}, new JSLocalField[] {
                            new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new JSLocalField("args", typeof(object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", ((Microsoft.JScript.ScriptFunction)(null)), engine);
                // Locals list the captured client, data and echo beside the working name varName,
                // which the static method builds from the linked value.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new JSLocalField[] {
                            new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new JSLocalField("varName", typeof(object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                            new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", ((Microsoft.JScript.ScriptFunction)(null)), engine);
                // Like edvechocodelinked but returning the code result; its static counterpart
                // reads only the client and data slots.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new JSLocalField[] {
                            new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", ((Microsoft.JScript.ScriptFunction)(null)), engine);
                // The optional edvSender lets a caller resolve a name through a given variable
                // instead of through the server.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT__WHERE).TypeHandle, "edvar", "edvar", new string[] {
                            "varName",
                            "edvSender"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", ((Microsoft.JScript.ScriptFunction)(null)), engine);
                // One level of indirection: the first lookup's value is the name of the variable
                // returned.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[] {
                            "varLinkName"}, new JSLocalField[] {
                            new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", ((Microsoft.JScript.ScriptFunction)(null)), engine);
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[] {
                            "varName"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", ((Microsoft.JScript.ScriptFunction)(null)), engine);
                // The local value keeps the serialized form while it is tested for being an array.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {
                            "varName"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("value", typeof(object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", ((Microsoft.JScript.ScriptFunction)(null)), engine);
                // Same two lookup routes as edvar, returning only the Name of the variable found.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT__WHERE).TypeHandle, "edvarname", "edvarname", new string[] {
                            "varName",
                            "edvSender"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", ((Microsoft.JScript.ScriptFunction)(null)), engine);
                // Only the client is captured, since this helper builds a variable instead of
                // looking one up by name.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT__WHERE).TypeHandle, "edvnew", "edvnew", new string[] {
                            "source",
                            "newName"}, new JSLocalField[] {
                            new JSLocalField("source", typeof(object).TypeHandle, 0),
                            new JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", ((Microsoft.JScript.ScriptFunction)(null)), engine);
                // Unlike edvechocode this returns the code result to the caller instead of echoing
                // it.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT__WHERE).TypeHandle, "edvcode", "edvcode", new string[] {
                            "pvar",
                            "args"}, new JSLocalField[] {
                            new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new JSLocalField("args", typeof(object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", ((Microsoft.JScript.ScriptFunction)(null)), engine);
                // The only declaration whose locals include its own working variables (toEval and
                // a catch slot) beside a captured value; the static edvDebugPause writes these
                // seven slots by index.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new JSLocalField[] {
                            new JSLocalField("line", typeof(int).TypeHandle, 0),
                            new JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new JSLocalField("msg:619", typeof(object).TypeHandle, 4),
                            new JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", ((Microsoft.JScript.ScriptFunction)(null)), engine);
                // Three late-bound accessors made once per call: two call a member named Where on
                // whatever object the CSS and HEAD lookups return, and one reads the member inner
                // of the arguments.
                LateBinding cssWhere = new LateBinding("Where");
                LateBinding headWhere = new LateBinding("Where");
                LateBinding argumentsInner = new LateBinding("inner");
                // Starts with no builder; echo creates it on first use and hands it back through
                // frame slot 3.
                _echocode = null;
                // session and arguments stay null when the client or data is absent; a null
                // arguments later leads to an empty body.
                object session = edvClient != null ? ((object)(edvClient.jsObject)) : null;
                object arguments = edvJSData != null ? ((object)(edvJSData.Arguments)) : null;
                // Order must match the JSLocalField slots 4 to 15, since StoreLocals places
                // element i at slot 4 + i; for example edvar, element 4, lands in slot 8.
                ScriptFunction[] functions = new ScriptFunction[] {
                        echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked,
                        edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause};

                StoreLocals(engine, edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, ret);
                // First echo: _echocode is still null, so echo creates the builder, appends the
                // opening markup, and writes the builder into slot 3.
                LateBinding.CallValue(DefaultThisObject(engine), echo, new object[] {
                        "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Strict//FR\"\r\n        \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-strict.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" xml:lang=\"fr\" lang=\"fr\">\r\n<meta name=\"generator\" content=\"EDV\"/>\r\n<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>\r\n<head>\r\n\t"}, false, false, engine);
                // Picks up the builder echo just stored; without this, the StoreLocals before the
                // next call would write null back into slot 3, the next echo would start a fresh
                // builder and the text so far would be lost.
                LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref ret);

                StoreLocals(engine, edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, ret);
                // The this object is taken before the lookup and reused for echoing its result,
                // matching the single script statement that does both.
                object cssThis = DefaultThisObject(engine);
                // Only the name is passed, so the edvar helper resolves it through the server with
                // the client and data from slots 0 and 2.
                object cssVariable = LateBinding.CallValue(DefaultThisObject(engine), edvar, new object[] {
                        ".{VELDETEC}.ADMIN.CODEBARRES.PRINT.CSS"}, false, false, engine);
                LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref ret);
                // The lookup result is converted to an object and its Where member called with the
                // current arguments and client, so that variable renders its text from the same
                // inputs.
                cssWhere.obj = Microsoft.JScript.Convert.ToObject(cssVariable, engine);
                object cssText = cssWhere.Call(new object[] {
                        arguments,
                        edvClient}, false, false, engine);
                LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref ret);
                // Echoes whatever that Where returned; echo turns non-string results into text as
                // described on echo.
                LateBinding.CallValue(cssThis, echo, new object[] {
                        cssText}, false, false, engine);
                LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref ret);

                StoreLocals(engine, edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, ret);
                LateBinding.CallValue(DefaultThisObject(engine), echo, new object[] {
                        "\r\n\t"}, false, false, engine);
                LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref ret);

                StoreLocals(engine, edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, ret);
                object headThis = DefaultThisObject(engine);
                // Same sequence as the CSS block, for the HEAD variable.
                object headVariable = LateBinding.CallValue(DefaultThisObject(engine), edvar, new object[] {
                        ".{VELDETEC}.ADMIN.CODEBARRES.PRINT.HEAD"}, false, false, engine);
                LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref ret);
                headWhere.obj = Microsoft.JScript.Convert.ToObject(headVariable, engine);
                // headWhere is a separate accessor, so the object bound for the CSS call is not
                // reused here.
                object headText = headWhere.Call(new object[] {
                        arguments,
                        edvClient}, false, false, engine);
                LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref ret);
                LateBinding.CallValue(headThis, echo, new object[] {
                        headText}, false, false, engine);
                LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref ret);

                StoreLocals(engine, edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, ret);
                LateBinding.CallValue(DefaultThisObject(engine), echo, new object[] {
                        "\r\n\t<title>EDV</title>\r\n</head><body class=\"EDV jltCAB\">"}, false, false, engine);
                LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref ret);

                StoreLocals(engine, edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, ret);
                object innerThis = DefaultThisObject(engine);
                object inner;
                // JScript truthiness: null, undefined, false, 0 and the empty string take the else
                // branch and echo nothing, matching arguments ? arguments.inner : "". Otherwise
                // inner is read by name at run time from whatever object arguments holds.
                if (Microsoft.JScript.Convert.ToBoolean(arguments, true)) {
                    argumentsInner.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
                    // GetNonMissingValue reads the member's value, which is echoed as is and
                    // converted to text by echo.
                    inner = argumentsInner.GetNonMissingValue();
                } else {
                    inner = "";
                }
                LateBinding.CallValue(innerThis, echo, new object[] {
                        inner}, false, false, engine);
                LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref ret);

                StoreLocals(engine, edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, ret);
                LateBinding.CallValue(DefaultThisObject(engine), echo, new object[] {
                        "</body></html>\r\n"}, false, false, engine);
                LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref ret);

                // The builder is null only if no echo stored one; DBNull.Value is how the script's
                // null is returned.
                if (_echocode != null) {
                    ret = _echocode.ToString();
                } else {
                    ret = DBNull.Value;
                }
                // Last store keeps the frame's return slot in step with ret before the frame is
                // popped.
                StoreLocals(engine, edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, ret);
            } finally {
                engine.PopScriptObject();
            }
            return ret;
		}
			
 /// <summary>
 /// Appends one value to the builder kept in Where's frame slot 3, creating it when the slot holds
 /// null. Conversion follows typeof: strings pass through, booleans become "true" or "false", dates
 /// and other values go through their ToString, and undefined and DBNull.Value become empty. For
 /// example echo(5) appends "5" and echo(false) appends "false".
 /// </summary>
 [Microsoft.JScript.JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]public static void echo(object @this, VsaEngine v, object expr, bool newLine) {
            // Read from the parent frame because Where keeps the builder there; a builder made
            // only in this method would not outlive the call.
            System.Text.StringBuilder _echocode = (System.Text.StringBuilder)ParentFrameLocals(v)[3];
            LateBinding dateToString = new LateBinding("ToString");
            LateBinding valueToString = new LateBinding("ToString");
            string type = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            switch (type) {
                case "string":
                    break;
                case "boolean":
                    expr = (!Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true");
                    break;
                case "datetime":
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = dateToString.Call(new object[] {
                            }, false, false, v);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    object text;
                    // DBNull.Value is the JScript null, so a null value adds nothing instead of
                    // having ToString called on it.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, DBNull.Value)) text = ""; else {
                        valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        text = valueToString.Call(new object[] {
                                }, false, false, v);
                    }
                    expr = text;
                    break;
            }
            // Where starts slot 3 at null; this loose JScript comparison is the test that makes
            // the first echo create the builder.
            if (Microsoft.JScript.Equality.JScriptEquals(_echocode, DBNull.Value)) {
                _echocode = new System.Text.StringBuilder();
            }
            // With newLine the value is converted to a string and a line break added after it;
            // otherwise it is appended with no break.
            if (newLine) {
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            } else {
                _echocode.Append(expr);
            }
            // Writes the builder back, which matters on the first call when it was just created;
            // Where then reloads slot 3 with LoadLocals.
            ParentFrameLocals(v)[3] = _echocode;
        }
		
 /// <summary>
 /// Runs the server's edvcode on pvar and echoes the result through the echo function stored in
 /// slot 4. Non-null args are wrapped in a new EDVJSData; otherwise Where's data from slot 2 is
 /// passed. The string returned is left at its default, null.
 /// </summary>
 [Microsoft.JScript.JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]public static string edvechocode(object @this, VsaEngine v, object pvar, object args) {
            object[] parentLocals = ParentFrameLocals(v);
            string edvechocode = default(string);
            Client edvClient = (Client)parentLocals[0];
            EDVJSData edvJSData = (EDVJSData)parentLocals[2];
            // echo is taken from the frame as a script function, the same object Where stored, and
            // called through the engine so it appends to Where's builder.
            ScriptFunction echo = (ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], v));
            LateBinding.CallValue(DefaultThisObject(v), echo, new object[] {
                    (EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null) ? new EDVJSData(args) : edvJSData))}, false, false, v);
            return edvechocode;
        }
		
 /// <summary>
 /// Two-step lookup: the value of variable pvarlink, as text, names the variable whose code is run
 /// and echoed. A truthy psubvar is appended unless the name already ends with it; for example
 /// value "A.B" with psubvar ".C" gives "A.B.C", while "A.B.C" stays as is. Nothing is returned.
 /// </summary>
 [Microsoft.JScript.JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]public static void edvechocodelinked(object @this, VsaEngine v, string pvarlink, string psubvar) {
            object[] parentLocals = ParentFrameLocals(v);
            Client edvClient = (Client)parentLocals[0];
            EDVJSData edvJSData = (EDVJSData)parentLocals[2];
            ScriptFunction echo = (ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], v));
            LateBinding valueToString = new LateBinding("ToString");
            LateBinding endsWith = new LateBinding("EndsWith");
            valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            object varName = valueToString.Call(new object[] {
                    }, false, false, v);
            // Coerced with JScript rules, so a null or empty psubvar skips the suffix step
            // entirely.
            if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, TypeCode.Boolean, true)) {
                endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[] {
                                psubvar}, false, false, v), true)) varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
            }
            LateBinding.CallValue(DefaultThisObject(v), echo, new object[] {
                    (EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData))}, false, false, v);
        }
		
		[Microsoft.JScript.JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvcodelinked(object @this, VsaEngine v, string pvarlink, string psubvar) {
            object[] parentLocals = ParentFrameLocals(v);
            object edvcodelinked = null;
            Client edvClient = (Client)parentLocals[0];
            EDVJSData edvJSData = (EDVJSData)parentLocals[2];
            LateBinding valueToString = new LateBinding("ToString");
            valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            edvcodelinked = (EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(valueToString.Call(new object[] {
                    }, false, false, v), true), psubvar), edvClient, edvJSData));
            return edvcodelinked;
		}
		
 /// <summary>
 /// With a sender, the name is resolved through the sender's indexer; when edvSender equals null
 /// under JScript equality, through the server with Where's client and data from slots 0 and 2.
 /// </summary>
 [Microsoft.JScript.JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]public static IVariable edvar(object @this, VsaEngine v, string varName, Variable edvSender) {
            object[] parentLocals = ParentFrameLocals(v);
            IVariable edvar = default(IVariable);
            Client edvClient = (Client)parentLocals[0];
            EDVJSData edvJSData = (EDVJSData)parentLocals[2];
            if (Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == false) {
                edvar = (edvSender[varName]);
            } else {
                edvar = (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData));
            }
            return edvar;
		}
		
		[Microsoft.JScript.JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable edvarlinked(object @this, VsaEngine v, string varLinkName) {
            object[] parentLocals = ParentFrameLocals(v);
            IVariable edvarlinked = default(IVariable);
            Client edvClient = (Client)parentLocals[0];
            EDVJSData edvJSData = (EDVJSData)parentLocals[2];
            LateBinding valueToString = new LateBinding("ToString");
            valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            edvarlinked = (EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(valueToString.Call(new object[] {
                        }, false, false, v), true), edvClient, edvJSData));
            return edvarlinked;
		}
		
		[Microsoft.JScript.JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalue(object @this, VsaEngine v, string varName) {
            object[] parentLocals = ParentFrameLocals(v);
            object edvarvalue = null;
            Client edvClient = (Client)parentLocals[0];
            EDVJSData edvJSData = (EDVJSData)parentLocals[2];
            edvarvalue = (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value);
            return edvarvalue;
		}
		
 /// <summary>
 /// Returns the named variable's ValueSerialized, except that an array value is replaced by
 /// DBNull.Value, the JScript null. The array test asks the value's run-time type for IsArray by
 /// late binding, so a string or number passes through unchanged.
 /// </summary>
 [Microsoft.JScript.JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]public static object edvarvalueserialized(object @this, VsaEngine v, string varName) {
            object[] parentLocals = ParentFrameLocals(v);
            object edvarvalueserialized = default(Object);
            object value = default(Object);
            Client edvClient = (Client)parentLocals[0];
            EDVJSData edvJSData = (EDVJSData)parentLocals[2];
            LateBinding getType = new LateBinding("GetType");
            LateBinding isArray = new LateBinding("IsArray");
            value = (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized);
            getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[] {
                    }, false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true) == true) {
                edvarvalueserialized = DBNull.Value;
            } else {
                edvarvalueserialized = value;
            }
            return edvarvalueserialized;
        }
		
 [Microsoft.JScript.JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]public static string edvarname(object @this, VsaEngine v, string varName, Variable edvSender) {
            object[] parentLocals = ParentFrameLocals(v);
            string edvarname = default(string);
            Client edvClient = (Client)parentLocals[0];
            EDVJSData edvJSData = (EDVJSData)parentLocals[2];
            if (Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == false) {
                edvarname = ((edvSender[varName]).Name);
            } else {
                edvarname = ((EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData)).Name);
            }
            return edvarname;
        }

		
		
 /// <summary>
 /// Builds a variable from source through Variable.FromModel; given a newName, the result is cloned
 /// under that name by the client from slot 0, otherwise it is returned as built. A null newName
 /// selects the first branch.
 /// </summary>
 [Microsoft.JScript.JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]public static IVariable edvnew(object @this, VsaEngine v, object source, string newName) {
            object[] parentLocals = ParentFrameLocals(v);
            IVariable edvnew = default(IVariable);
            Client edvClient = (Client)parentLocals[0];
            if (newName == null) {
                edvnew = (EDV.EDVServer.Variable.FromModel(source));
            } else {
                edvnew = (edvClient.Clone((EDV.EDVServer.Variable.FromModel(source)), newName));
            }
            return edvnew;
        }
		
		[Microsoft.JScript.JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvcode(object @this, VsaEngine v, object pvar, object args) {
            object[] parentLocals = ParentFrameLocals(v);
            object edvcode = null;
            Client edvClient = (Client)parentLocals[0];
            EDVJSData edvJSData = (EDVJSData)parentLocals[2];
            edvcode = (EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null) ? new EDVJSData(args) : edvJSData));
            return edvcode;
		}
		
 /// <summary>
 /// Holds execution at a debug point. EDVDebug.Pause is called repeatedly with the data's debug id
 /// (0 when there is no data), the line, the latest localValues and a this object, and each string
 /// it returns is evaluated in this function's context. A null return ends the loop. Each
 /// evaluation result, or "Error : " with the exception text, becomes localValues for the next
 /// Pause call.
 /// </summary>
 [Microsoft.JScript.JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]public static void edvDebugPause(object @this, VsaEngine v, int line, object localValues, object thisObject) {
            object exceptionValue = null;
            object catchFunction = null;
            EDVJSData edvJSData = (EDVJSData)ParentFrameLocals(v)[2];
            string toEval;
            // thisObject falls back to this function's own this when it is null or DBNull.Value.
            while ((toEval = EDVDebug.Pause(edvJSData != null ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null) {
                try {
                    // Before the eval, Where's data and this function's seven locals are written
                    // into the frames so the evaluated code can read them by name; afterwards they
                    // are read back, picking up any assignment it made.
                    ParentFrameLocals(v)[2] = edvJSData;
                    object[] locals = FrameLocals(v);
                    locals[0] = line;
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = toEval;
                    locals[4] = exceptionValue;
                    locals[5] = catchFunction;
                    locals[6] = edvJSData;
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    edvJSData = (EDVJSData)ParentFrameLocals(v)[2];
                    object[] localsAfter = FrameLocals(v);
                    // The line slot is coerced back to int, since evaluated code may have stored
                    // another type there.
                    line = (int)(Microsoft.JScript.Convert.Coerce2(localsAfter[0], TypeCode.Int32, false));
                    localValues = localsAfter[1];
                    thisObject = localsAfter[2];
                    toEval = Microsoft.JScript.Convert.ToString(localsAfter[3], true);
                    exceptionValue = localsAfter[4];
                    catchFunction = localsAfter[5];
                    edvJSData = (EDVJSData)localsAfter[6];
                    // Assigned last, so the evaluation result replaces whatever the evaluated code
                    // left in the localValues slot.
                    localValues = evaluated;
                } catch (Exception e) {
                    // The exception becomes its JScript value and is shown to the next Pause as
                    // text; the loop then continues.
                    exceptionValue = Microsoft.JScript.Try.JScriptExceptionValue(e, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(exceptionValue, true);
                }
            }
            // After the pause is released, the end state is written back into both frames.
            ParentFrameLocals(v)[2] = edvJSData;
            object[] localsAtEnd = FrameLocals(v);
            localsAtEnd[0] = line;
            localsAtEnd[1] = localValues;
            localsAtEnd[2] = thisObject;
            localsAtEnd[3] = toEval;
            localsAtEnd[4] = exceptionValue;
            localsAtEnd[5] = catchFunction;
            localsAtEnd[6] = edvJSData;
        }
		
	    }
	
}
