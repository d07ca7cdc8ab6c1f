/*
 * Renders an HTML fragment for a client: an error block for each of two error variables that is
 * set, a heading with a link that clears a log queue, the queue's entries in reverse order inside
 * a pre, and then the output of another variable's Where. The script text in _edvjsc_source lists
 * these steps, and Where carries them out in C# through the Microsoft.JScript runtime. Where
 * pushes a stack frame and fills its slots with the call arguments and a set of nested script
 * functions. The nested static methods read and write those same slots through OuterLocals. All
 * output goes through echo into a StringBuilder held in slot 3, which becomes the return value,
 * and the frame is popped in a finally block.
 */
using System;
using System.Data;
using System.Text;
using EDV;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{ 
	/// <summary>
	/// Script-backed JSCVariable. Its constructor attaches it to the parent of the given variable,
	/// and its Where override produces the HTML text.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__SYSTEM_EDVAPPLI_LOG_HTML__WHERE : JSCVariable 
	{ 	
		/// <summary>
		/// Script text, set once by the static constructor. No member shown here reads it again.
		/// </summary>
		public static Object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016683213e+21;
		public static int _edvjsc_line;
		
		/// <summary>
		/// Runs once for the type before first use and fills the two static fields. _edvjsc_time is
		/// a const and needs no setup.
		/// </summary>
		static __VELDETEC__SYSTEM_EDVAPPLI_LOG_HTML__WHERE()
		{
			_edvjsc_source = "var value = edvar(\".{VELDETEC}.SYSTEM.DB.VERSION.ERROR\").Value;\r\nif(value){\r\necho(\"<pre class=\\\"edvError\\\">Erreur de mise à jour de version : \\r\\n\\t\");\r\necho(value);\r\necho(\"</pre>\");\r\n}\r\nvalue = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.ERRORS\").Value;\r\nif(value){\r\necho(\"<pre class=\\\"edvError\\\">Erreur lors du contrôle du chargement de l'application : \\r\\n\\t\");\r\necho(value);\r\necho(\"</pre>\");\r\n}\r\necho(\"<h4 style=\\\"display:inline; margin-right:12px;\\\">\");\r\necho(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.LOG.HTML\").Name);\r\necho(\"</h4><small><a class=\\\"edvicon edvimgDelete\\\" onclick=\\\"edvSend('\");\r\necho(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.LOG.LOGQUEUE.CLEAR\").Name);\r\necho(\"=1'); $(this).parent().nextAll('pre:first').remove();\\\">effacer</a></small>\\r\\n<pre>\\r\\n\");\r\n\r\nvar sLog = new StringBuilder();\r\nvar arr = (edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.LOG.LOGQUEUE\").Value).ToArray();\r\nfor(var i : int = arr.length-1; i >= 0; i--) {\r\n\tsLog.Append(newline + arr[i]);\r\n}\r\necho(edvTools.EscapeHtml(sLog.Replace(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI\").Domain,\"\").ToString()));\r\necho(\"</pre>\\r\\n\\r\\n\");\r\necho(edvar(\".{VELDETEC}.SYNCHRO.LOG.HTML\").Where(edvClient));"; 
			_edvjsc_line = 38771; 
		} 
		
		/// <summary>
		/// The given variable v is not kept; its Parent becomes base.me. When that parent compares
		/// equal to DBNull.Value under JScript equality, the constructor returns with base.me
		/// already set but without registering this object as the parent's jscObject.
		/// </summary>
		public  __VELDETEC__SYSTEM_EDVAPPLI_LOG_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{ 
			IVariable parent;
			base.me = (EDV.EDVServer.Variable)(parent = v.Parent);
			if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) return;
			
			base.me.jscObject =  (EDV.EDVServer.EDVJSC.JSCVariable)this; 
		} 
		
		/// <summary>
		/// Binds a script-visible function called name to the static method methodName of this
		/// class. It takes the parameter names, the slot layout of the function's frame (fields)
		/// and its script text. Here mustSaveStackLocals is true only for edvDebugPause.
		/// </summary>
		private static ScriptFunction DeclareFunction(Microsoft.JScript.Vsa.VsaEngine engine, string name, string methodName, string[] parameters, JSLocalField[] fields, bool mustSaveStackLocals, string text)
		{
			return FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_LOG_HTML__WHERE).TypeHandle, name, methodName, parameters, fields, mustSaveStackLocals, false, text, null, engine);
		}
		
		/// <summary>
		/// Returns the default this object of the scope on top of the engine's scope stack.
		/// CallFunction and the indexing in the log loop pass it as the this of their late-bound
		/// calls.
		/// </summary>
		private static object DefaultThisObject(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
		}
		
		/// <summary>
		/// Late-bound call of a function value, such as a ScriptFunction taken from Where's slots,
		/// with the arguments passed as given.
		/// </summary>
		private static object CallFunction(Microsoft.JScript.Vsa.VsaEngine engine, object function, params object[] args)
		{
			return LateBinding.CallValue(DefaultThisObject(engine), function, args, false, false, engine);
		}
		
		/// <summary>
		/// Looks up the member name on target at run time and calls it with args. Target is first
		/// converted to a JScript object, so a string or number value is wrapped before methods
		/// such as ToString or EndsWith are looked up.
		/// </summary>
		private static object CallMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name, params object[] args)
		{
			LateBinding binding = new LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.Call(args, false, false, engine);
		}
		
		/// <summary>
		/// Reads the member name of target at run time, using the same conversion as CallMember.
		/// </summary>
		private static object GetMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name)
		{
			LateBinding binding = new LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.GetNonMissingValue();
		}
		
		/// <summary>
		/// Returns the locals array of the scope just under the top of the engine's scope stack.
		/// Each nested static method uses it to reach the slots Where filled, so it must run while
		/// that method's own scope is on top with Where's frame directly below.
		/// </summary>
		private static object[] OuterLocals(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((StackFrame)((object)engine.ScriptObjectStackTop().GetParent())).localVars;
		}
		
		/// <summary>
		/// Returns the echoed text, or DBNull.Value when nothing was echoed. The order matters: the
		/// frame is pushed first, then the nested functions are declared and stored in its slots,
		/// and only then are they called, because every nested function reads its context from
		/// these slots.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) 
		{ 
			object _return_value = default(object);
			Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)(this)).GetEngine();
			
			// Slot layout of this call's frame: 23 slots, numbered 0 to 22. The indices used below
			// and in the nested methods (0 client, 2 data, 3 echo buffer, 4 echo function) must
			// match these positions.
			StackFrame.PushStackFrameForMethod(this,new JSLocalField[]{
			new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle ,0),
			new JSLocalField( "edvSender", typeof(EDV.EDVServer.Variable).TypeHandle ,1),
			new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle ,2),
			new JSLocalField( "_echocode", typeof(System.Text.StringBuilder).TypeHandle ,3),
			new JSLocalField( "echo", typeof(ScriptFunction).TypeHandle ,4),
			new JSLocalField( "edvechocode", typeof(ScriptFunction).TypeHandle ,5),
			new JSLocalField( "edvechocodelinked", typeof(ScriptFunction).TypeHandle ,6),
			new JSLocalField( "edvcodelinked", typeof(ScriptFunction).TypeHandle ,7),
			new JSLocalField( "edvar", typeof(ScriptFunction).TypeHandle ,8),
			new JSLocalField( "edvarlinked", typeof(ScriptFunction).TypeHandle ,9),
			new JSLocalField( "edvarvalue", typeof(ScriptFunction).TypeHandle ,10),
			new JSLocalField( "edvarvalueserialized", typeof(ScriptFunction).TypeHandle ,11),
			new JSLocalField( "edvarname", typeof(ScriptFunction).TypeHandle ,12),
			new JSLocalField( "edvnew", typeof(ScriptFunction).TypeHandle ,13),
			new JSLocalField( "edvcode", typeof(ScriptFunction).TypeHandle ,14),
			new JSLocalField( "edvDebugPause", typeof(ScriptFunction).TypeHandle ,15),
			new JSLocalField( "session", typeof(System.Object).TypeHandle ,16),
			new JSLocalField( "arguments", typeof(System.Object).TypeHandle ,17),
			new JSLocalField( "value", typeof(System.Object).TypeHandle ,18),
			new JSLocalField( "sLog", typeof(System.Text.StringBuilder).TypeHandle ,19),
			new JSLocalField( "arr", typeof(System.Object).TypeHandle ,20),
			new JSLocalField( "i", typeof(int).TypeHandle ,21),
			new JSLocalField( "return value", typeof(System.Object).TypeHandle ,22)},engine);
			// The try makes sure the frame pushed above is popped even when a lookup or a nested
			// call throws, which keeps the engine's scope stack balanced.
			try {
				// Each DeclareFunction call pairs a script name with the static method below that
				// implements it. The field list gives the function's own slots followed by the
				// outer names it reads, such as _echocode here.
				ScriptFunction echo = DeclareFunction(engine, "echo", "Echo", new string[]{"expr", "newLine"}, new JSLocalField[]{
					new JSLocalField("expr", typeof(object).TypeHandle, 0),
					new JSLocalField("newLine", typeof(bool).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false,
					"function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}");
				ScriptFunction edvechocode = DeclareFunction(engine, "edvechocode", "EdvEchoCode", new string[]{"pvar", "args"}, new JSLocalField[]{
					new JSLocalField("pvar", typeof(object).TypeHandle, 0),
					new JSLocalField("args", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(string).TypeHandle, 2),
					new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false,
					"function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}");
				ScriptFunction edvechocodelinked = DeclareFunction(engine, "edvechocodelinked", "EdvEchoCodeLinked", new string[]{"pvarlink", "psubvar"}, new JSLocalField[]{
					new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new JSLocalField("varName", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
					new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)}, false,
					"function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}");
				ScriptFunction edvcodelinked = DeclareFunction(engine, "edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink", "psubvar"}, new JSLocalField[]{
					new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false,
					"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}");
				ScriptFunction edvar = DeclareFunction(engine, "edvar", "Edvar", new string[]{"varName", "edvSender"}, new JSLocalField[]{
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false,
					"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}");
				ScriptFunction edvarlinked = DeclareFunction(engine, "edvarlinked", "EdvarLinked", new string[]{"varLinkName"}, new JSLocalField[]{
					new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
					new JSLocalField("return value", typeof(IVariable).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false,
					"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}");
				ScriptFunction edvarvalue = DeclareFunction(engine, "edvarvalue", "EdvarValue", new string[]{"varName"}, new JSLocalField[]{
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("return value", typeof(object).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false,
					"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}");
				ScriptFunction edvarvalueserialized = DeclareFunction(engine, "edvarvalueserialized", "EdvarValueSerialized", new string[]{"varName"}, new JSLocalField[]{
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("value", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false,
					"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}");
				ScriptFunction edvarname = DeclareFunction(engine, "edvarname", "EdvarName", new string[]{"varName", "edvSender"}, new JSLocalField[]{
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(string).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false,
					"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}");
				ScriptFunction edvnew = DeclareFunction(engine, "edvnew", "EdvNew", new string[]{"source", "newName"}, new JSLocalField[]{
					new JSLocalField("source", typeof(object).TypeHandle, 0),
					new JSLocalField("newName", typeof(string).TypeHandle, 1),
					new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false,
					"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}");
				ScriptFunction edvcode = DeclareFunction(engine, "edvcode", "EdvCode", new string[]{"pvar", "args"}, new JSLocalField[]{
					new JSLocalField("pvar", typeof(object).TypeHandle, 0),
					new JSLocalField("args", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false,
					"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}");
				// Only this declaration passes true for mustSaveStackLocals. That matches the
				// HasStackFrame attribute on EdvDebugPause, which writes into its own frame before
				// and after each evaluation.
				ScriptFunction edvDebugPause = DeclareFunction(engine, "edvDebugPause", "EdvDebugPause", new string[]{"line", "localValues", "thisObject"}, new JSLocalField[]{
					new JSLocalField("line", typeof(int).TypeHandle, 0),
					new JSLocalField("localValues", typeof(object).TypeHandle, 1),
					new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
					new JSLocalField("toEval", typeof(string).TypeHandle, 3),
					new JSLocalField("msg:515", typeof(object).TypeHandle, 4),
					new JSLocalField("return value", typeof(object).TypeHandle, 5),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true,
					"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}");
				
				// Slot 3 starts as null so that echo creates the buffer lazily. If nothing is
				// echoed, the return value ends up as DBNull.Value.
				object[] locals = ((StackFrame)((object)engine.ScriptObjectStackTop())).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = null;
				locals[4] = echo;
				locals[5] = edvechocode;
				locals[6] = edvechocodelinked;
				locals[7] = edvcodelinked;
				locals[8] = edvar;
				locals[9] = edvarlinked;
				locals[10] = edvarvalue;
				locals[11] = edvarvalueserialized;
				locals[12] = edvarname;
				locals[13] = edvnew;
				locals[14] = edvcode;
				locals[15] = edvDebugPause;
				// The session and arguments slots stay null when the client or the data is null.
				locals[16] = (edvClient != null) ? (object)edvClient.jsObject : null;
				locals[17] = (edvJSData != null) ? (object)edvJSData.Arguments : null;
				locals[21] = 0;
				
				// Looks the variable up through the script's edvar function, then reads its Value
				// by late binding.
				object value = GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.SYSTEM.DB.VERSION.ERROR"), "Value");
				// Uses JScript truthiness, so a null, false, zero or empty value skips the block.
				// Any other value is echoed inside a pre with class edvError.
				if(Microsoft.JScript.Convert.ToBoolean(value, true))
				{
					CallFunction(engine, echo, "<pre class=\"edvError\">Erreur de mise à jour de version : \r\n\t");
					CallFunction(engine, echo, value);
					CallFunction(engine, echo, "</pre>");
				}
				// Same check for the second error variable, reusing value.
				value = GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.ERRORS"), "Value");
				if(Microsoft.JScript.Convert.ToBoolean(value, true))
				{
					CallFunction(engine, echo, "<pre class=\"edvError\">Erreur lors du contrôle du chargement de l'application : \r\n\t");
					CallFunction(engine, echo, value);
					CallFunction(engine, echo, "</pre>");
				}
				// The heading shows the Name of the log HTML variable, not its value.
				CallFunction(engine, echo, "<h4 style=\"display:inline; margin-right:12px;\">");
				CallFunction(engine, echo, GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.LOG.HTML"), "Name"));
				// The link's onclick calls edvSend with the Name of the LOGQUEUE.CLEAR variable
				// (echoed next) followed by =1. It then removes, in the browser, the first pre
				// that follows the link's parent small element, which is the log pre opened right
				// after.
				CallFunction(engine, echo, "</h4><small><a class=\"edvicon edvimgDelete\" onclick=\"edvSend('");
				CallFunction(engine, echo, GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.LOG.LOGQUEUE.CLEAR"), "Name"));
				CallFunction(engine, echo, "=1'); $(this).parent().nextAll('pre:first').remove();\">effacer</a></small>\r\n<pre>\r\n");
				
				StringBuilder sLog = new StringBuilder();
				// Calls ToArray on the queue's Value by late binding. The resulting array is
				// measured and indexed by late binding too.
				object arr = CallMember(engine, GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.LOG.LOGQUEUE"), "Value"), "ToArray");
				// Counts down from length-1 to 0, so entries appear in reverse array order: for
				// [a, b, c] the text is newline+c, newline+b, newline+a. For an empty array i
				// starts at -1 and the body never runs. The length is converted to a Number and
				// coerced to Int32 before the subtraction result is used.
				for(int i = (int)Microsoft.JScript.Convert.Coerce2(Microsoft.JScript.Convert.ToNumber(GetMember(engine, arr, "length")) - 1, TypeCode.Int32, false); i >= 0; i--) {
					// Passing true as the bracket flag reads arr[i] instead of calling arr. Each
					// entry is converted to a string with JScript rules.
					sLog.Append(newline + Microsoft.JScript.Convert.ToString(LateBinding.CallValue(DefaultThisObject(engine), arr, new object[]{i}, false, true, engine), true));
				}
				// Every occurrence of the application variable's Domain is removed from the
				// collected text. The remainder goes through edvTools.EscapeHtml before being
				// echoed inside the pre.
				string domain = Microsoft.JScript.Convert.ToString(GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI"), "Domain"), true);
				CallFunction(engine, echo, edvTools.EscapeHtml(sLog.Replace(domain, "").ToString()));
				CallFunction(engine, echo, "</pre>\r\n\r\n");
				// Appends, after the log, the output of the SYNCHRO log variable's Where for the
				// same client. The result passes through echo's type switch, so a DBNull result
				// echoes nothing.
				CallFunction(engine, echo, CallMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.SYNCHRO.LOG.HTML"), "Where", edvClient));
				
				// Reads slot 3 rather than a C# local, because echo stores its buffer back into
				// that slot.
				StringBuilder echoCode = (StringBuilder)locals[3];
				_return_value = (echoCode != null) ? (object)echoCode.ToString() : System.DBNull.Value;
				// Slot 22 mirrors the return value in the frame.
				locals[22] = _return_value;
			}
			finally{((INeedEngine)(this)).GetEngine().PopScriptObject();
			} return _return_value; 
		} 
		
		/// <summary>
		/// Converts expr to text and appends it to the shared buffer in Where's slot 3.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, Object expr, bool newLine)
		{ 
			System.Text.StringBuilder echoCode = (System.Text.StringBuilder)OuterLocals(v)[3];
			// Switches on JScript typeof. Strings pass through, booleans become "true" or "false",
			// and datetime and other objects use ToString. Undefined becomes "", as does any value
			// equal to DBNull.Value under JScript equality.
			switch(Microsoft.JScript.Typeof.JScriptTypeof(expr)){ 
				case "string" : break;
				case "boolean" : expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false"; break;
				case "datetime" : expr = CallMember(v, expr, "ToString"); break;
				case "undefined" : expr = ""; break;
				default : expr = Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value) ? "" : CallMember(v, expr, "ToString"); break;
			}
			// Creates the buffer on first use. The write-back below stores it in the slot, so
			// later calls and Where all share one builder.
			if (echoCode == null) echoCode = new System.Text.StringBuilder();
			// With newLine the text is appended followed by a line break; otherwise the value goes
			// to StringBuilder.Append(object).
			if (newLine) echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			else echoCode.Append(expr);
			OuterLocals(v)[3] = echoCode;
		} 
		
		/// <summary>
		/// Runs edvServer.edvcode on pvar and echoes the result instead of returning it. It always
		/// returns null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
		{ 
			object[] outerLocals = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(outerLocals[4], v);
			// A non-null args is wrapped in a new EDVJSData. Otherwise the caller's EDVJSData from
			// slot 2 is passed on.
			CallFunction(v, echo, EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
			return null;
		} 
		
		/// <summary>
		/// Two-step lookup: the Value of the variable named pvarlink, as a string, names the
		/// variable whose code is run and echoed.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{ 
			object[] outerLocals = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(outerLocals[4], v);
			object varName = CallMember(v, EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString");
			// psubvar is appended only when it is non-empty and not already at the end. A value of
			// "A.B" with ".X" becomes "A.B.X", while a value of "A.B.X" stays unchanged.
			if(!string.IsNullOrEmpty(psubvar))
			{
				if(!Microsoft.JScript.Convert.ToBoolean(CallMember(v, varName, "EndsWith", psubvar), true))
					varName = Microsoft.JScript.Convert.ToString(varName, true) + psubvar;
			}
			CallFunction(v, echo, EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData));
		} 
		
		/// <summary>
		/// Like EdvEchoCodeLinked, but returns the edvcode result and always appends psubvar, with
		/// no EndsWith check. "A.B" with ".X" gives "A.B.X", and "A.B.X" with ".X" gives "A.B.X.X".
		/// A null psubvar adds nothing, since string.Concat treats null as empty.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{ 
			object[] outerLocals = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			object linkedName = CallMember(v, EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString");
			return EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(linkedName, true), psubvar), edvClient, edvJSData);
		} 
		
		/// <summary>
		/// A non-null edvSender is searched through its indexer, without client or data. Otherwise
		/// the name is resolved by edvServer.edvar with the client and data from Where's slots.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{ 
			object[] outerLocals = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			if (edvSender != null)
				return edvSender[varName];
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		} 
		
		/// <summary>
		/// Resolves varLinkName, converts its Value to a string, and resolves that string as a
		/// second variable name.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{ 
			object[] outerLocals = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			object linkedName = CallMember(v, EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString");
			return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkedName, true), edvClient, edvJSData);
		} 
		
		/// <summary>
		/// Returns only the Value of the variable resolved with the slot-0 client and slot-2 data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{ 
			object[] outerLocals = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		} 
		
		/// <summary>
		/// Returns the named variable's ValueSerialized, except that a value whose type is an array
		/// becomes DBNull.Value.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{ 
			object[] outerLocals = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			System.Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			object isArray = GetMember(v, CallMember(v, value, "GetType"), "IsArray");
			return Microsoft.JScript.Convert.ToBoolean(isArray, true) ? (object)(System.DBNull.Value) : value;
		} 
		
		/// <summary>
		/// Same two lookup paths as Edvar, but returns only the Name.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{ 
			object[] outerLocals = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			if (edvSender != null)
				return edvSender[varName].Name;
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		} 
		
		/// <summary>
		/// Reads only the client slot. Without newName, the variable built by Variable.FromModel
		/// from source is returned as is; with one, the client clones it under that name.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, Object source, string newName)
		{ 
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)OuterLocals(v)[0];
			if (newName == null) return EDV.EDVServer.Variable.FromModel(source);
			return edvClient.Clone((IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
		} 
		
		/// <summary>
		/// A non-null args replaces the current data with new EDVJSData(args) for this call only;
		/// slot 2 is left unchanged.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{ 
			object[] outerLocals = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		} 
		
		/// <summary>
		/// Hands control to EDVDebug.Pause in a loop. Each non-null string it returns is evaluated
		/// in this function's scope, and the result becomes localValues for the next Pause. The
		/// loop ends when Pause returns null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{ 
			object message = null;
			object returnValue = null;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)OuterLocals(v)[2];
			string toEval;
			// The debug id is 0 when there is no EDVJSData. A thisObject that is null or equal to
			// DBNull.Value is replaced by this call's own this.
			while((toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData != null ? edvJSData.edvDebugId : 0L, line, localValues,
				(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject)) != null)
			{
				try {
					// Before evaluation, the outer slot 2 and this frame's slots are refreshed
					// from the C# variables, so the evaluated text can read the current values by
					// name.
					OuterLocals(v)[2] = edvJSData;
					object[] ownLocals = ((StackFrame)((object)v.ScriptObjectStackTop())).localVars;
					ownLocals[0] = line;
					ownLocals[1] = localValues;
					ownLocals[2] = thisObject;
					ownLocals[3] = toEval;
					ownLocals[4] = message;
					ownLocals[5] = returnValue;
					ownLocals[6] = edvJSData;
					// Evaluates the text in the engine's current scope. Afterwards the slots are
					// read back, so assignments in the text to line, thisObject, message or
					// edvJSData carry into the next round.
					object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					ownLocals = ((StackFrame)((object)v.ScriptObjectStackTop())).localVars;
					// Coerced to Int32 because the evaluated text can store any value in the line
					// slot.
					line = (int)Microsoft.JScript.Convert.Coerce2(ownLocals[0], TypeCode.Int32, false);
					thisObject = ownLocals[2];
					message = ownLocals[4];
					returnValue = ownLocals[5];
					edvJSData = (EDV.EDVServer.EDVJSData)ownLocals[6];
					localValues = result;
				} 
				catch (Exception e) {
					message = Microsoft.JScript.Try.JScriptExceptionValue(e, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(message, true);
				}
			}
			// After the loop, the final values are written once more to the outer slot 2 and to
			// this frame, leaving both matching the C# variables.
			OuterLocals(v)[2] = edvJSData;
			object[] finalLocals = ((StackFrame)((object)v.ScriptObjectStackTop())).localVars;
			finalLocals[0] = line;
			finalLocals[1] = localValues;
			finalLocals[2] = thisObject;
			finalLocals[3] = toEval;
			finalLocals[4] = message;
			finalLocals[5] = returnValue;
			finalLocals[6] = edvJSData;
		} 
		
	}
}
