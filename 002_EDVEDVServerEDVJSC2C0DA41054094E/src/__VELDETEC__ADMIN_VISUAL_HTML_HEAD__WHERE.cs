/*
 * Builds an HTML head fragment by running a fixed sequence of script steps inside a JScript
 * engine. Where merges default options into the caller's arguments and asks the variable at
 * .{APPLICATIONS}.EDVSTATS.VISUAL.HTML.HEAD for its own Where output. It then appends four script
 * tags that carry the system version and an inline ready handler. Where pushes a stack frame with
 * twenty local slots, and every nested static helper finds that frame as the parent of the
 * engine's top scope, reading and writing slots by fixed index. Echo collects all output in a
 * StringBuilder kept in slot 3, which Where turns into its return value before popping the frame
 * in finally.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer.EDVJSC;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script-backed variable whose Where call renders head markup; the static helpers below are
	/// the script's nested functions and share Where's stack frame rather than instance state.
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_VISUAL_HTML_HEAD__WHERE: EDV.EDVServer.EDVJSC.JSCVariable
	{
		
		public const Double _edvjsc_time = 1.8331867016676959E21;
		/// <summary>
		/// Holds the script text whose steps Where performs one for one; only the static
		/// constructor assigns it.
		/// </summary>
		public static Object _edvjsc_source;
		public static Int32 _edvjsc_line;

		/// <summary>
		/// Runs once before the type is first used and fills the two mutable static fields.
		/// </summary>
		static __VELDETEC__ADMIN_VISUAL_HTML_HEAD__WHERE()
		{
			_edvjsc_source = "arguments = edvjs.Extend({\r\n\t\"miniJS\" : true\r\n\t, \"headCheckJS\" : false\r\n\t, \"UI\" : true\r\n\t, \"$form\" : true\r\n\t}, arguments);\r\necho(edvar(\".{APPLICATIONS}.EDVSTATS.VISUAL.HTML.HEAD\").Where(arguments, edvSender, edvClient));\r\necho(\"\\r\\n\");\r\nvar version = edv.Veldetec.System.version();\r\necho(\"<script type=\\\"text/javascript\\\" src=\\\".js?edvcode=.{Veldetec}.edvStats.Visual.HTML.js&edvwbsrv=cache,\");\r\necho(version);\r\necho(\"\\\"></script>\\r\\n<script type=\\\"text/javascript\\\" src=\\\".js?edvcode=.{Veldetec}.Admin.Visual.HTML.js&edvwbsrv=cache,\");\r\necho(version);\r\necho(\"\\\"></script>\\r\\n<script type=\\\"text/javascript\\\" src=\\\".js?edvcode=.{Veldetec}.Admin.CodeBarres.HTML.js&edvwbsrv=cache,\");\r\necho(version);\r\necho(\"\\\"></script>\\r\\n<script src=\\\".js?edvcode=.{Veldetec}.Admin.Saisie.QuotasDateGrp.HTML.js&edvwbsrv=cache,\");\r\necho(version);\r\necho(\"\\\" type=\\\"text/javascript\\\"></script>\\r\\n\\r\\n<script>\\r\\nedv.ready(function(){ $(document.body).edvExpander(); });\\r\\n</script>\\r\\n\");";
			_edvjsc_line = 12232;
		}

		void InitializeMembers()
		{
			
		}

		/// <summary>
		/// Links the parent of v back to this object, so the parent variable can reach this script
		/// object through its jscObject member; v itself is not kept.
		/// </summary>
		public __VELDETEC__ADMIN_VISUAL_HTML_HEAD__WHERE( EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient )
		{
			InitializeMembers();
			
			IVariable parent;
			// Both me and the local parent get v.Parent; me is then cast to Variable for the
			// jscObject assignment.
			me = (Variable)(parent = v.Parent);
			// In JScript a null value is DBNull.Value, so this is the null test: with no parent
			// there is nothing to link and the object stays unattached.
			if ((Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value) != false))
			{
				return;
			}
			
			// Only reached when a parent exists, so jscObject is never set on a null me.
			me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
		}

		/// <summary>
		/// Invokes the echo script function with the current scope's default this object and a
		/// single argument. No newLine is passed; a missing JScript argument arrives as undefined
		/// and converts to false, so text is appended with no line break.
		/// </summary>
		static void CallEcho(VsaEngine engine, Microsoft.JScript.ScriptFunction echo, global::System.Object expr)
		{
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{expr}, false, false, engine);
		}

		/// <summary>
		/// Carries out the head script and returns the text gathered by echo, or DBNull.Value if
		/// nothing was echoed. HasStackFrame makes the method own the frame pushed below, and every
		/// nested helper relies on that frame's slot layout.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object Where (EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// The engine supplies the scope stack that the nested helpers walk to find this
			// method's locals.
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			global::System.Object returnValue = null;
			// Declares the frame's twenty slots in a fixed order: 0 edvClient, 1 edvSender, 2
			// edvJSData, 3 _echocode, 4 echo, 5 to 15 the helper functions, 16 session, 17
			// arguments, 18 version, 19 return value. The helpers read slots by these indices, so
			// reordering this list without updating every helper breaks them.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new JSLocalField[]{new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("_echocode", typeof(global::System.Text.StringBuilder).TypeHandle, 3), new JSLocalField("echo", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 4), new JSLocalField("edvechocode", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 5), new JSLocalField("edvechocodelinked", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 6), new JSLocalField("edvcodelinked", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 7), new JSLocalField("edvar", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 8), new JSLocalField("edvarlinked", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 9), new JSLocalField("edvarvalue", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 10), new JSLocalField("edvarvalueserialized", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 11), new JSLocalField("edvarname", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 12), new JSLocalField("edvnew", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 13), new JSLocalField("edvcode", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 14), new JSLocalField("edvDebugPause", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 15), new JSLocalField("session", typeof(global::System.Object).TypeHandle, 16), new JSLocalField("arguments", typeof(global::System.Object).TypeHandle, 17), new JSLocalField("version", typeof(global::System.Object).TypeHandle, 18), new JSLocalField("return value", typeof(global::System.Object).TypeHandle, 19), }, engine);
			try
			{
				// Binds the script name echo to the static Echo method below; the field list names
				// its own parameters plus _echocode, the enclosing variable it reads and writes,
				// and the string is the function's script text.
				Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_HEAD__WHERE).TypeHandle, "echo", "Echo", new String[]{"expr", "newLine"}, new JSLocalField[]{new JSLocalField("expr", typeof(global::System.Object).TypeHandle, 0), new JSLocalField("newLine", typeof(global::System.Boolean).TypeHandle, 1), new JSLocalField("return value", typeof(global::System.Object).TypeHandle, 2), new JSLocalField("_echocode", typeof(global::System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				// The remaining declarations follow the same pattern: each script name maps to one
				// static method of this type, and each field list includes the enclosing locals
				// (edvClient, edvJSData, echo) that method pulls from the parent frame.
				Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new String[]{"pvar", "args"}, new JSLocalField[]{new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new JSLocalField("args", typeof(global::System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(global::System.String).TypeHandle, 2), new JSLocalField("echo", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new String[]{"pvarlink", "psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink", typeof(global::System.String).TypeHandle, 0), new JSLocalField("psubvar", typeof(global::System.String).TypeHandle, 1), new JSLocalField("varName", typeof(global::System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new String[]{"pvarlink", "psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink", typeof(global::System.String).TypeHandle, 0), new JSLocalField("psubvar", typeof(global::System.String).TypeHandle, 1), new JSLocalField("return value", typeof(global::System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvar", "EdvAr", new String[]{"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(global::System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarlinked", "EdvArLinked", new String[]{"varLinkName"}, new JSLocalField[]{new JSLocalField("varLinkName", typeof(global::System.String).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarvalue", "EdvArValue", new String[]{"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(global::System.String).TypeHandle, 0), new JSLocalField("return value", typeof(global::System.Object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarvalueserialized", "EdvArValueSerialized", new String[]{"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(global::System.String).TypeHandle, 0), new JSLocalField("value", typeof(global::System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(global::System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarname", "EdvArName", new String[]{"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(global::System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(global::System.String).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvnew", "EdvNew", new String[]{"source", "newName"}, new JSLocalField[]{new JSLocalField("source", typeof(System.Object).TypeHandle, 0), new JSLocalField("newName", typeof(global::System.String).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvcode", "EdvCode", new String[]{"pvar", "args"}, new JSLocalField[]{new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new JSLocalField("args", typeof(global::System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(global::System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// Unlike the other helpers, edvDebugPause is declared with its own locals such as
				// toEval and msg, which EdvDebugPause copies into its own stack frame around each
				// eval.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new String[]{"line", "localValues", "thisObject"}, new JSLocalField[]{new JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new JSLocalField("localValues", typeof(global::System.Object).TypeHandle, 1), new JSLocalField("thisObject", typeof(global::System.Object).TypeHandle, 2), new JSLocalField("toEval", typeof(global::System.String).TypeHandle, 3), new JSLocalField("msg:171", typeof(global::System.Object).TypeHandle, 4), new JSLocalField("return value", typeof(global::System.Object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// Late bindings resolve a member by name at run time on whatever object is later
				// assigned to obj; Where uses them for the head variable's Where and for the
				// edv.Veldetec.System.version chain.
				Microsoft.JScript.LateBinding whereMember = new Microsoft.JScript.LateBinding("Where");
				Microsoft.JScript.LateBinding veldetecMember = new Microsoft.JScript.LateBinding("Veldetec");
				Microsoft.JScript.LateBinding systemMember = new Microsoft.JScript.LateBinding("System");
				Microsoft.JScript.LateBinding versionMember = new Microsoft.JScript.LateBinding("version");
				// session becomes the client's jsObject, or null when there is no client, so a
				// missing client does not throw here.
				global::System.Object session = ((!(Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) != false)) ? edvClient.jsObject : ((global::System.Object)(null)));
				// arguments likewise falls back to null when no edvJSData was supplied; Extend
				// below then receives null as its second value.
				global::System.Object arguments = ((!(Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) != false)) ? edvJSData.Arguments : ((global::System.Object)(null)));

				// The stack frame holds the script locals; nested functions read and update them there.
				global::System.Object[] frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				frame[0] = edvClient;
				frame[1] = edvSender;
				frame[2] = edvJSData;
				// Slot 3 starts null so the first Echo call creates the StringBuilder; if no echo
				// ran, Where sees null there at the end and returns DBNull.Value.
				frame[3] = null;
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
				// The version slot is filled only after the edv.Veldetec.System.version() call
				// further down.
				frame[18] = null;
				frame[19] = null;

				// Builds the default options object: miniJS true, headCheckJS false, UI true and
				// $form true.
				JSObject options = engine.GetOriginalObjectConstructor().ConstructObject();
				options.SetMemberValue2("miniJS", true);
				options.SetMemberValue2("headCheckJS", false);
				options.SetMemberValue2("UI", true);
				options.SetMemberValue2("$form", true);
				// Extend receives the defaults first and the caller's arguments second; its merged
				// result replaces slot 17, so later steps see the merged object, not the raw
				// caller arguments.
				global::System.Object[] extendArguments = new Object[2];
				extendArguments[0] = options;
				extendArguments[1] = frame[17];
				frame[17] = EDV.EDVServer.edvjs.Extend(extendArguments);

				// Calls the edvar helper with only a path, so no sender is given and EdvAr
				// resolves it through edvServer.edvar using this frame's client and data.
				global::System.Object headVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[]{".{APPLICATIONS}.EDVSTATS.VISUAL.HTML.HEAD"}, false, false, engine);
				// The resolved variable becomes the target of the late-bound Where call;
				// Convert.ToObject wraps it so the member can be looked up at run time.
				whereMember.obj = Microsoft.JScript.Convert.ToObject(headVariable, engine);
				// Passes merged arguments, sender and client in that order, which differs from
				// this method's own parameter order (client, sender, data).
				global::System.Object headCode = whereMember.Call(new System.Object[]{frame[17], frame[1], frame[0]}, false, false, engine);
				// The head variable's output goes into the shared builder first, followed by a
				// line break, so the script tags below come after it.
				CallEcho(engine, echo, headCode);
				CallEcho(engine, echo, "\r\n");

				// Walks edv.Veldetec.System one member at a time; GetNonMissingValue reads each
				// property value, which becomes the object for the next lookup.
				veldetecMember.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.EDVJSC.JSCVariable.edv, engine);
				systemMember.obj = Microsoft.JScript.Convert.ToObject(veldetecMember.GetNonMissingValue(), engine);
				versionMember.obj = Microsoft.JScript.Convert.ToObject(systemMember.GetNonMissingValue(), engine);
				// Calls version() with no arguments and keeps the result in slot 18 for reuse in
				// all four script tags.
				frame[18] = versionMember.Call(new System.Object[0], false, false, engine);

				// Each of the four script URLs has the version value appended right after
				// edvwbsrv=cache, so every URL changes whenever that value changes.
				CallEcho(engine, echo, "<script type=\"text/javascript\" src=\".js?edvcode=.{Veldetec}.edvStats.Visual.HTML.js&edvwbsrv=cache,");
				CallEcho(engine, echo, frame[18]);
				CallEcho(engine, echo, "\"></script>\r\n<script type=\"text/javascript\" src=\".js?edvcode=.{Veldetec}.Admin.Visual.HTML.js&edvwbsrv=cache,");
				CallEcho(engine, echo, frame[18]);
				CallEcho(engine, echo, "\"></script>\r\n<script type=\"text/javascript\" src=\".js?edvcode=.{Veldetec}.Admin.CodeBarres.HTML.js&edvwbsrv=cache,");
				CallEcho(engine, echo, frame[18]);
				CallEcho(engine, echo, "\"></script>\r\n<script src=\".js?edvcode=.{Veldetec}.Admin.Saisie.QuotasDateGrp.HTML.js&edvwbsrv=cache,");
				CallEcho(engine, echo, frame[18]);
				// Closes the last tag and adds an inline script that, once edv.ready fires, calls
				// edvExpander on the document body.
				CallEcho(engine, echo, "\" type=\"text/javascript\"></script>\r\n\r\n<script>\r\nedv.ready(function(){ $(document.body).edvExpander(); });\r\n</script>\r\n");

				// Reads the builder back from slot 3 rather than a local, because Echo writes the
				// builder it creates or extends into that slot.
				global::System.Text.StringBuilder _echocode = (global::System.Text.StringBuilder)frame[3];
				// JScript null check on the builder; null means Echo never ran, and DBNull.Value,
				// JScript's null, is returned instead of a string.
				if (!(Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value) != false))
				{
					returnValue = _echocode.ToString();
				}
				else
				{
					returnValue = System.DBNull.Value;
				}
				// Stores the result in the return-value slot so the frame mirrors what the method
				// returns.
				frame[19] = returnValue;
			}
			finally
			{
				((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
			}
			// returnValue stays null if an exception escapes before it is set, but the exception
			// propagates anyway after the frame is popped.
			return returnValue;
		}

		/// <summary>
		/// Converts expr to text and appends it to the builder in the enclosing frame's slot 3. For
		/// example, true becomes "true", undefined becomes "", null becomes "" and 3 falls through
		/// to ToString and becomes "3".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void Echo (Object  objthis, VsaEngine v, Object  expr, Boolean  newLine)
		{
			// The parent of the engine's top scope is Where's stack frame, where the shared
			// builder lives.
			Microsoft.JScript.ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
			// May be null on the first call in a run; it is created lazily further down.
			global::System.Text.StringBuilder _echocode = ((global::System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)enclosingScope).localVars[3]));
			enclosingScope.GetParent();
			Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding defaultToString = new Microsoft.JScript.LateBinding("ToString");
			// JScript typeof gives the category name that the branches below compare against.
			String exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
			if (!string.Equals(exprType, "string"))
			{
				if (((string.Equals(exprType, "boolean"))))
				{
					// Booleans are spelled out explicitly, so true and false become the strings
					// "true" and "false".
					expr = ((Microsoft.JScript.Convert.ToBoolean(expr, true) != false) ? ("true") : ("false"));
				}
				else if (((string.Equals(exprType, "datetime"))))
				{
					// Dates are converted through their own late-bound ToString call.
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = dateToString.Call(new System.Object[0], false, false, v);
				}
				else if (((string.Equals(exprType, "undefined"))))
				{
					expr = "";
				}
				else
				{
					// JScript null (DBNull.Value) becomes an empty string, so echoing null adds
					// nothing instead of failing on a ToString call.
					if ((Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value) != false))
					{
						expr = "";
					}
					else
					{
						// Any other value, such as a number or object, is converted through its
						// own ToString, called late-bound.
						defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						expr = defaultToString.Call(new System.Object[0], false, false, v);
					}
				}
			}
			// First echo of a run creates the builder; later calls append to the same instance.
			if ((Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value) != false))
			{
				_echocode = new System.Text.StringBuilder();
			}
			// With newLine true the text is converted to a string and followed by a line break;
			// CallEcho never passes newLine, so Where's output uses Append.
			if ((newLine != false))
			{
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else
			{
				_echocode.Append(expr);
			}
			{
				// Stores the builder back into Where's slot 3; without this write, a builder
				// created on the first call would be lost and Where would return DBNull.Value.
				Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
				((Microsoft.JScript.StackFrame)scope).localVars[3] = _echocode;
				scope.GetParent();
			}
		}

		/// <summary>
		/// Runs edvServer.edvcode for pvar and echoes its result into the shared output. When args
		/// is non-null a fresh EDVJSData is built from it; otherwise the current call data from
		/// slot 2 is reused.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvEchoCode (Object  objthis, VsaEngine v, Object  pvar, Object  args)
		{
			// Reads edvClient, edvJSData and echo from Where's slots 0, 2 and 4.
			Microsoft.JScript.ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
			global::System.Object[] localVars = ((Microsoft.JScript.StackFrame)enclosingScope).localVars;
			global::System.String returnValue = null;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
			global::Microsoft.JScript.ScriptFunction echo = ((global::Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localVars[4], v)));
			enclosingScope.GetParent();
			{
				// Writes the three locals back to the parent frame before echo runs, so echo's own
				// scope walk sees current values.
				Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
				global::System.Object[] scopeVars = ((Microsoft.JScript.StackFrame)scope).localVars;
				scopeVars[0] = edvClient;
				scopeVars[2] = edvJSData;
				scopeVars[4] = echo;
				scope.GetParent();
			}
			// The echo call appends to the builder in Where's slot 3, so this method's effect
			// shows up in Where's result rather than in its return value.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new System.Object[]{(EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData))}, false, false, v);
			{
				// Re-reads the three slots after the echo call and stores them into the parent
				// frame again, carrying over any change made during the call.
				Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
				global::System.Object[] scopeVars = ((Microsoft.JScript.StackFrame)scope).localVars;
				edvClient = ((EDV.EDVServer.Client)(scopeVars[0]));
				edvJSData = ((EDV.EDVServer.EDVJSData)(scopeVars[2]));
				echo = ((global::Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(scopeVars[4], v)));
				scope.GetParent();
				Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
				global::System.Object[] outerVars = ((Microsoft.JScript.StackFrame)outerScope).localVars;
				outerVars[0] = edvClient;
				outerVars[2] = edvJSData;
				outerVars[4] = echo;
				outerScope.GetParent();
			}
			return returnValue;
		}

		/// <summary>
		/// Treats the value of the variable at pvarlink as a variable name, adds psubvar if the
		/// name does not already end with it, runs that code and echoes the result. For example, a
		/// stored value "A.B" with psubvar ".C" gives "A.B.C", while "A.B.C" stays unchanged.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked (Object  objthis, VsaEngine v, System.String  pvarlink, System.String  psubvar)
		{
			Microsoft.JScript.ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
			global::System.Object[] localVars = ((Microsoft.JScript.StackFrame)enclosingScope).localVars;
			global::System.Object varName;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
			global::Microsoft.JScript.ScriptFunction echo = ((global::Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localVars[4], v)));
			enclosingScope.GetParent();
			Microsoft.JScript.LateBinding toStringMember = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding endsWithMember = new Microsoft.JScript.LateBinding("EndsWith");
			// Fetches the linked variable's Value and turns it into text through a late-bound
			// ToString.
			toStringMember.obj = Microsoft.JScript.Convert.ToObject((EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData)).Value, v);
			varName = toStringMember.Call(new System.Object[0], false, false, v);
			// psubvar is coerced to Boolean, so null or an empty string skips the suffix step
			// entirely.
			if ((((Boolean)(Microsoft.JScript.Convert.Coerce2(psubvar, TypeCode.Boolean, true))) != false))
			{
				endsWithMember.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				// The EndsWith check prevents the suffix from being appended twice.
				if ((Microsoft.JScript.Convert.ToBoolean(endsWithMember.Call(new System.Object[]{psubvar}, false, false, v), true) == false))
				{
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
				}
			}
			{
				// Writes client, data and echo back to the parent frame before echo runs.
				Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
				global::System.Object[] scopeVars = ((Microsoft.JScript.StackFrame)scope).localVars;
				scopeVars[0] = edvClient;
				scopeVars[2] = edvJSData;
				scopeVars[4] = echo;
				scope.GetParent();
			}
			// Runs the resolved name through edvServer.edvcode with the current call data and
			// echoes the result into the shared builder.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new System.Object[]{(EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData))}, false, false, v);
			{
				// Re-reads and writes back the parent slots after the echo call, as EdvEchoCode
				// does.
				Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
				global::System.Object[] scopeVars = ((Microsoft.JScript.StackFrame)scope).localVars;
				edvClient = ((EDV.EDVServer.Client)(scopeVars[0]));
				edvJSData = ((EDV.EDVServer.EDVJSData)(scopeVars[2]));
				echo = ((global::Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(scopeVars[4], v)));
				scope.GetParent();
				Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
				global::System.Object[] outerVars = ((Microsoft.JScript.StackFrame)outerScope).localVars;
				outerVars[0] = edvClient;
				outerVars[2] = edvJSData;
				outerVars[4] = echo;
				outerScope.GetParent();
			}
		}

		/// <summary>
		/// Resolves a linked name like EdvEchoCodeLinked but returns the code result instead of
		/// echoing it. It always concatenates psubvar with no EndsWith check, so "A.B.C" plus ".C"
		/// gives "A.B.C.C".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCodeLinked (Object  objthis, VsaEngine v, System.String  pvarlink, System.String  psubvar)
		{
			Microsoft.JScript.ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
			global::System.Object[] localVars = ((Microsoft.JScript.StackFrame)enclosingScope).localVars;
			global::System.Object returnValue;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
			enclosingScope.GetParent();
			Microsoft.JScript.LateBinding toStringMember = new Microsoft.JScript.LateBinding("ToString");
			toStringMember.obj = Microsoft.JScript.Convert.ToObject((EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData)).Value, v);
			// C# string concatenation treats a null psubvar as empty, so a missing suffix leaves
			// the linked name unchanged.
			returnValue = (EDV.EDVServer.edvServer.edvcode(((System.Object)((Microsoft.JScript.Convert.ToString(toStringMember.Call(new System.Object[0], false, false, v), true) + psubvar))), edvClient, edvJSData));
			{
				// Copies client and data back to Where's slots 0 and 2, keeping the shared frame
				// in step with this helper's locals.
				Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
				global::System.Object[] scopeVars = ((Microsoft.JScript.StackFrame)scope).localVars;
				scopeVars[0] = edvClient;
				scopeVars[2] = edvJSData;
				scope.GetParent();
			}
			return returnValue;
		}

		/// <summary>
		/// Looks up a variable by name. When a sender is given, the lookup goes through the
		/// sender's indexer; otherwise edvServer.edvar resolves it with this frame's client and
		/// call data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvAr (Object  objthis, VsaEngine v, System.String  varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
			global::System.Object[] localVars = ((Microsoft.JScript.StackFrame)enclosingScope).localVars;
			EDV.EDVInterfaces.IVariable returnValue;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
			enclosingScope.GetParent();
			// JScriptEquals treats both null and undefined as equal to null, so an omitted sender
			// takes the server path.
			if ((Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == false))
			{
				returnValue = (edvSender[varName]);
			}
			else
			{
				returnValue = (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData));
			}
			{
				// Writes client and data back to the parent frame slots.
				Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
				global::System.Object[] scopeVars = ((Microsoft.JScript.StackFrame)scope).localVars;
				scopeVars[0] = edvClient;
				scopeVars[2] = edvJSData;
				scope.GetParent();
			}
			return returnValue;
		}

		/// <summary>
		/// Performs a two-step lookup: the Value of the variable named varLinkName is read as text
		/// and used as the name of the variable to return. For example, if X holds "Y", then
		/// edvarlinked("X") returns variable Y.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvArLinked (Object  objthis, VsaEngine v, System.String  varLinkName)
		{
			Microsoft.JScript.ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
			global::System.Object[] localVars = ((Microsoft.JScript.StackFrame)enclosingScope).localVars;
			EDV.EDVInterfaces.IVariable returnValue;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
			enclosingScope.GetParent();
			Microsoft.JScript.LateBinding toStringMember = new Microsoft.JScript.LateBinding("ToString");
			// The first lookup's Value becomes a string through a late-bound ToString before the
			// second lookup.
			toStringMember.obj = Microsoft.JScript.Convert.ToObject((EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData)).Value, v);
			returnValue = (EDV.EDVServer.edvServer.edvar(((System.String)(Microsoft.JScript.Convert.ToString(toStringMember.Call(new System.Object[0], false, false, v), true))), edvClient, edvJSData));
			{
				// Writes client and data back to the parent frame slots.
				Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
				global::System.Object[] scopeVars = ((Microsoft.JScript.StackFrame)scope).localVars;
				scopeVars[0] = edvClient;
				scopeVars[2] = edvJSData;
				scope.GetParent();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns only the Value of the named variable, resolved with this frame's client and call
		/// data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvArValue (Object  objthis, VsaEngine v, System.String  varName)
		{
			Microsoft.JScript.ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
			global::System.Object[] localVars = ((Microsoft.JScript.StackFrame)enclosingScope).localVars;
			global::System.Object returnValue;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
			enclosingScope.GetParent();
			returnValue = ((EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData)).Value);
			{
				// Writes client and data back to the parent frame slots.
				Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
				global::System.Object[] scopeVars = ((Microsoft.JScript.StackFrame)scope).localVars;
				scopeVars[0] = edvClient;
				scopeVars[2] = edvJSData;
				scope.GetParent();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the named variable's ValueSerialized, except that an array value is replaced by
		/// DBNull.Value, JScript's null. For example, an object[] comes back as null, while a
		/// string comes back unchanged.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvArValueSerialized (Object  objthis, VsaEngine v, System.String  varName)
		{
			Microsoft.JScript.ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
			global::System.Object[] localVars = ((Microsoft.JScript.StackFrame)enclosingScope).localVars;
			global::System.Object value;
			System.Object returnValue;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
			enclosingScope.GetParent();
			Microsoft.JScript.LateBinding getTypeMember = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayMember = new Microsoft.JScript.LateBinding("IsArray");
			value = (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized);
			// GetType and then IsArray are resolved through late binding on the serialized value.
			getTypeMember.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArrayMember.obj = Microsoft.JScript.Convert.ToObject(getTypeMember.Call(new System.Object[0], false, false, v), v);
			// The IsArray property value is converted to Boolean, and only true selects the null
			// result.
			returnValue = ((Microsoft.JScript.Convert.ToBoolean(isArrayMember.GetNonMissingValue(), true) != false) ? ((System.Object)(System.DBNull.Value)) : ((System.Object)(value)));
			{
				// Writes client and data back to the parent frame slots.
				Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
				global::System.Object[] scopeVars = ((Microsoft.JScript.StackFrame)scope).localVars;
				scopeVars[0] = edvClient;
				scopeVars[2] = edvJSData;
				scope.GetParent();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the Name of the named variable, resolving it through the sender's indexer when a
		/// sender is given and through edvServer.edvar otherwise, as EdvAr does.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvArName (Object  objthis, VsaEngine v, System.String  varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
			global::System.Object[] localVars = ((Microsoft.JScript.StackFrame)enclosingScope).localVars;
			global::System.String returnValue;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
			enclosingScope.GetParent();
			if ((Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == false))
			{
				returnValue = (edvSender[varName].Name);
			}
			else
			{
				returnValue = ((EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData)).Name);
			}
			{
				// Writes client and data back to the parent frame slots.
				Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
				global::System.Object[] scopeVars = ((Microsoft.JScript.StackFrame)scope).localVars;
				scopeVars[0] = edvClient;
				scopeVars[2] = edvJSData;
				scope.GetParent();
			}
			return returnValue;
		}

		/// <summary>
		/// Creates a variable from source through Variable.FromModel. When newName is given, the
		/// client also clones that variable under the new name, and the clone is what gets
		/// returned.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew (Object  objthis, VsaEngine v, System.Object  source, global::System.String newName)
		{
			Microsoft.JScript.ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable returnValue;
			// Needs only the client, so it reads just slot 0 of Where's frame.
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)enclosingScope).localVars[0]));
			enclosingScope.GetParent();
			// Null or undefined newName returns the model-built variable itself without involving
			// the client.
			if ((Microsoft.JScript.Equality.JScriptEquals(newName, null) != false))
			{
				returnValue = (EDV.EDVServer.Variable.FromModel(source));
			}
			else
			{
				returnValue = (edvClient.Clone((EDV.EDVServer.Variable.FromModel(source)), newName));
			}
			{
				// Writes the client back to the parent frame's slot 0.
				Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
				((Microsoft.JScript.StackFrame)scope).localVars[0] = edvClient;
				scope.GetParent();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns edvServer.edvcode's result for pvar. A non-null args is wrapped in a new
		/// EDVJSData; otherwise the current call data from slot 2 is passed through.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCode (Object  objthis, VsaEngine v, System.Object  pvar, System.Object  args)
		{
			Microsoft.JScript.ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
			global::System.Object[] localVars = ((Microsoft.JScript.StackFrame)enclosingScope).localVars;
			global::System.Object returnValue;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
			enclosingScope.GetParent();
			returnValue = (EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
			{
				// Writes client and data back to the parent frame slots.
				Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
				global::System.Object[] scopeVars = ((Microsoft.JScript.StackFrame)scope).localVars;
				scopeVars[0] = edvClient;
				scopeVars[2] = edvJSData;
				scope.GetParent();
			}
			return returnValue;
		}

		/// <summary>
		/// Holds the script at a debug pause: EDVDebug.Pause returns either a string to evaluate or
		/// null to resume. Each evaluated result, or an "Error : " message, becomes localValues for
		/// the next Pause call, so the loop can evaluate expression after expression.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause (Object  _this, VsaEngine v, Int32  line, System.Object  localValues, Object  thisObject)
		{
			global::System.String toEval;
			global::System.Object msg = null;
			global::System.Object frameReturnValue = null;
			Microsoft.JScript.ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
			// Only the call data is needed from Where's frame, to supply the debug id.
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)enclosingScope).localVars[2]));
			enclosingScope.GetParent();
			// Without call data the debug id is 0; when thisObject is null or DBNull.Value, the
			// function's own this object is reported instead.
			while ((((toEval = EDV.EDVServer.EDVDebug.Pause((Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) != false) ? ((long)0) : (edvJSData.edvDebugId), line, localValues, ((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) != false) || (Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value) != false)) ? (_this) : (thisObject))) != null)))
			{
				try
				{
					{
						// Writes edvJSData back to the parent frame before evaluating, so code run
						// by eval sees current call data.
						Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
						((Microsoft.JScript.StackFrame)scope).localVars[2] = edvJSData;
						scope.GetParent();
					}
					// Copies every local into this method's own stack frame (the top scope) so
					// evaluated code can read and assign them by name.
					global::System.Object[] frameVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					frameVars[0] = line;
					frameVars[1] = localValues;
					frameVars[2] = thisObject;
					frameVars[3] = toEval;
					frameVars[4] = msg;
					frameVars[5] = frameReturnValue;
					frameVars[6] = edvJSData;
					// Runs the text from Pause in the current engine scope; an exception from it
					// goes to the catch below.
					global::System.Object evaluated = (Microsoft.JScript.Eval.JScriptEvaluate(toEval, v));
					{
						// Picks up any change the evaluated code made to the parent frame's call
						// data.
						Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
						edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)scope).localVars[2]));
						scope.GetParent();
					}
					// Reads all locals back from the frame, since the evaluated code may have
					// assigned to them.
					frameVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					line = ((Int32)(Microsoft.JScript.Convert.Coerce2(frameVars[0], TypeCode.Int32, false)));
					localValues = frameVars[1];
					thisObject = frameVars[2];
					toEval = ((Microsoft.JScript.Convert.ToString(frameVars[3], true)));
					msg = frameVars[4];
					frameReturnValue = frameVars[5];
					edvJSData = ((EDV.EDVServer.EDVJSData)(frameVars[6]));
					// The evaluated result overrides whatever localValues held in the frame and is
					// sent to the next Pause call.
					localValues = evaluated;
				}
				catch (System.Exception exception)
				{
					// Converts the caught exception to its JScript value so the message text can
					// be built from it.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					// The error text goes back to Pause as localValues, and the loop continues
					// instead of ending the pause.
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			{
				// After the loop, the final call data goes back to the parent frame.
				Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
				((Microsoft.JScript.StackFrame)scope).localVars[2] = edvJSData;
				scope.GetParent();
			}
			// The final locals are stored in this method's own frame, matching the values it ended
			// with.
			global::System.Object[] finalVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
			finalVars[0] = line;
			finalVars[1] = localValues;
			finalVars[2] = thisObject;
			finalVars[3] = toEval;
			finalVars[4] = msg;
			finalVars[5] = frameReturnValue;
			finalVars[6] = edvJSData;
		}
	}
}
