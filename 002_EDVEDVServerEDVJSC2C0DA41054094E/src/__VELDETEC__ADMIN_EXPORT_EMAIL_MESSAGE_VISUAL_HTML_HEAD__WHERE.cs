/*
 * Runs a short script for one variable: it writes a line break, looks up the "{WEB}" entry through
 * edv, calls that entry's HEAD.Where member with the sender, the call arguments and the client,
 * and returns all the text written. Where pushes a JScript stack frame with 19 local slots holding
 * the client, sender, request data, output StringBuilder, helper ScriptFunctions, session,
 * arguments and return value. The static helpers below run as nested script functions that read
 * and write that parent frame by fixed slot index (0 client, 2 request data, 3 builder, 4 echo).
 * For this reason Where copies its locals into the frame before every script call and reads them
 * back afterwards. Echo owns the output: it creates the builder in slot 3 on first use and appends
 * to it, and Where returns the builder's text at the end.
 */
using System;
using System.Data;
using System.Data.Common;
using Microsoft.JScript;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Each instance registers itself on the parent of the variable it is built for, and exposes
	/// Where plus the nested script helpers it declares. Members such as edv are used here but not
	/// declared in this class.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_HEAD__WHERE : JSCVariable 
	{
		/// <summary>
		/// The script text that Where's body carries out step by step: echo a CRLF, then echo the
		/// result of HEAD.Where on edv["{WEB}"]. If either this text or Where's body changes, the
		/// other needs to change to match.
		/// </summary>
		public static object _edvjsc_source = "echo(\"\\r\\n\");\r\necho(edv[\"{WEB}\"].HEAD.Where(edvSender, arguments, edvClient));";
		public const double _edvjsc_time = 1.833186701665404E+21;
		public static int _edvjsc_line = 4663;
		static __VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_HEAD__WHERE()
		{
		}
		private void Initialize()
		{
		}
		/// <summary>
		/// Takes the parent of v and stores it in the inherited me member. This instance becomes
		/// the parent's jscObject only when that parent passes the missing-value test below, so a
		/// parentless variable yields an object that is never registered.
		/// </summary>
		public __VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_HEAD__WHERE(
			EDVServer.Variable v, 
			Client edvClient) 
		: base () {
			Initialize();
			EDVInterfaces.IVariable _parent;
			this.me = (EDVServer.Variable)(_parent = v.Parent);
			// Throughout this class, a missing value is detected by comparing with DBNull.Value
			// under JScript equality. When that test holds here, the constructor returns before
			// touching jscObject.
			if (Microsoft.JScript.Equality.JScriptEquals(
				_parent, 
				DBNull.Value))  return;
			this.me.jscObject = (EDVServer.EDVJSC.JSCVariable)this;
		}
		/// <summary>
		/// Script entry point: evaluates echo("\r\n") and then
		/// echo(edv["{WEB}"].HEAD.Where(edvSender, arguments, edvClient)) inside its own frame. It
		/// returns the accumulated output string, or DBNull.Value when the output builder tests as
		/// missing afterwards. The nested helpers reach Where's locals through this frame, so any
		/// change to how Where builds the frame or fills its slots affects every helper.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where (
			EDVServer.Client edvClient, 
			EDVServer.Variable edvSender, 
			EDVJSData edvJSData) {
			// Kept in slot 18 of the frame and written back with the other locals; it holds the
			// method result once the output has been read.
			object returnValue = null;
			// The slot numbers declared here are a contract. The helpers index this frame as 0
			// client, 2 request data, 3 builder and 4 echo, and every save and restore block below
			// uses the same numbers. Adding or reordering a field therefore means updating each
			// hard-coded index. The frame pushed here is popped in the finally block.
			StackFrame.PushStackFrameForMethod(
				this, 
				new JSLocalField [] {
					new JSLocalField ("edvClient", typeof(EDVServer.Client).TypeHandle, 0), 
					new JSLocalField ("edvSender", typeof(EDVServer.Variable).TypeHandle, 1), 
					new JSLocalField ("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 2), 
					new JSLocalField ("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), 
					new JSLocalField ("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), 
					new JSLocalField ("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), 
					new JSLocalField ("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), 
					new JSLocalField ("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), 
					new JSLocalField ("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), 
					new JSLocalField ("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), 
					new JSLocalField ("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), 
					new JSLocalField ("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), 
					new JSLocalField ("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), 
					new JSLocalField ("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), 
					new JSLocalField ("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), 
					new JSLocalField ("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), 
					new JSLocalField ("session", typeof(object).TypeHandle, 16), 
					new JSLocalField ("arguments", typeof(object).TypeHandle, 17), 
					new JSLocalField ("return value", typeof(object).TypeHandle, 18)
				}, 
				((INeedEngine)this).GetEngine());
			try {
				// Starts as null; Echo creates the builder lazily on first output and stores it in
				// slot 3, from where the restore blocks pick it up.
				System.Text.StringBuilder _echocode = null;
				// Each declaration binds a script-visible name to a static method of this class,
				// together with its parameter names, its local slot list and its script text. The
				// script strings show what the matching C# method below carries out, so keep each
				// pair in step.
				ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration (typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_HEAD__WHERE).TypeHandle, "echo", "Echo", new string[] { "expr", "newLine"}, new JSLocalField [] {
					new JSLocalField ("expr", typeof(object).TypeHandle, 0), 
					new JSLocalField ("newLine", typeof(bool).TypeHandle, 1), 
					new JSLocalField ("return value", typeof(object).TypeHandle, 2), 
					new JSLocalField ("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
				}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				// The slot lists of the helpers name the outer locals they use (echo, edvClient,
				// edvJSData). The C# methods, however, read those values from the parent frame at
				// Where's indexes, not at the positions listed here.
				ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration (typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] { "pvar", "args"}, new JSLocalField [] {
					new JSLocalField ("pvar", typeof(object).TypeHandle, 0), 
					new JSLocalField ("args", typeof(object).TypeHandle, 1), 
					new JSLocalField ("return value", typeof(string).TypeHandle, 2), 
					new JSLocalField ("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), 
					new JSLocalField ("edvClient", typeof(EDVServer.Client).TypeHandle, 4), 
					new JSLocalField ("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 5)
				}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration (typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] { "pvarlink", "psubvar"}, new JSLocalField [] {
					new JSLocalField ("pvarlink", typeof(string).TypeHandle, 0), 
					new JSLocalField ("psubvar", typeof(string).TypeHandle, 1), 
					new JSLocalField ("varName", typeof(object).TypeHandle, 2), 
					new JSLocalField ("edvClient", typeof(EDVServer.Client).TypeHandle, 3), 
					new JSLocalField ("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4), 
					new JSLocalField ("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)
				}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration (typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink", "psubvar"}, new JSLocalField [] {
					new JSLocalField ("pvarlink", typeof(string).TypeHandle, 0), 
					new JSLocalField ("psubvar", typeof(string).TypeHandle, 1), 
					new JSLocalField ("return value", typeof(object).TypeHandle, 2), 
					new JSLocalField ("edvClient", typeof(EDVServer.Client).TypeHandle, 3), 
					new JSLocalField ("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration (typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvar", "EdvVar", new string[] { "varName", "edvSender"}, new JSLocalField [] {
					new JSLocalField ("varName", typeof(string).TypeHandle, 0), 
					new JSLocalField ("edvSender", typeof(EDVServer.Variable).TypeHandle, 1), 
					new JSLocalField ("return value", typeof(EDVInterfaces.IVariable).TypeHandle, 2), 
					new JSLocalField ("edvClient", typeof(EDVServer.Client).TypeHandle, 3), 
					new JSLocalField ("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration (typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] { "varLinkName"}, new JSLocalField [] {
					new JSLocalField ("varLinkName", typeof(string).TypeHandle, 0), 
					new JSLocalField ("return value", typeof(EDVInterfaces.IVariable).TypeHandle, 1), 
					new JSLocalField ("edvClient", typeof(EDVServer.Client).TypeHandle, 2), 
					new JSLocalField ("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration (typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] { "varName"}, new JSLocalField [] {
					new JSLocalField ("varName", typeof(string).TypeHandle, 0), 
					new JSLocalField ("return value", typeof(object).TypeHandle, 1), 
					new JSLocalField ("edvClient", typeof(EDVServer.Client).TypeHandle, 2), 
					new JSLocalField ("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration (typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] { "varName"}, new JSLocalField [] {
					new JSLocalField ("varName", typeof(string).TypeHandle, 0), 
					new JSLocalField ("value", typeof(object).TypeHandle, 1), 
					new JSLocalField ("return value", typeof(object).TypeHandle, 2), 
					new JSLocalField ("edvClient", typeof(EDVServer.Client).TypeHandle, 3), 
					new JSLocalField ("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration (typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] { "varName", "edvSender"}, new JSLocalField [] {
					new JSLocalField ("varName", typeof(string).TypeHandle, 0), 
					new JSLocalField ("edvSender", typeof(EDVServer.Variable).TypeHandle, 1), 
					new JSLocalField ("return value", typeof(string).TypeHandle, 2), 
					new JSLocalField ("edvClient", typeof(EDVServer.Client).TypeHandle, 3), 
					new JSLocalField ("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration (typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] { "source", "newName"}, new JSLocalField [] {
					new JSLocalField ("source", typeof(object).TypeHandle, 0), 
					new JSLocalField ("newName", typeof(string).TypeHandle, 1), 
					new JSLocalField ("return value", typeof(EDVInterfaces.IVariable).TypeHandle, 2), 
					new JSLocalField ("edvClient", typeof(EDVServer.Client).TypeHandle, 3)
				}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration (typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] { "pvar", "args"}, new JSLocalField [] {
					new JSLocalField ("pvar", typeof(object).TypeHandle, 0), 
					new JSLocalField ("args", typeof(object).TypeHandle, 1), 
					new JSLocalField ("return value", typeof(object).TypeHandle, 2), 
					new JSLocalField ("edvClient", typeof(EDVServer.Client).TypeHandle, 3), 
					new JSLocalField ("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				// The only declaration with its first flag set to true, and its method is the only
				// helper also marked HasStackFrame. It keeps its own locals in a frame so that
				// code passed to eval can see and change them.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration (typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] { "line", "localValues", "thisObject"}, new JSLocalField [] {
					new JSLocalField ("line", typeof(int).TypeHandle, 0), 
					new JSLocalField ("localValues", typeof(object).TypeHandle, 1), 
					new JSLocalField ("thisObject", typeof(object).TypeHandle, 2), 
					new JSLocalField ("toEval", typeof(string).TypeHandle, 3), 
					new JSLocalField ("msg:60", typeof(object).TypeHandle, 4), 
					new JSLocalField ("return value", typeof(object).TypeHandle, 5), 
					new JSLocalField ("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 6)
				}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				// Both are exposed to script code through slots 16 and 17. The arguments value is
				// also the second argument passed to HEAD.Where.
				object session, arguments;
				// Late-bound member lookups for the chain edv["{WEB}"].HEAD.Where. Their target
				// objects are only filled in once the "{WEB}" entry has been fetched.
				LateBinding headMember = new LateBinding("HEAD");
				LateBinding whereMember = new LateBinding("Where");
				_echocode = (null as System.Text.StringBuilder);
				// Yields the client's jsObject, or null when the client tests as missing.
				session = Microsoft.JScript.Equality.JScriptEquals(
					edvClient, 
					DBNull.Value) ? null: edvClient.jsObject;
				// Yields the request data's Arguments, or null when there is no request data.
				arguments = Microsoft.JScript.Equality.JScriptEquals(
					edvJSData, 
					DBNull.Value) ? null: edvJSData.Arguments;
				// Every local goes into the frame before the call so the nested echo sees the
				// current builder in slot 3. The restore block after the call then copies back the
				// slots a callee may change. Slot 3 matters most, because Echo stores a newly
				// created builder there; without the restore, _echocode would stay null and the
				// text would be lost.
				object[] saved1 = ((StackFrame)((INeedEngine)this).GetEngine().
					ScriptObjectStackTop()).localVars;
				saved1[0] = edvClient;
				saved1[1] = edvSender;
				saved1[2] = edvJSData;
				saved1[3] = _echocode;
				saved1[4] = echo;
				saved1[5] = edvechocode;
				saved1[6] = edvechocodelinked;
				saved1[7] = edvcodelinked;
				saved1[8] = edvar;
				saved1[9] = edvarlinked;
				saved1[10] = edvarvalue;
				saved1[11] = edvarvalueserialized;
				saved1[12] = edvarname;
				saved1[13] = edvnew;
				saved1[14] = edvcode;
				saved1[15] = edvDebugPause;
				saved1[16] = session;
				saved1[17] = arguments;
				saved1[18] = returnValue;
				// First output: echo("\r\n"). It is called with the frame's default this object
				// and without constructing or indexing.
				LateBinding.CallValue(
					((IActivationObject)((INeedEngine)this).GetEngine().
					ScriptObjectStackTop()).GetDefaultThisObject(), 
					echo, 
					new object [] {
						"\r\n"}, 
					false, 
					false, 
					((INeedEngine)this).GetEngine());
				object[] restored1 = ((StackFrame)((INeedEngine)this).GetEngine().
					ScriptObjectStackTop()).localVars;
				// Only the non-function locals are read back. The helper ScriptFunctions in slots
				// 4 to 15 are not reassigned by this method.
				edvClient = (EDVServer.Client)restored1[0];
				edvSender = (EDVServer.Variable)restored1[1];
				edvJSData = (EDVServer.EDVJSData)restored1[2];
				_echocode = (System.Text.StringBuilder)restored1[3];
				session = restored1[16];
				arguments = restored1[17];
				returnValue = restored1[18];
				// This second save brackets the whole outer echo call. Its argument, the Where
				// result, has to be computed first, inside further save and restore pairs.
				object[] saved2 = ((StackFrame)((INeedEngine)this).GetEngine().
					ScriptObjectStackTop()).localVars;
				saved2[0] = edvClient;
				saved2[1] = edvSender;
				saved2[2] = edvJSData;
				saved2[3] = _echocode;
				saved2[4] = echo;
				saved2[5] = edvechocode;
				saved2[6] = edvechocodelinked;
				saved2[7] = edvcodelinked;
				saved2[8] = edvar;
				saved2[9] = edvarlinked;
				saved2[10] = edvarvalue;
				saved2[11] = edvarvalueserialized;
				saved2[12] = edvarname;
				saved2[13] = edvnew;
				saved2[14] = edvcode;
				saved2[15] = edvDebugPause;
				saved2[16] = session;
				saved2[17] = arguments;
				saved2[18] = returnValue;
				// The this object, function and one-element argument array for the outer echo call
				// are captured before its argument is evaluated. The Where result is then dropped
				// into slot 0 of that array.
				object echoThis = ((IActivationObject)((INeedEngine)this).GetEngine().
					ScriptObjectStackTop()).GetDefaultThisObject();
				ScriptFunction echoFunction = echo;
				object[] echoArgs = new object [1];
				// echoArgsRef and echoArgs are the same array, so writing through echoArgsRef at
				// echoArgIndex 0 fills the argument echo receives.
				object[] echoArgsRef = echoArgs;
				int echoArgIndex = 0;
				object[] saved3 = ((StackFrame)((INeedEngine)this).GetEngine().
					ScriptObjectStackTop()).localVars;
				saved3[0] = edvClient;
				saved3[1] = edvSender;
				saved3[2] = edvJSData;
				saved3[3] = _echocode;
				saved3[4] = echo;
				saved3[5] = edvechocode;
				saved3[6] = edvechocodelinked;
				saved3[7] = edvcodelinked;
				saved3[8] = edvar;
				saved3[9] = edvarlinked;
				saved3[10] = edvarvalue;
				saved3[11] = edvarvalueserialized;
				saved3[12] = edvarname;
				saved3[13] = edvnew;
				saved3[14] = edvcode;
				saved3[15] = edvDebugPause;
				saved3[16] = session;
				saved3[17] = arguments;
				saved3[18] = returnValue;
				// whereCall and whereObject are one LateBinding, and headValue and headObject are
				// another. Setting obj through one name and reading or calling through the other
				// is how the chain HEAD.Where is resolved.
				LateBinding whereCall = whereMember;
				LateBinding whereObject = whereMember;
				LateBinding headValue = headMember;
				LateBinding headObject = headMember;
				object[] saved4 = ((StackFrame)((INeedEngine)this).GetEngine().
					ScriptObjectStackTop()).localVars;
				saved4[0] = edvClient;
				saved4[1] = edvSender;
				saved4[2] = edvJSData;
				saved4[3] = _echocode;
				saved4[4] = echo;
				saved4[5] = edvechocode;
				saved4[6] = edvechocodelinked;
				saved4[7] = edvcodelinked;
				saved4[8] = edvar;
				saved4[9] = edvarlinked;
				saved4[10] = edvarvalue;
				saved4[11] = edvarvalueserialized;
				saved4[12] = edvarname;
				saved4[13] = edvnew;
				saved4[14] = edvcode;
				saved4[15] = edvDebugPause;
				saved4[16] = session;
				saved4[17] = arguments;
				saved4[18] = returnValue;
				// Calls edv with the brackets flag set, so this is the index access edv["{WEB}"]
				// and not a function call. The result is the object whose HEAD member is read
				// next.
				object webVariable = LateBinding.CallValue(
					((IActivationObject)((INeedEngine)this).GetEngine().
					ScriptObjectStackTop()).GetDefaultThisObject(), 
					edv, 
					new object [] {
						"{WEB}"}, 
					false, 
					true, 
					((INeedEngine)this).GetEngine());
				object[] restored2 = ((StackFrame)((INeedEngine)this).GetEngine().
					ScriptObjectStackTop()).localVars;
				edvClient = (EDVServer.Client)restored2[0];
				edvSender = (EDVServer.Variable)restored2[1];
				edvJSData = (EDVServer.EDVJSData)restored2[2];
				_echocode = (System.Text.StringBuilder)restored2[3];
				session = restored2[16];
				arguments = restored2[17];
				returnValue = restored2[18];
				// Makes the "{WEB}" entry the target of the HEAD lookup. GetNonMissingValue on the
				// next line then reads HEAD, and that value becomes the target of the Where call.
				headObject.obj = Microsoft.JScript.Convert.ToObject(webVariable, ((INeedEngine)this).GetEngine());
				whereObject.obj = Microsoft.JScript.Convert.ToObject(headValue.GetNonMissingValue(), ((INeedEngine)this).GetEngine());
				// Calls HEAD.Where with the arguments in the order the script gives: sender,
				// arguments, client.
				object whereResult = whereCall.Call(
					new object [] {
						edvSender, 
						arguments, 
						edvClient}, 
					false, 
					false, 
					((INeedEngine)this).GetEngine());
				object[] restored3 = ((StackFrame)((INeedEngine)this).GetEngine().
					ScriptObjectStackTop()).localVars;
				edvClient = (EDVServer.Client)restored3[0];
				edvSender = (EDVServer.Variable)restored3[1];
				edvJSData = (EDVServer.EDVJSData)restored3[2];
				_echocode = (System.Text.StringBuilder)restored3[3];
				session = restored3[16];
				arguments = restored3[17];
				returnValue = restored3[18];
				// Puts the Where result into echo's single argument and emits it. Any text it
				// converts to follows the "\r\n" already in the builder.
				echoArgsRef[echoArgIndex] = whereResult;
				LateBinding.CallValue(
					echoThis, 
					echoFunction, 
					echoArgs, 
					false, 
					false, 
					((INeedEngine)this).GetEngine());
				object[] restored4 = ((StackFrame)((INeedEngine)this).GetEngine().
					ScriptObjectStackTop()).localVars;
				edvClient = (EDVServer.Client)restored4[0];
				edvSender = (EDVServer.Variable)restored4[1];
				edvJSData = (EDVServer.EDVJSData)restored4[2];
				_echocode = (System.Text.StringBuilder)restored4[3];
				session = restored4[16];
				arguments = restored4[17];
				returnValue = restored4[18];
				// After both echo calls, slot 3 should hold a builder. If so, the result is its
				// text, which starts with "\r\n" followed by the text of the Where result. If the
				// builder still tests as missing, DBNull.Value is returned instead.
				if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, DBNull.Value)) {
					object[] saved5 = ((StackFrame)((INeedEngine)this).GetEngine().
						ScriptObjectStackTop()).localVars;
					saved5[0] = edvClient;
					saved5[1] = edvSender;
					saved5[2] = edvJSData;
					saved5[3] = _echocode;
					saved5[4] = echo;
					saved5[5] = edvechocode;
					saved5[6] = edvechocodelinked;
					saved5[7] = edvcodelinked;
					saved5[8] = edvar;
					saved5[9] = edvarlinked;
					saved5[10] = edvarvalue;
					saved5[11] = edvarvalueserialized;
					saved5[12] = edvarname;
					saved5[13] = edvnew;
					saved5[14] = edvcode;
					saved5[15] = edvDebugPause;
					saved5[16] = session;
					saved5[17] = arguments;
					saved5[18] = returnValue;
					// The builder's contents are read once, after all output has been written;
					// later echo calls would not change this string.
					string echoText = _echocode.ToString();
					object[] restored5 = ((StackFrame)((INeedEngine)this).GetEngine().
						ScriptObjectStackTop()).localVars;
					edvClient = (EDVServer.Client)restored5[0];
					edvSender = (EDVServer.Variable)restored5[1];
					edvJSData = (EDVServer.EDVJSData)restored5[2];
					_echocode = (System.Text.StringBuilder)restored5[3];
					session = restored5[16];
					arguments = restored5[17];
					returnValue = restored5[18];
					returnValue = echoText;
				}
				else {
					returnValue = DBNull.Value;
				}
				// Leaves every slot matching the final locals, including the return value in slot
				// 18, before the frame is popped.
				object[] saved6 = ((StackFrame)((INeedEngine)this).GetEngine().
					ScriptObjectStackTop()).localVars;
				saved6[0] = edvClient;
				saved6[1] = edvSender;
				saved6[2] = edvJSData;
				saved6[3] = _echocode;
				saved6[4] = echo;
				saved6[5] = edvechocode;
				saved6[6] = edvechocodelinked;
				saved6[7] = edvcodelinked;
				saved6[8] = edvar;
				saved6[9] = edvarlinked;
				saved6[10] = edvarvalue;
				saved6[11] = edvarvalueserialized;
				saved6[12] = edvarname;
				saved6[13] = edvnew;
				saved6[14] = edvcode;
				saved6[15] = edvDebugPause;
				saved6[16] = session;
				saved6[17] = arguments;
				saved6[18] = returnValue;
			} finally {
				((INeedEngine)this).GetEngine().PopScriptObject();
			}
			// Returned after the finally block has popped the frame, so the engine's stack is
			// balanced even when a script call throws.
			return returnValue;
		}
		/// <summary>
		/// Nested function behind echo(expr, newLine). It turns expr into text and adds it to the
		/// builder in slot 3 of the parent frame, Where's frame. A string passes unchanged, and a
		/// boolean becomes "true" or "false". A "datetime" and any other value use their ToString.
		/// Undefined, and any value that equals DBNull.Value under JScript rules, become "". With
		/// newLine set the text goes through AppendLine; otherwise it goes through Append. For
		/// example, echo(true) appends "true".
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(
			object @this, 
			Microsoft.JScript.Vsa.VsaEngine v, 
			object expr, 
			bool newLine) {
			// The output builder lives in the caller's frame, not in this function, so that every
			// echo call and Where itself share one buffer.
			ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder)((StackFrame)
				_parent).localVars[3];
			((ScriptObject)_parent).GetParent();
			// Two separate late-bound ToString lookups are used: one for "datetime" values and one
			// for every other non-string type.
			LateBinding dateToString = new LateBinding("ToString");
			LateBinding defaultToString = new LateBinding("ToString");
			// The type name from JScript's typeof chooses the conversion branch. "string" skips
			// conversion entirely.
			string exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
			if (!string.Equals(exprType, "string")) {
				if (string.Equals(exprType, "boolean")) {
					expr = Microsoft.JScript.Convert.ToBoolean(expr, true)
						 ? "true"
						: "false";
				}
				else if (string.Equals(exprType, "datetime")) {
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = dateToString.Call(new object [0], false, false, v);
				}
				else if (string.Equals(exprType, "undefined")) {
					expr = "";
				}
				else {
					object text;
					if (Microsoft.JScript.Equality.JScriptEquals(
						expr, 
						DBNull.Value)) text = "";
					else {
						defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						text = defaultToString.Call(new object [0], false, false, v);
					}
					expr = text;
				}
			}
			// Created on first use only; later calls append to the same instance found in slot 3.
			if (Microsoft.JScript.Equality.JScriptEquals(
				_echocode, 
				DBNull.Value)) {
				_echocode = new System.Text.StringBuilder();
			}
			if (newLine) {
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			 else {
				_echocode.Append(expr);
			}
			// Writes the builder back to slot 3 so the next echo call and Where's restore step see
			// the same instance.
			ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
			((StackFrame)parentScope).localVars[3] = _echocode;
			((ScriptObject)parentScope).GetParent();
		}
		/// <summary>
		/// Nested function behind edvechocode(pvar, args). It runs edvServer.edvcode on pvar with
		/// the frame's client, and passes it new EDVJSData(args) when args is not null or the
		/// frame's own request data otherwise. The result is handed to echo so it lands in the
		/// shared output. Client, request data and echo are read from parent slots 0, 2 and 4.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode(
			object @this, 
			Microsoft.JScript.Vsa.VsaEngine v, 
			object pvar, 
			object args) {
			ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
			object[] _scope = ((StackFrame)_parent).localVars;
			string returnValue = null;
			EDVServer.Client edvClient = (EDVServer.Client)_scope[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)_scope[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(
				_scope[4], 
				v);
			((ScriptObject)_parent).GetParent();
			// Writes its copies to slots 0, 2 and 4 before echo runs and re-reads them afterwards,
			// the same bracket Where uses, so a slot changed during the call is not lost.
			ScriptObject parentBefore = v.ScriptObjectStackTop().GetParent();
			object[] scopeBefore = ((StackFrame)parentBefore).localVars;
			scopeBefore[0] = edvClient;
			scopeBefore[2] = edvJSData;
			scopeBefore[4] = echo;
			((ScriptObject)parentBefore).GetParent();
			LateBinding.CallValue(
				((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), 
				echo, 
				new object [] {
					EDV.EDVServer.edvServer.edvcode(
						pvar, 
						edvClient, 
						(args != null ? new EDVServer.EDVJSData(
							args) : edvJSData))}, 
				false, 
				false, 
				v);
			ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
			object[] scopeAfter = ((StackFrame)parentAfter).localVars;
			edvClient = (EDVServer.Client)scopeAfter[0];
			edvJSData = (EDVServer.EDVJSData)scopeAfter[2];
			echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(
				scopeAfter[4], 
				v);
			((ScriptObject)parentAfter).GetParent();
			// The final write-back leaves the parent slots equal to this function's view of
			// client, request data and echo.
			ScriptObject parentEnd = v.ScriptObjectStackTop().GetParent();
			object[] scopeEnd = ((StackFrame)parentEnd).localVars;
			scopeEnd[0] = edvClient;
			scopeEnd[2] = edvJSData;
			scopeEnd[4] = echo;
			((ScriptObject)parentEnd).GetParent();
			return returnValue;
		}
		/// <summary>
		/// Nested function behind edvechocodelinked(pvarlink, psubvar). It reads the Value of the
		/// variable named pvarlink as a variable name, appends psubvar unless that name already
		/// ends with it, evaluates edvcode on the result and echoes it. For example, a link value
		/// "A.B" with psubvar ".C" gives "A.B.C", while a link value "A.B.C" stays as it is.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(
			object @this, 
			Microsoft.JScript.Vsa.VsaEngine v, 
			string pvarlink, 
			string psubvar) {
			ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
			object[] _scope = ((StackFrame)_parent).localVars;
			object varName;
			EDVServer.Client edvClient = (EDVServer.Client)_scope[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)_scope[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(
				_scope[4], 
				v);
			((ScriptObject)_parent).GetParent();
			LateBinding toStringCall = new LateBinding("ToString");
			LateBinding endsWithCall = new LateBinding("EndsWith");
			// The linked variable's Value is converted to a script object and turned into text
			// with a late-bound ToString; that text is the name of the variable to run.
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(
				EDV.EDVServer.edvServer.edvar(
					pvarlink, 
					edvClient, 
					edvJSData).Value, 
				v);
			varName = toStringCall.Call(new object [0], false, false, v);
			// psubvar takes part only when it is truthy under JScript rules. A null or empty
			// string therefore leaves varName unchanged and skips the EndsWith test.
			if ((bool)Microsoft.JScript.Convert.Coerce2(
				psubvar, 
				System.TypeCode.Boolean, 
				true)) {
				endsWithCall.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				// The suffix is appended only when the name does not already end with it, so
				// calling twice with the same suffix never doubles it.
				if (!Microsoft.JScript.Convert.ToBoolean(endsWithCall.Call(
					new object [] {
						psubvar}, 
					false, 
					false, 
					v), true)) varName = 
					Microsoft.JScript.Plus.DoOp(
						Microsoft.JScript.Convert.ToString(varName, true), 
						psubvar);
			}
			// Shares the save, call and restore bracket around echo with EdvEchoCode, for the same
			// reason.
			ScriptObject parentBefore = v.ScriptObjectStackTop().GetParent();
			object[] scopeBefore = ((StackFrame)parentBefore).localVars;
			scopeBefore[0] = edvClient;
			scopeBefore[2] = edvJSData;
			scopeBefore[4] = echo;
			((ScriptObject)parentBefore).GetParent();
			LateBinding.CallValue(
				((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), 
				echo, 
				new object [] {
					EDV.EDVServer.edvServer.edvcode(
						varName, 
						edvClient, 
						edvJSData)}, 
				false, 
				false, 
				v);
			ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
			object[] scopeAfter = ((StackFrame)parentAfter).localVars;
			edvClient = (EDVServer.Client)scopeAfter[0];
			edvJSData = (EDVServer.EDVJSData)scopeAfter[2];
			echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(
				scopeAfter[4], 
				v);
			((ScriptObject)parentAfter).GetParent();
			ScriptObject parentEnd = v.ScriptObjectStackTop().GetParent();
			object[] scopeEnd = ((StackFrame)parentEnd).localVars;
			scopeEnd[0] = edvClient;
			scopeEnd[2] = edvJSData;
			scopeEnd[4] = echo;
			((ScriptObject)parentEnd).GetParent();
		}
		/// <summary>
		/// Nested function behind edvcodelinked(pvarlink, psubvar). It returns the edvcode result
		/// for the linked name followed by psubvar, and unlike EdvEchoCodeLinked it always appends
		/// the suffix. For example, link value "A.B" and psubvar ".C" run "A.B.C", and "A.B.C" with
		/// ".C" runs "A.B.C.C".
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(
			object @this, 
			Microsoft.JScript.Vsa.VsaEngine v, 
			string pvarlink, 
			string psubvar) {
			ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
			object[] _scope = ((StackFrame)_parent).localVars;
			object returnValue;
			EDVServer.Client edvClient = (EDVServer.Client)_scope[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)_scope[2];
			((ScriptObject)_parent).GetParent();
			LateBinding toStringCall = new LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(
				EDV.EDVServer.edvServer.edvar(
					pvarlink, 
					edvClient, 
					edvJSData).Value, 
				v);
			object linkedName = toStringCall.Call(new object [0], false, false, v);
			// String concatenation in C# treats a null psubvar as empty, so with no suffix the
			// linked name is run as it stands.
			returnValue = EDV.EDVServer.edvServer.edvcode(
				Microsoft.JScript.Convert.ToString(linkedName, true) + psubvar, 
				edvClient, 
				edvJSData);
			ScriptObject parentEnd = v.ScriptObjectStackTop().GetParent();
			object[] scopeEnd = ((StackFrame)parentEnd).localVars;
			scopeEnd[0] = edvClient;
			scopeEnd[2] = edvJSData;
			((ScriptObject)parentEnd).GetParent();
			return returnValue;
		}
		/// <summary>
		/// Nested function behind edvar(varName, edvSender). When a sender is given, the name is
		/// resolved through the sender's indexer; otherwise it goes through edvServer.edvar with
		/// the frame's client and request data.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDVInterfaces.IVariable EdvVar(
			object @this, 
			Microsoft.JScript.Vsa.VsaEngine v, 
			string varName, 
			EDVServer.Variable edvSender) {
			ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
			object[] _scope = ((StackFrame)_parent).localVars;
			EDVInterfaces.IVariable returnValue;
			EDVServer.Client edvClient = (EDVServer.Client)_scope[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)_scope[2];
			((ScriptObject)_parent).GetParent();
			// JScript equality with null decides between the two lookups. Any sender that does not
			// compare equal to null takes the indexer path.
			if (!Microsoft.JScript.Equality.JScriptEquals(
				edvSender, 
				null)) {
				returnValue = edvSender[varName];
			}
			else {
				returnValue = EDV.EDVServer.edvServer.edvar(
					varName, 
					edvClient, 
					edvJSData);
			}
			// Only slots 0 and 2 are written back; this helper never calls echo, so slot 4 is left
			// alone.
			ScriptObject parentEnd = v.ScriptObjectStackTop().GetParent();
			object[] scopeEnd = ((StackFrame)parentEnd).localVars;
			scopeEnd[0] = edvClient;
			scopeEnd[2] = edvJSData;
			((ScriptObject)parentEnd).GetParent();
			return returnValue;
		}
		/// <summary>
		/// Nested function behind edvarlinked(varLinkName). It performs two lookups: the Value of
		/// the variable varLinkName, as text, names the variable that is returned. For example, if
		/// variable "LINK" holds the value "TARGET", the variable "TARGET" is returned.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDVInterfaces.IVariable EdvVarLinked(
			object @this, 
			Microsoft.JScript.Vsa.VsaEngine v, 
			string varLinkName) {
			ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
			object[] _scope = ((StackFrame)_parent).localVars;
			EDVInterfaces.IVariable returnValue;
			EDVServer.Client edvClient = (EDVServer.Client)_scope[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)_scope[2];
			((ScriptObject)_parent).GetParent();
			LateBinding toStringCall = new LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(
				EDV.EDVServer.edvServer.edvar(
					varLinkName, 
					edvClient, 
					edvJSData).Value, 
				v);
			object linkedName = toStringCall.Call(new object [0], false, false, v);
			returnValue = EDV.EDVServer.edvServer.edvar(
				Microsoft.JScript.Convert.ToString(linkedName, true), 
				edvClient, 
				edvJSData);
			ScriptObject parentEnd = v.ScriptObjectStackTop().GetParent();
			object[] scopeEnd = ((StackFrame)parentEnd).localVars;
			scopeEnd[0] = edvClient;
			scopeEnd[2] = edvJSData;
			((ScriptObject)parentEnd).GetParent();
			return returnValue;
		}
		/// <summary>
		/// Nested function behind edvarvalue(varName). It returns the Value of the variable found
		/// through edvServer.edvar with the frame's client and request data.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(
			object @this, 
			Microsoft.JScript.Vsa.VsaEngine v, 
			string varName) {
			ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
			object[] _scope = ((StackFrame)_parent).localVars;
			object returnValue;
			EDVServer.Client edvClient = (EDVServer.Client)_scope[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)_scope[2];
			((ScriptObject)_parent).GetParent();
			returnValue = EDV.EDVServer.edvServer.edvar(
				varName, 
				edvClient, 
				edvJSData).Value;
			ScriptObject parentEnd = v.ScriptObjectStackTop().GetParent();
			object[] scopeEnd = ((StackFrame)parentEnd).localVars;
			scopeEnd[0] = edvClient;
			scopeEnd[2] = edvJSData;
			((ScriptObject)parentEnd).GetParent();
			return returnValue;
		}
		/// <summary>
		/// Nested function behind edvarvalueserialized(varName). It returns the variable's
		/// ValueSerialized, except that an array-typed value, such as a byte array, yields
		/// DBNull.Value instead.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(
			object @this, 
			Microsoft.JScript.Vsa.VsaEngine v, 
			string varName) {
			ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
			object[] _scope = ((StackFrame)_parent).localVars;
			object varValue, returnValue;
			EDVServer.Client edvClient = (EDVServer.Client)_scope[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)_scope[2];
			((ScriptObject)_parent).GetParent();
			LateBinding getTypeCall = new LateBinding("GetType");
			LateBinding isArrayProperty = new LateBinding("IsArray");
			varValue = EDV.EDVServer.edvServer.edvar(
				varName, 
				edvClient, 
				edvJSData).ValueSerialized;
			// The type test is late-bound: GetType is called on the value and its IsArray property
			// is then read.
			getTypeCall.obj = Microsoft.JScript.Convert.ToObject(varValue, v);
			isArrayProperty.obj = Microsoft.JScript.Convert.ToObject(
				getTypeCall.Call(
					new object [0], 
					false, 
					false, 
					v), 
				v);
			if (Microsoft.JScript.Convert.ToBoolean(
				isArrayProperty.GetNonMissingValue(), 
				true)) returnValue = DBNull.Value;
			else returnValue = varValue;
			ScriptObject parentEnd = v.ScriptObjectStackTop().GetParent();
			object[] scopeEnd = ((StackFrame)parentEnd).localVars;
			scopeEnd[0] = edvClient;
			scopeEnd[2] = edvJSData;
			((ScriptObject)parentEnd).GetParent();
			return returnValue;
		}
		/// <summary>
		/// Nested function behind edvarname(varName, edvSender). It returns the Name of the
		/// variable found, using the sender's indexer when a sender is given and edvServer.edvar
		/// otherwise, the same choice EdvVar makes.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(
			object @this, 
			Microsoft.JScript.Vsa.VsaEngine v, 
			string varName, 
			EDVServer.Variable edvSender) {
			ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
			object[] _scope = ((StackFrame)_parent).localVars;
			string returnValue;
			EDVServer.Client edvClient = (EDVServer.Client)_scope[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)_scope[2];
			((ScriptObject)_parent).GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(
				edvSender, 
				null)) {
				returnValue = edvSender[varName].Name;
			}
			else {
				returnValue = EDV.EDVServer.edvServer.edvar(
					varName, 
					edvClient, 
					edvJSData).Name;
			}
			ScriptObject parentEnd = v.ScriptObjectStackTop().GetParent();
			object[] scopeEnd = ((StackFrame)parentEnd).localVars;
			scopeEnd[0] = edvClient;
			scopeEnd[2] = edvJSData;
			((ScriptObject)parentEnd).GetParent();
			return returnValue;
		}
		/// <summary>
		/// Nested function behind edvnew(source, newName). It builds a variable from source with
		/// Variable.FromModel. When newName is given, it returns the client's Clone of that
		/// variable under the new name instead. Only slot 0, the client, is read and written back.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDVInterfaces.IVariable EdvNew(
			object @this, 
			Microsoft.JScript.Vsa.VsaEngine v, 
			object source, 
			string newName) {
			ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
			EDVInterfaces.IVariable returnValue;
			EDVServer.Client edvClient = (EDVServer.Client)((StackFrame)
				_parent).localVars[0];
			((ScriptObject)_parent).GetParent();
			// A null newName returns the model-built variable itself, and the client is not used
			// at all.
			if (newName == null) {
				returnValue = EDVServer.Variable.FromModel(source);
			}
			 else {
				returnValue = edvClient.Clone(
					EDVServer.Variable.FromModel(source), 
					newName);
			}
			ScriptObject parentEnd = v.ScriptObjectStackTop().GetParent();
			((StackFrame)parentEnd).localVars[0] = edvClient;
			((ScriptObject)parentEnd).GetParent();
			return returnValue;
		}
		/// <summary>
		/// Nested function behind edvcode(pvar, args). It returns edvServer.edvcode for pvar with
		/// the frame's client. The request data is new EDVJSData(args) when args is not null, and
		/// otherwise the frame's own request data, as in EdvEchoCode but returned instead of
		/// echoed.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(
			object @this, 
			Microsoft.JScript.Vsa.VsaEngine v, 
			object pvar, 
			object args) {
			ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
			object[] _scope = ((StackFrame)_parent).localVars;
			object returnValue;
			EDVServer.Client edvClient = (EDVServer.Client)_scope[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)_scope[2];
			((ScriptObject)_parent).GetParent();
			returnValue = EDV.EDVServer.edvServer.edvcode(
				pvar, 
				edvClient, 
				(args != null ? new EDVServer.EDVJSData(
					args) : edvJSData));
			ScriptObject parentEnd = v.ScriptObjectStackTop().GetParent();
			object[] scopeEnd = ((StackFrame)parentEnd).localVars;
			scopeEnd[0] = edvClient;
			scopeEnd[2] = edvJSData;
			((ScriptObject)parentEnd).GetParent();
			return returnValue;
		}
		/// <summary>
		/// Nested function behind edvDebugPause(line, localValues, thisObject). It hands control to
		/// EDVDebug.Pause repeatedly. Each string returned is evaluated, and its result, or an
		/// "Error : " message, becomes localValues for the next Pause. A null return ends the loop.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(
			object @this, 
			Microsoft.JScript.Vsa.VsaEngine v, 
			int line, 
			object localValues, 
			object thisObject) {
			object msg = null, returnValue = null;
			ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
			string toEval;
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)((StackFrame)
				_parent).localVars[2];
			((ScriptObject)_parent).GetParent();
			// The debug id is 0 when the request data tests as missing. The this object passed on
			// falls back to the helper's own @this when thisObject is null or DBNull.Value.
			while ((((toEval = EDV.EDVServer.EDVDebug.Pause(
				(Microsoft.JScript.Equality.JScriptEquals(
					edvJSData, 
					DBNull.Value) ? (long)0 : edvJSData.edvDebugId), 
				line, 
				localValues, 
				((Microsoft.JScript.Equality.JScriptEquals(
					thisObject, 
					null) || Microsoft.JScript.Equality.JScriptEquals(
					thisObject, 
					DBNull.Value)) ? @this : thisObject))))!= null)) {
				try {
					// Slot 2 of the parent frame is refreshed so evaluated code that reads
					// edvJSData sees the current value.
					ScriptObject parentBefore = v.ScriptObjectStackTop().
						GetParent();
					((StackFrame)parentBefore).localVars[2] = edvJSData;
					((ScriptObject)parentBefore).GetParent();
					// Unlike the other helpers, this one has a frame of its own at the stack top,
					// laid out as declared (0 line through 6 edvJSData). Its locals are written
					// there so evaluated code can read and change them.
					object[] localsBefore = ((StackFrame)v.ScriptObjectStackTop()).
						localVars;
					localsBefore[0] = line;
					localsBefore[1] = localValues;
					localsBefore[2] = thisObject;
					localsBefore[3] = toEval;
					localsBefore[4] = msg;
					localsBefore[5] = returnValue;
					localsBefore[6] = edvJSData;
					// Evaluates the debugger's string in the current engine, which makes the
					// locals above and the enclosing frame visible to it.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(
						toEval, 
						v);
					ScriptObject parentAfter = v.ScriptObjectStackTop().
						GetParent();
					edvJSData = (EDVServer.EDVJSData)((StackFrame)parentAfter).
						localVars[2];
					((ScriptObject)parentAfter).GetParent();
					// Reads the locals back after eval, since the evaluated code may have assigned
					// any of them.
					object[] localsAfter = ((StackFrame)v.ScriptObjectStackTop()).
						localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(
						localsAfter[0], 
						System.TypeCode.Int32, 
						false);
					localValues = localsAfter[1];
					thisObject = localsAfter[2];
					toEval = Microsoft.JScript.Convert.ToString(
						localsAfter[3], 
						true);
					msg = localsAfter[4];
					returnValue = localsAfter[5];
					edvJSData = (EDVServer.EDVJSData)localsAfter[6];
					// The eval result replaces localValues after the read-back. For example,
					// evaluating "1+1" sends 2 to the next Pause, even if the evaluated code also
					// assigned localValues.
					localValues = evaluated;
				}
				catch (System.Exception ex) {
					// A failing eval does not end the loop: its exception value becomes the
					// message "Error : " plus its text, which is shown at the next Pause.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(
						ex, 
						v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(
						msg, 
						true);
				}
			}
			// Once the loop ends, the latest request data goes back to parent slot 2 and all
			// locals back to this helper's frame, so both frames match the final values.
			ScriptObject parentEnd = v.ScriptObjectStackTop().GetParent();
			((StackFrame)parentEnd).localVars[2] = edvJSData;
			((ScriptObject)parentEnd).GetParent();
			object[] localsEnd = ((StackFrame)v.ScriptObjectStackTop()).localVars;
			localsEnd[0] = line;
			localsEnd[1] = localValues;
			localsEnd[2] = thisObject;
			localsEnd[3] = toEval;
			localsEnd[4] = msg;
			localsEnd[5] = returnValue;
			localsEnd[6] = edvJSData;
		}
	}
}
