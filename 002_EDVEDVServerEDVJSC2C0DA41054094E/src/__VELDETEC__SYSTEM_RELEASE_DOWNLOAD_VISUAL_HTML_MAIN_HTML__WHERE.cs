/*
 * Runs one script step for a server variable. It looks up the "{WEB}" entry through the inherited
 * edv accessor, calls Main.Where on that entry with the request's arguments, sender and client,
 * and returns everything written through echo as a single string. Where pushes a JScript stack
 * frame whose nineteen slots hold the client, sender, script data, output buffer, session,
 * arguments and a set of helper functions. The static helpers below read and write those slots by
 * index rather than taking them as parameters. The output buffer starts null and echo creates it
 * in slot 3, so Where must reload its locals from the frame after every late-bound call. When slot
 * 3 is still null at the end, the result is DBNull.Value instead of text.
 */
using System;
using System.Data;
using System.Text;
using Microsoft.JScript;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	/// <summary>
	/// Script object that attaches itself to the parent of the variable it is built for. It exposes
	/// Where, plus the nested helpers (echo, edvar, edvcode and the rest) that script code can call
	/// by name while Where runs.
	/// </summary>
	[ Serializable ]
	public class __VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_MAIN_HTML__WHERE : JSCVariable {
		/// <summary>
		/// Script text kept as a string. It names the same calls that Where carries out in order:
		/// the Main.Where call on edv["{WEB}"], an echo of its result, then an echo of CRLF.
		/// </summary>
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.833186701668572E+21;
		public static int _edvjsc_line;
		
		/// <summary>
		/// Runs once before the type is first used, filling the static script text and the line
		/// field that go with this class.
		/// </summary>
		static __VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_MAIN_HTML__WHERE() {
			_edvjsc_source = "echo(edv[\"{WEB}\"].Main.Where(arguments, edvSender, edvClient));\r\n\r\necho(\"\\r\\n\");";
			_edvjsc_line = 8028;
		}
		
		/// <summary>
		/// Links this script object to v.Parent by storing itself in the parent's jscObject.
		/// base.me is assigned before the null check, so when there is no parent, me ends up null
		/// and no link is made.
		/// </summary>
		public __VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_MAIN_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			EDV.EDVInterfaces.IVariable parent;
			base.me = (EDV.EDVServer.Variable) (parent = v.Parent); 
			// A variable without a parent leaves the object unattached; the constructor still
			// completes normally and the caller gets an instance whose me is null.
			if ((parent == (null))) { 
				return ; 
			}
			// Hands the parent a reference to this script object, so each side now refers to the
			// other.
			base.me.jscObject = this;
		}
		
		/// <summary>
		/// Runs the script body for a request. It pushes a frame, publishes the locals and helper
		/// functions into its slots, and calls edv("{WEB}").Main.Where(arguments, edvSender,
		/// edvClient) through late binding. It then echoes that result followed by CRLF and returns
		/// the buffered text. The frame is popped in finally whatever happens in between.
		/// </summary>
		[ JSFunction(JSFunctionAttributeEnum.HasStackFrame) ]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			// Stays null until the end of the try block; the text or DBNull is chosen only after
			// both echo calls have run.
			object return_value = null;
			// The engine comes from this object's INeedEngine implementation and is shared by
			// every late-bound call and helper below.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
			// The slot order here is a contract: every helper indexes it by number (0 client, 1
			// sender, 2 data, 3 output buffer, 4 echo, 16 session, 17 arguments, 18 return value).
			// Reordering or inserting a field means updating the indices in every static helper
			// and in the copy-in and copy-out blocks.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
						new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
						new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
						new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
						new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
						new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
						new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
						new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
						new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12),
						new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13),
						new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14),
						new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15),
						new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16),
						new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17),
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18)}, engine);
			// The try/finally pairs the frame push above with the pop below, so an exception from
			// a late-bound call still leaves the engine's scope stack as it was found.
			try {
				// Local mirror of slot 3; the authoritative copy lives in the frame, because echo
				// writes the buffer there and not into this variable.
				System.Text.StringBuilder _echocode;
				// Builds the script-visible echo function over the static echo method below. The
				// text argument spells out the same conversion rules in script form, and the
				// locals list gives echo its own expr, newLine and return slots.
				Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "echo", "echo", 
			new string[] { 
				"expr", "newLine"}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				// Each declaration below binds a static method of this class, by name, to a script
				// function object with its own local list. The trailing entries (edvClient,
				// edvJSData, echo) are the outer variables that the static method copies from
				// Where's frame.
				Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvechocode", "edvechocode", 
			new string[] { 
				"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				// The helper resolves a variable name indirectly and echoes the code found under
				// it; psubvar is appended only when the name does not already end with it.
				Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", 
			new string[] { 
				"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
				new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				// Like edvechocodelinked but returns the code result instead of echoing it, and
				// always appends psubvar.
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", 
			new string[] { 
				"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// A sender, when given, takes precedence over the server-wide lookup.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvar", "edvar", 
			new string[] { 
				"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Two lookups chained: the first variable's value is used as the name of the
				// second.
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarlinked", "edvarlinked", 
			new string[] { 
				"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarvalue", "edvarvalue", 
			new string[] { 
				"varName"}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				// Its locals include a separate value slot, because the serialized value is
				// inspected before it is returned.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", 
			new string[] { 
				"varName"}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarname", "edvarname", 
			new string[] { 
				"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				// Only edvClient is captured, since the clone call is the only outer value this
				// helper needs.
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvnew", "edvnew", 
			new string[] { 
				"source", "newName"}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				// Returns rather than echoes the code result; args, when supplied, replace the
				// current script data for that one call.
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvcode", "edvcode", 
			new string[] { 
				"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// Unlike the other helpers, this one gets a frame of its own with seven slots
				// (line, localValues, thisObject, toEval, the caught message, return value and
				// edvJSData). The static method fills that frame before each evaluation.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", 
			new string[] { 
				"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("msg:112", typeof(object).TypeHandle, 4),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				object session;
				object arguments;
				// Late bindings are resolved at call time. Main is read as a member of the {WEB}
				// result, and Where is then invoked on whatever Main returns.
				Microsoft.JScript.LateBinding mainBinding = new Microsoft.JScript.LateBinding("Main");
				Microsoft.JScript.LateBinding whereBinding = new Microsoft.JScript.LateBinding("Where");
				// The buffer starts empty. Only echo creates it, so the run's output exists only
				// if some echo call stores a builder in slot 3.
				_echocode = (System.Text.StringBuilder) (null);
				// The session is the client's script object; without a client it stays null and no
				// exception is raised here.
				session = (edvClient != null) ? ((object)edvClient.jsObject) : null; 
				// Arguments come from the script data and are passed unchanged as the first
				// argument of Main.Where; without data they are null.
				arguments = (edvJSData != null) ? ((object)edvJSData.Arguments) : null; 
				// Slot array of the frame just pushed. Copying every local into it makes them
				// visible to the helper functions, which read slots rather than C# variables.
				object[] localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				localVars[0] = edvClient;
				localVars[1] = edvSender;
				localVars[2] = edvJSData;
				localVars[3] = _echocode;
				localVars[4] = echo;
				localVars[5] = edvechocode;
				localVars[6] = edvechocodelinked;
				localVars[7] = edvcodelinked;
				localVars[8] = edvar;
				localVars[9] = edvarlinked;
				localVars[10] = edvarvalue;
				localVars[11] = edvarvalueserialized;
				localVars[12] = edvarname;
				localVars[13] = edvnew;
				localVars[14] = edvcode;
				localVars[15] = edvDebugPause;
				localVars[16] = session;
				localVars[17] = arguments;
				localVars[18] = return_value;
				// All late calls below use the frame's default this object, so helpers receive the
				// same this value as the script body would.
				object thisObject = ((Microsoft.JScript.IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject();
				// Calls the inherited edv member as a function with the key "{WEB}"; its result is
				// the object whose Main member is read next.
				object web = Microsoft.JScript.LateBinding.CallValue(thisObject, EDV.EDVServer.EDVJSC.JSCVariable.edv, new object[] {
								"{WEB}"}, false, true, engine);
				// Every late-bound call is followed by a reload of all locals, because a helper
				// invoked during the call may have replaced a slot, and the C# variables would
				// otherwise hold stale values.
				edvClient = (EDV.EDVServer.Client) localVars[0];
				edvSender = (EDV.EDVServer.Variable) localVars[1];
				edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
				_echocode = (System.Text.StringBuilder) localVars[3];
				session = localVars[16];
				arguments = localVars[17];
				return_value = localVars[18];
				// Main is read from the {WEB} result. GetNonMissingValue then yields the property
				// value, and Where is called on that value.
				mainBinding.obj = Microsoft.JScript.Convert.ToObject(web, engine);
				whereBinding.obj = Microsoft.JScript.Convert.ToObject(mainBinding.GetNonMissingValue(), engine);
				// Argument order is arguments, sender, client, matching the Main.Where(arguments,
				// edvSender, edvClient) call in the script text.
				object whereResult = whereBinding.Call(new object[] {
								arguments, edvSender, edvClient}, false, false, engine);
				// Reloaded after Main.Where, since code it runs could call helpers that write into
				// this frame.
				edvClient = (EDV.EDVServer.Client) localVars[0];
				edvSender = (EDV.EDVServer.Variable) localVars[1];
				edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
				_echocode = (System.Text.StringBuilder) localVars[3];
				session = localVars[16];
				arguments = localVars[17];
				return_value = localVars[18];
				// Echoes the Where result. The echo method turns it into text by its typeof
				// switch, so, for example, a DBNull result appends nothing, while true appends
				// "true".
				Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] {
								whereResult}, false, false, engine);
				// Reload after the first echo; this is where _echocode first picks up the builder
				// that echo created in slot 3.
				edvClient = (EDV.EDVServer.Client) localVars[0];
				edvSender = (EDV.EDVServer.Variable) localVars[1];
				edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
				_echocode = (System.Text.StringBuilder) localVars[3];
				session = localVars[16];
				arguments = localVars[17];
				return_value = localVars[18];
				// Always appends CRLF after the Where result. For example, a result "abc" leaves
				// the buffer as "abc\r\n", and an empty result leaves just "\r\n".
				Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] {
								"\r\n"}, false, false, engine);
				// Reload after the second echo, so _echocode reflects the buffer holding both
				// appended pieces.
				edvClient = (EDV.EDVServer.Client) localVars[0];
				edvSender = (EDV.EDVServer.Variable) localVars[1];
				edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
				_echocode = (System.Text.StringBuilder) localVars[3];
				session = localVars[16];
				arguments = localVars[17];
				return_value = localVars[18];
				// A non-null buffer is returned as its accumulated text. DBNull.Value marks that
				// no echo ever stored a builder in slot 3.
				if (_echocode != null) { 
					return_value = _echocode.ToString(); 
				}
				else { 
					return_value = System.DBNull.Value; 
				}
				// Final locals are written back, so the frame's slots match the C# variables up to
				// the moment the frame is popped.
				localVars[0] = edvClient;
				localVars[1] = edvSender;
				localVars[2] = edvJSData;
				localVars[3] = _echocode;
				localVars[16] = session;
				localVars[17] = arguments;
				localVars[18] = return_value;
			}
			finally {
				// Removes the frame pushed at the start, restoring the engine's scope stack for
				// whoever called Where, including when an exception is propagating.
				engine.PopScriptObject();
			}
			// Either the echoed text or DBNull.Value, as chosen in the try block.
			return return_value;
		}
		
		/// <summary>
		/// Converts expr to text and appends it to the output buffer kept in slot 3 of the
		/// enclosing frame. The buffer is created on first use and written back afterwards, so
		/// later calls and Where see the same builder. The switch uses JScript typeof: strings pass
		/// unchanged, booleans become "true" or "false", datetime and other values go through a
		/// late-bound ToString, and undefined or DBNull become the empty string.
		/// </summary>
		[ JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))) ]
		public static void echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
			Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			// May be null on the first echo of a run; it is created further down.
			System.Text.StringBuilder _echocode = ((System.Text.StringBuilder) (((Microsoft.JScript.StackFrame)(outerScope)).localVars[3]));
			outerScope.GetParent();
			Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
			// Worked examples: echo(false) takes the boolean case and appends "false"; echo(42)
			// falls to default and appends "42"; echo(undefined) appends "".
			string exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
			switch (exprType) {
				case "string":
					break;
				case "boolean":
					// Spelled out in lowercase, because the .NET boolean ToString would give
					// "True" or "False".
					expr = (Microsoft.JScript.Convert.ToBoolean(expr, true)) ? ("true") : ("false");
					break;
				case "datetime":
					// Dates are turned into text through their own ToString, called by late
					// binding on the converted object.
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = dateToString.Call(new object[0], false, false, v);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					// DBNull is compared explicitly so it yields an empty string rather than
					// whatever its ToString produces.
					if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
						expr = "";
					}
					else {
						// Any other value, numbers and objects included, is rendered by its own
						// ToString method through late binding.
						valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						expr = valueToString.Call(new object[0], false, false, v);
					}
					break;
			}
			// The first echo of a run creates the builder; every later call reuses the one read
			// from slot 3.
			if (_echocode == null) { 
				_echocode = new System.Text.StringBuilder();
			}
			// With newLine, the text is converted to a string and followed by the environment's
			// line terminator; otherwise Append(object) adds the value as it stands.
			if ((newLine)) { 
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else { 
				_echocode.Append(expr);
			}
			// Stores the builder back into slot 3. A builder created above exists only in this
			// local until this write, and without it Where would never see the output and would
			// return DBNull.
			Microsoft.JScript.ScriptObject resultScope = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(resultScope)).localVars[3] = _echocode;
			resultScope.GetParent();
		}
		
		/// <summary>
		/// Echoes the result of edvServer.edvcode for pvar. When args is non-null, the call runs
		/// with new EDVJSData(args); otherwise it uses the current data from slot 2. return_value
		/// is never assigned, so the method returns null and the code result reaches the caller
		/// only through the output buffer.
		/// </summary>
		[ JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))) ]
		public static string edvechocode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
			// Reads the client, the data and the echo function from the enclosing frame's slots 0,
			// 2 and 4.
			Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			object[] outerVars = ((Microsoft.JScript.StackFrame) (outerScope)).localVars;
			string return_value = null;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (outerVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (outerVars[2]));
			Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction) (Microsoft.JScript.Convert.ToObject2(outerVars[4], v)));
			outerScope.GetParent();
			// Writes the captured values back before calling echo, so the frame holds the current
			// values while echo runs against it.
			Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
			object[] storeVars = ((Microsoft.JScript.StackFrame) (storeScope)).localVars;
			storeVars[0] = edvClient;
			storeVars[2] = edvJSData;
			storeVars[4] = echo;
			storeScope.GetParent();
			// Invokes echo by late binding with one argument, the same way Where does, so the text
			// ends up in the shared buffer in slot 3.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) (v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
				EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, v);
			// Reloaded after echo returns and written back once more, keeping the enclosing slots
			// and these locals in step.
			Microsoft.JScript.ScriptObject loadScope = v.ScriptObjectStackTop().GetParent();
			object[] loadVars = ((Microsoft.JScript.StackFrame) (loadScope)).localVars;
			edvClient = ((EDV.EDVServer.Client) (loadVars[0]));
			edvJSData = ((EDV.EDVServer.EDVJSData) (loadVars[2]));
			echo = ((Microsoft.JScript.ScriptFunction) (Microsoft.JScript.Convert.ToObject2(loadVars[4], v)));
			loadScope.GetParent();
			Microsoft.JScript.ScriptObject resultScope = v.ScriptObjectStackTop().GetParent();
			object[] resultVars = ((Microsoft.JScript.StackFrame) (resultScope)).localVars;
			resultVars[0] = edvClient;
			resultVars[2] = edvJSData;
			resultVars[4] = echo;
			resultScope.GetParent();
			return return_value;
		}
		
 		/// <summary>
 		/// Reads the value of the variable named by pvarlink and uses its text as a variable name.
 		/// It appends psubvar unless the name already ends with it, and echoes the code stored
 		/// under the resulting name. Example: a link holding "Page" with psubvar ".Body" gives
 		/// "Page.Body", and a link already holding "Page.Body" stays "Page.Body".
 		/// </summary>
 		[ JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))) ]
		public static void edvechocodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
			Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			object[] outerVars = ((Microsoft.JScript.StackFrame) (outerScope)).localVars;
			object varName;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (outerVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (outerVars[2]));
			Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction) (Microsoft.JScript.Convert.ToObject2(outerVars[4], v)));
			outerScope.GetParent();
			Microsoft.JScript.LateBinding toStringBinding;
			Microsoft.JScript.LateBinding endsWithBinding;
			toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
			// The linked variable's value is turned into a name through its own ToString, called
			// by late binding.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			varName = toStringBinding.Call(new object[0], false, false, v);
			// psubvar counts only when truthy, so a null or empty suffix leaves the resolved name
			// untouched.
			if (((bool) Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))) { 
				endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				if (!(Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] {
									psubvar}
				, false, false, v), true)))  { 
					// Concatenation goes through the JScript plus operator on the string form of
					// the name and the suffix.
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
				}
			}
			// Slots are refreshed before echo runs and reloaded after it, as in edvechocode.
			Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
			object[] storeVars = ((Microsoft.JScript.StackFrame) (storeScope)).localVars;
			storeVars[0] = edvClient;
			storeVars[2] = edvJSData;
			storeVars[4] = echo;
			storeScope.GetParent();
			// Runs the code with the current script data; unlike edvechocode, there is no args
			// override here.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) (v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
				EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
			Microsoft.JScript.ScriptObject loadScope = v.ScriptObjectStackTop().GetParent();
			object[] loadVars = ((Microsoft.JScript.StackFrame) (loadScope)).localVars;
			edvClient = ((EDV.EDVServer.Client) (loadVars[0]));
			edvJSData = ((EDV.EDVServer.EDVJSData) (loadVars[2]));
			echo = ((Microsoft.JScript.ScriptFunction) (Microsoft.JScript.Convert.ToObject2(loadVars[4], v)));
			loadScope.GetParent();
			Microsoft.JScript.ScriptObject resultScope = v.ScriptObjectStackTop().GetParent();
			object[] resultVars = ((Microsoft.JScript.StackFrame) (resultScope)).localVars;
			resultVars[0] = edvClient;
			resultVars[2] = edvJSData;
			resultVars[4] = echo;
			resultScope.GetParent();
		}
		
		/// <summary>
		/// Resolves a name from the value of the variable pvarlink, appends psubvar
		/// unconditionally, and returns the code found under the combined name. Unlike
		/// edvechocodelinked, the suffix is always added: "Page.Body" with ".Body" becomes
		/// "Page.Body.Body". A null psubvar adds nothing, because string.Concat treats null as
		/// empty.
		/// </summary>
		[ JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))) ]
		public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
			Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			object[] outerVars = ((Microsoft.JScript.StackFrame) (outerScope)).localVars;
			object return_value;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (outerVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (outerVars[2]));
			outerScope.GetParent();
			Microsoft.JScript.LateBinding toStringBinding;
			toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			return_value = EDV.EDVServer.edvServer.edvcode((string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), psubvar)), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject resultScope = v.ScriptObjectStackTop().GetParent();
			object[] resultVars = ((Microsoft.JScript.StackFrame) (resultScope)).localVars;
			resultVars[0] = edvClient;
			resultVars[2] = edvJSData;
			resultScope.GetParent();
			return return_value;
		}
		
		/// <summary>
		/// Looks up a variable by name. When a sender is supplied (JScript equality with null is
		/// false), the sender's indexer is used; otherwise the server-wide edvar lookup runs with
		/// the current client and data from the enclosing frame.
		/// </summary>
		[ JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))) ]
		public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
			Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			object[] outerVars = ((Microsoft.JScript.StackFrame) (outerScope)).localVars;
			EDV.EDVInterfaces.IVariable return_value;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (outerVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (outerVars[2]));
			outerScope.GetParent();
			if ((!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))) { 
				return_value = edvSender[varName];
			}
			else { 
				return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			Microsoft.JScript.ScriptObject resultScope = v.ScriptObjectStackTop().GetParent();
			object[] resultVars = ((Microsoft.JScript.StackFrame) (resultScope)).localVars;
			resultVars[0] = edvClient;
			resultVars[2] = edvJSData;
			resultScope.GetParent();
			return return_value;
		}
		
 		/// <summary>
 		/// Indirect lookup: reads the variable named varLinkName, turns its value into text, and
 		/// returns the variable of that name. Example: if "Link" holds "Page.Title",
 		/// edvarlinked("Link") returns the variable "Page.Title".
 		/// </summary>
 		[ JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))) ]
		public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
			Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			object[] outerVars = ((Microsoft.JScript.StackFrame) (outerScope)).localVars;
			EDV.EDVInterfaces.IVariable return_value;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (outerVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (outerVars[2]));
			outerScope.GetParent();
			Microsoft.JScript.LateBinding toStringBinding;
			toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject resultScope = v.ScriptObjectStackTop().GetParent();
			object[] resultVars = ((Microsoft.JScript.StackFrame) (resultScope)).localVars;
			resultVars[0] = edvClient;
			resultVars[2] = edvJSData;
			resultScope.GetParent();
			return return_value;
		}
		
		/// <summary>
		/// Returns the Value of the named variable, found with the client and data from slots 0 and
		/// 2 of the enclosing frame.
		/// </summary>
		[ JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))) ]
		public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
			Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			object[] outerVars = ((Microsoft.JScript.StackFrame) (outerScope)).localVars;
			object return_value;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (outerVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (outerVars[2]));
			outerScope.GetParent();
			return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject resultScope = v.ScriptObjectStackTop().GetParent();
			object[] resultVars = ((Microsoft.JScript.StackFrame) (resultScope)).localVars;
			resultVars[0] = edvClient;
			resultVars[2] = edvJSData;
			resultScope.GetParent();
			return return_value;
		}
		
		/// <summary>
		/// Returns the named variable's ValueSerialized, except when that value's runtime type is
		/// an array, in which case DBNull.Value is returned instead. Example: a byte array yields
		/// DBNull.Value, while a plain string is returned unchanged.
		/// </summary>
		[ JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))) ]
		public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
			Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			object[] outerVars = ((Microsoft.JScript.StackFrame) (outerScope)).localVars;
			object value;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (outerVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (outerVars[2]));
			object return_value;
			outerScope.GetParent();
			Microsoft.JScript.LateBinding getTypeBinding;
			Microsoft.JScript.LateBinding isArrayBinding;
			getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
			// GetType and IsArray are both resolved by late binding; IsArray is read as a property
			// of the returned Type object.
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
			return_value = (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) ? (((object)(System.DBNull.Value)))
			 : (value); 
			Microsoft.JScript.ScriptObject resultScope = v.ScriptObjectStackTop().GetParent();
			object[] resultVars = ((Microsoft.JScript.StackFrame) (resultScope)).localVars;
			resultVars[0] = edvClient;
			resultVars[2] = edvJSData;
			resultScope.GetParent();
			return return_value;
		}
		
		/// <summary>
		/// Returns the Name of the variable, taken from the sender's indexer when a sender is
		/// supplied and from the server-wide lookup otherwise.
		/// </summary>
		[ JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))) ]
		public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
			Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			object[] outerVars = ((Microsoft.JScript.StackFrame) (outerScope)).localVars;
			string return_value;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (outerVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (outerVars[2]));
			outerScope.GetParent();
			if ((!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))) { 
				return_value = edvSender[varName].Name;
			}
			else { 
				return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			Microsoft.JScript.ScriptObject resultScope = v.ScriptObjectStackTop().GetParent();
			object[] resultVars = ((Microsoft.JScript.StackFrame) (resultScope)).localVars;
			resultVars[0] = edvClient;
			resultVars[2] = edvJSData;
			resultScope.GetParent();
			return return_value;
		}
		
		/// <summary>
		/// Builds a variable from source with Variable.FromModel. With a null newName, that
		/// variable is returned as is; otherwise the client clones it under newName and the clone
		/// is returned. Only the client in slot 0 is read from the enclosing frame.
		/// </summary>
		[ JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))) ]
		public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
			Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable return_value;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (((Microsoft.JScript.StackFrame)(outerScope)).localVars[0]));
			outerScope.GetParent();
			if ((newName == null)) { 
				return_value = EDV.EDVServer.Variable.FromModel(source);
			}
			else { 
				return_value = edvClient.Clone((EDV.EDVInterfaces.IVariable) EDV.EDVServer.Variable.FromModel(source), newName);
			}
			Microsoft.JScript.ScriptObject resultScope = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(resultScope)).localVars[0] = edvClient;
			resultScope.GetParent();
			return return_value;
		}
		
		/// <summary>
		/// Runs edvServer.edvcode for pvar and returns its result. When args is non-null, it is
		/// wrapped in new EDVJSData(args) and replaces the current data for that call alone; the
		/// frame's slot 2 keeps the original data.
		/// </summary>
		[ JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))) ]
		public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
			Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			object[] outerVars = ((Microsoft.JScript.StackFrame) (outerScope)).localVars;
			object return_value;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (outerVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (outerVars[2]));
			outerScope.GetParent();
			return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			Microsoft.JScript.ScriptObject resultScope = v.ScriptObjectStackTop().GetParent();
			object[] resultVars = ((Microsoft.JScript.StackFrame) (resultScope)).localVars;
			resultVars[0] = edvClient;
			resultVars[2] = edvJSData;
			resultScope.GetParent();
			return return_value;
		}
		
		[ JSFunction(((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
					| Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame) 
					| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))) ]
		public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
			object msg = null;
			object return_value = null;
			Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (((Microsoft.JScript.StackFrame)(outerScope)).localVars[2]));
			outerScope.GetParent();
			// The debug id falls back to 0 when there is no script data; a null or DBNull
			// thisObject is replaced by the function's own this value.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause((edvJSData == null) ? (((long)(0))) : edvJSData.edvDebugId, line, localValues, ((Microsoft.JScript.Equality.JScriptEquals(thisObject, null)) || (Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)))
						 ? @this
						 : thisObject)) != null) { 
				try {
					// Before each evaluation, slot 2 of the enclosing frame and all seven own
					// slots are filled, so the evaluated text can read and assign these names.
					Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)(storeScope)).localVars[2] = edvJSData;
					storeScope.GetParent();
					object[] ownVars = ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop())).localVars;
					ownVars[0] = ((object) (line));
					ownVars[1] = localValues;
					ownVars[2] = thisObject;
					ownVars[3] = toEval;
					ownVars[4] = msg;
					ownVars[5] = return_value;
					ownVars[6] = edvJSData;
					// Evaluated in the same engine, so the text resolves names against the frames
					// just filled.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// Reloads every local after the evaluation, because the evaluated text may
					// have assigned to any of them, edvJSData included.
					Microsoft.JScript.ScriptObject loadScope = v.ScriptObjectStackTop().GetParent();
					edvJSData = ((EDV.EDVServer.EDVJSData) (((Microsoft.JScript.StackFrame)(loadScope)).localVars[2]));
					loadScope.GetParent();
					ownVars = ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop())).localVars;
					line = ((int) (Microsoft.JScript.Convert.Coerce2(ownVars[0], System.TypeCode.Int32, false)));
					localValues = ownVars[1];
					thisObject = ownVars[2];
					toEval = Microsoft.JScript.Convert.ToString(ownVars[3], true);
					msg = ownVars[4];
					return_value = ownVars[5];
					edvJSData = ((EDV.EDVServer.EDVJSData) (ownVars[6]));
					// The evaluation result overrides the reloaded localValues, so it is what the
					// next Pause call receives.
					localValues = evaluated;
				}
				catch (System.Exception exception) {
					// A failed evaluation does not end the loop: its message becomes the
					// localValues text "Error : ..." and is passed to the next pause.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// After the loop ends, the final values are written back into the enclosing frame's
			// slot 2 and into the function's own slots.
			Microsoft.JScript.ScriptObject resultScope = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(resultScope)).localVars[2] = edvJSData;
			resultScope.GetParent();
			object[] resultVars = ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop())).localVars;
			resultVars[0] = line;
			resultVars[1] = localValues;
			resultVars[2] = thisObject;
			resultVars[3] = toEval;
			resultVars[4] = msg;
			resultVars[5] = return_value;
			resultVars[6] = edvJSData;
		}
	}
}
