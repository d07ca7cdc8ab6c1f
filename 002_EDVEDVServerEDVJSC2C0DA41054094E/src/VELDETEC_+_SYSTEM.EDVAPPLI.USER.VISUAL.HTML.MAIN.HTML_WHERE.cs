/*
 * Runs one short server script, `echo(edv["{WEB}"].Main.Where(edvSender))`, and returns the text
 * it echoes. The constructor links the instance to its variable's parent. Where pushes a JScript
 * stack frame of 19 named slots, builds script function objects bound to the static helpers below,
 * and keeps its C# locals and the frame slots in step by storing them before each late-bound call
 * and reloading them after. The helpers reach that frame as the parent of the engine's top scope
 * object. They share the client in slot 0, the data in slot 2, the output buffer in slot 3 and the
 * echo function in slot 4, so echoed text reaches Where only through slot 3.
 */
using Microsoft.JScript;
using System;
using System.Data;
using System.Text;
using EDV.EDVServer;
using EDVDebugger = EDV.EDVServer.EDVDebug;
using EDV.EDVInterfaces;
using EDV.EDVServer.EDVJSC;
using Microsoft.JScript.Vsa;
using Convert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B{
	/// <summary>
	/// Script variable whose Where override evaluates the script held in _edvjsc_source. The static
	/// methods are the bodies of the script's nested helper functions. Each one works on the Where
	/// frame's slots, so none of them can run outside an active Where call.
	/// </summary>
	[Serializable]
	public class __VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_MAIN_HTML__WHERE : JSCVariable {

		/// <summary>
		/// Script text this class runs. It is kept as a readable string next to the code that
		/// executes it; changing it does not change the behaviour of Where.
		/// </summary>
		public static object _edvjsc_source = "echo(edv[\"{WEB}\"].Main.Where(edvSender));";
		public const double _edvjsc_time = 1.833186701668338e+21;
		public static int _edvjsc_line = 33550;

		/// <summary>
		/// Receives the variable that owns this code, but links the object to that variable's
		/// parent rather than to v itself.
		/// </summary>
		public __VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_MAIN_HTML__WHERE(Variable v, Client edvClient)
		{
			IVariable parent;
			// JScript equality treats a null reference and DBNull.Value as equal. When v has no
			// parent, the constructor therefore returns before any link is made. The parent is
			// cast to Variable and stored in me before the check, so a parent of another IVariable
			// type fails the cast here.
			if(Equality.JScriptEquals(me = (Variable) (parent = v.Parent), DBNull.Value)) return;
			// Points the parent variable back at this object so the parent can dispatch script
			// calls such as Where to it.
			me.jscObject = this;
		}
		/// <summary>
		/// HasStackFrame means the method creates its own JScript activation frame, which is pushed
		/// below and popped in the finally block. The parameters and script locals live in that
		/// frame's localVars, at the indexes given in the JSLocalField list.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData) {
			// Stays null unless the try block completes. It becomes the echoed text, or
			// DBNull.Value when nothing was buffered.
			object returnValue = null;
			// Slot order is a contract with the nested helpers, which read and write fixed
			// indexes: 0 client, 2 data, 3 buffer, 4 echo. Reordering or inserting an entry shifts
			// those indexes and makes the helpers cast the wrong objects.
			StackFrame.PushStackFrameForMethod(this,
				new JSLocalField [] {
					new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle , 0),
					new JSLocalField("edvSender" , typeof(EDV.EDVServer.Variable).TypeHandle , 1),
					new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle , 2),
					new JSLocalField("_echocode" , typeof(System.Text.StringBuilder).TypeHandle , 3),
					new JSLocalField("echo" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 4),
					new JSLocalField("edvechocode" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 5),
					new JSLocalField("edvechocodelinked" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 6),
					new JSLocalField("edvcodelinked" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 7),
					new JSLocalField("edvar" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 8),
					new JSLocalField("edvarlinked" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 9),
					new JSLocalField("edvarvalue" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 10),
					new JSLocalField("edvarvalueserialized" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 11),
					new JSLocalField("edvarname" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 12),
					new JSLocalField("edvnew" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 13),
					new JSLocalField("edvcode" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 14),
					new JSLocalField("edvDebugPause" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 15),
					new JSLocalField("session" , typeof(Object).TypeHandle , 16),
					new JSLocalField("arguments" , typeof(Object).TypeHandle , 17),
					new JSLocalField("return value" , typeof(Object).TypeHandle , 18)
				},
				((INeedEngine)this).GetEngine());
			try {
				StringBuilder _echocode;
				// Starts as null so echo creates the StringBuilder lazily on its first call. A
				// script that never echoes leaves it null.
				_echocode = null;
				// Binds the script name echo to the static echo method of this class. The trailing
				// JSLocalField for _echocode at index 3 mirrors slot 3 of the enclosing frame,
				// where the buffer is shared.
				ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle , "echo" , "echo" , new String [] {"expr" , "newLine"} , new JSLocalField [] {new JSLocalField("expr" , typeof(Object).TypeHandle , 0) , new JSLocalField("newLine" , typeof(Boolean).TypeHandle , 1) , new JSLocalField("return value" , typeof(Object).TypeHandle , 2) , new JSLocalField("_echocode" , typeof(System.Text.StringBuilder).TypeHandle , 3) } , false , false , "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}" , null , ((INeedEngine)this).GetEngine());
				// Each declaration from here to edvDebugPause ties a script-visible name to the
				// same-named static method below. The JSLocalField lists name the enclosing
				// frame's slots that each function uses, always at the parent's indexes.
				ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle , "edvechocode" , "edvechocode" , new String [] {"pvar" , "args"} , new JSLocalField [] {new JSLocalField("pvar" , typeof(Object).TypeHandle , 0) , new JSLocalField("args" , typeof(Object).TypeHandle , 1) , new JSLocalField("return value" , typeof(String).TypeHandle , 2) , new JSLocalField("echo" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 3) , new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle , 4) , new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle , 5) } , false , false , "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}" , null , ((INeedEngine)this).GetEngine());
				ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle , "edvechocodelinked" , "edvechocodelinked" , new String [] {"pvarlink" , "psubvar"} , new JSLocalField [] {new JSLocalField("pvarlink" , typeof(String).TypeHandle , 0) , new JSLocalField("psubvar" , typeof(String).TypeHandle , 1) , new JSLocalField("varName" , typeof(Object).TypeHandle , 2) , new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle , 3) , new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle , 4) , new JSLocalField("echo" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 5) } , false , false , "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}" , null , ((INeedEngine)this).GetEngine());
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle , "edvcodelinked" , "edvcodelinked" , new String [] {"pvarlink" , "psubvar"} , new JSLocalField [] {new JSLocalField("pvarlink" , typeof(String).TypeHandle , 0) , new JSLocalField("psubvar" , typeof(String).TypeHandle , 1) , new JSLocalField("return value" , typeof(Object).TypeHandle , 2) , new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle , 3) , new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle , 4) } , false , false , "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}" , null , ((INeedEngine)this).GetEngine());
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle , "edvar" , "edvar" , new String [] {"varName" , "edvSender"} , new JSLocalField [] {new JSLocalField("varName" , typeof(String).TypeHandle , 0) , new JSLocalField("edvSender" , typeof(EDV.EDVServer.Variable).TypeHandle , 1) , new JSLocalField("return value" , typeof(EDV.EDVInterfaces.IVariable).TypeHandle , 2) , new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle , 3) , new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle , 4) } , false , false , "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}" , null , ((INeedEngine)this).GetEngine());
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle , "edvarlinked" , "edvarlinked" , new String [] {"varLinkName"} , new JSLocalField [] {new JSLocalField("varLinkName" , typeof(String).TypeHandle , 0) , new JSLocalField("return value" , typeof(EDV.EDVInterfaces.IVariable).TypeHandle , 1) , new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle , 2) , new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle , 3) } , false , false , "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}" , null , ((INeedEngine)this).GetEngine());
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle , "edvarvalue" , "edvarvalue" , new String [] {"varName"} , new JSLocalField [] {new JSLocalField("varName" , typeof(String).TypeHandle , 0) , new JSLocalField("return value" , typeof(Object).TypeHandle , 1) , new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle , 2) , new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle , 3) } , false , false , "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}" , null , ((INeedEngine)this).GetEngine());
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle , "edvarvalueserialized" , "edvarvalueserialized" , new String [] {"varName"} , new JSLocalField [] {new JSLocalField("varName" , typeof(String).TypeHandle , 0) , new JSLocalField("value" , typeof(Object).TypeHandle , 1) , new JSLocalField("return value" , typeof(Object).TypeHandle , 2) , new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle , 3) , new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle , 4) } , false , false , "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}" , null , ((INeedEngine)this).GetEngine());
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle , "edvarname" , "edvarname" , new String [] {"varName" , "edvSender"} , new JSLocalField [] {new JSLocalField("varName" , typeof(String).TypeHandle , 0) , new JSLocalField("edvSender" , typeof(EDV.EDVServer.Variable).TypeHandle , 1) , new JSLocalField("return value" , typeof(String).TypeHandle , 2) , new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle , 3) , new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle , 4) } , false , false , "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}" , null , ((INeedEngine)this).GetEngine());
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle , "edvnew" , "edvnew" , new String [] {"source" , "newName"} , new JSLocalField [] {new JSLocalField("source" , typeof(Object).TypeHandle , 0) , new JSLocalField("newName" , typeof(String).TypeHandle , 1) , new JSLocalField("return value" , typeof(EDV.EDVInterfaces.IVariable).TypeHandle , 2) , new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle , 3) } , false , false , "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}" , null , ((INeedEngine)this).GetEngine());
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle , "edvcode" , "edvcode" , new String [] {"pvar" , "args"} , new JSLocalField [] {new JSLocalField("pvar" , typeof(Object).TypeHandle , 0) , new JSLocalField("args" , typeof(Object).TypeHandle , 1) , new JSLocalField("return value" , typeof(Object).TypeHandle , 2) , new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle , 3) , new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle , 4) } , false , false , "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}" , null , ((INeedEngine)this).GetEngine());
				// Unlike the other helpers, edvDebugPause is declared with its own stack frame, so
				// script code that eval runs inside it can see its parameters and toEval as
				// locals.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle , "edvDebugPause" , "edvDebugPause" , new String [] {"line", "localValues", "thisObject"} , new JSLocalField [] {new JSLocalField("line" , typeof(int).TypeHandle , 0) , new JSLocalField("localValues" , typeof(Object).TypeHandle , 1) , new JSLocalField("thisObject" , typeof(Object).TypeHandle , 2) , new JSLocalField("toEval" , typeof(String).TypeHandle , 3) , new JSLocalField("msg:452" , typeof(Object).TypeHandle , 4) , new JSLocalField("return value" , typeof(Object).TypeHandle , 5) , new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle , 6) } , true , false , "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}" , null , ((INeedEngine)this).GetEngine());
				// These become slots 16 and 17, which the script can read as session and
				// arguments.
				Object session, arguments;
				// Resolves the Main member on an object assigned later. Where is resolved the same
				// way, on the Main value, so the chain edv["{WEB}"].Main.Where is looked up at run
				// time.
				LateBinding mainBinding = new LateBinding("Main");
				LateBinding whereBinding = new LateBinding("Where");
				// When there is no client, session is null rather than failing on
				// edvClient.jsObject.
				session = Equality.JScriptEquals(edvClient, DBNull.Value) ? (Object)null : edvClient.jsObject;
				// Likewise, arguments is null when no EDVJSData was passed.
				arguments = Equality.JScriptEquals(edvJSData, DBNull.Value) ? (Object) null : edvJSData.Arguments;
				// Publishes every C# local into the frame before the first late-bound step. Any
				// helper or script code reached from here then sees current values in the slots.
				Object[] __localVars0 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				__localVars0[0] = edvClient;
				__localVars0[1] = edvSender;
				__localVars0[2] = edvJSData;
				__localVars0[3] = _echocode;
				__localVars0[4] = echo;
				__localVars0[5] = edvechocode;
				__localVars0[6] = edvechocodelinked;
				__localVars0[7] = edvcodelinked;
				__localVars0[8] = edvar;
				__localVars0[9] = edvarlinked;
				__localVars0[10] = edvarvalue;
				__localVars0[11] = edvarvalueserialized;
				__localVars0[12] = edvarname;
				__localVars0[13] = edvnew;
				__localVars0[14] = edvcode;
				__localVars0[15] = edvDebugPause;
				__localVars0[16] = session;
				__localVars0[17] = arguments;
				__localVars0[18] = returnValue;
				// The this object for the echo call is fixed now, from the current activation
				// object, before the argument is known.
				Object echoThis = ((IActivationObject)(object)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject();
				ScriptFunction echoFunction = echo;
				// The single argument slot is filled only after Where returns. newLine is not
				// supplied, so it converts to false and echo appends without a line break.
				Object[] echoArgs = new Object [1];
				Object[] echoArgsTarget = echoArgs;
				int echoArgIndex = 0;
				// Store of all locals, repeated before the lookup on edv, so the frame matches the
				// C# locals at that point.
				Object[] __localVars1 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				__localVars1[0] = edvClient;
				__localVars1[1] = edvSender;
				__localVars1[2] = edvJSData;
				__localVars1[3] = _echocode;
				__localVars1[4] = echo;
				__localVars1[5] = edvechocode;
				__localVars1[6] = edvechocodelinked;
				__localVars1[7] = edvcodelinked;
				__localVars1[8] = edvar;
				__localVars1[9] = edvarlinked;
				__localVars1[10] = edvarvalue;
				__localVars1[11] = edvarvalueserialized;
				__localVars1[12] = edvarname;
				__localVars1[13] = edvnew;
				__localVars1[14] = edvcode;
				__localVars1[15] = edvDebugPause;
				__localVars1[16] = session;
				__localVars1[17] = arguments;
				__localVars1[18] = returnValue;
				// whereCall and whereTarget are the same LateBinding, as are mainValue and
				// mainTarget. Setting .obj through one name and invoking through the other acts on
				// one object.
				LateBinding whereCall = whereBinding;
				LateBinding whereTarget = whereBinding;
				LateBinding mainValue = mainBinding;
				LateBinding mainTarget = mainBinding;
				// A full store again precedes the call that indexes edv.
				Object[] __localVars2 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				__localVars2[0] = edvClient;
				__localVars2[1] = edvSender;
				__localVars2[2] = edvJSData;
				__localVars2[3] = _echocode;
				__localVars2[4] = echo;
				__localVars2[5] = edvechocode;
				__localVars2[6] = edvechocodelinked;
				__localVars2[7] = edvcodelinked;
				__localVars2[8] = edvar;
				__localVars2[9] = edvarlinked;
				__localVars2[10] = edvarvalue;
				__localVars2[11] = edvarvalueserialized;
				__localVars2[12] = edvarname;
				__localVars2[13] = edvnew;
				__localVars2[14] = edvcode;
				__localVars2[15] = edvDebugPause;
				__localVars2[16] = session;
				__localVars2[17] = arguments;
				__localVars2[18] = returnValue;
				// Evaluates edv["{WEB}"]. The brackets flag set to true makes CallValue index the
				// value with the argument rather than call it as a function.
				Object edvResult = LateBinding.CallValue(((IActivationObject)(object)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), JSCVariable.edv, new Object [] {"{WEB}"} , false , true , ((INeedEngine)this).GetEngine());
				// Reloads the locals from the frame, because code run during the lookup may have
				// changed slots such as the buffer in slot 3.
				Object[] __localVars3 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)__localVars3[0];
				edvSender = (EDV.EDVServer.Variable)__localVars3[1];
				edvJSData = (EDV.EDVServer.EDVJSData)__localVars3[2];
				_echocode = (System.Text.StringBuilder)__localVars3[3];
				session = __localVars3[16];
				arguments = __localVars3[17];
				returnValue = __localVars3[18];
				// Binds the Main lookup to the object found under "{WEB}".
				mainTarget.obj = Convert.ToObject(edvResult, ((INeedEngine)this).GetEngine());
				// GetNonMissingValue reads Main, and the result becomes the object on which Where
				// is looked up.
				whereTarget.obj = Convert.ToObject(mainValue.GetNonMissingValue(), ((INeedEngine)this).GetEngine());
				// Invokes Main.Where with the sender as its only argument. Its result is what gets
				// echoed.
				Object whereResult = whereCall.Call(new Object [] {edvSender}, false , false , ((INeedEngine)this).GetEngine());
				// Reloads the locals after Where, since the call could have run script code
				// touching this frame.
				Object[] __localVars4 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)__localVars4[0];
				edvSender = (EDV.EDVServer.Variable)__localVars4[1];
				edvJSData = (EDV.EDVServer.EDVJSData)__localVars4[2];
				_echocode = (System.Text.StringBuilder)__localVars4[3];
				session = __localVars4[16];
				arguments = __localVars4[17];
				returnValue = __localVars4[18];
				// Fills echo's one argument with Where's result. For example, a result of 5 is
				// echoed as "5" and a null result as an empty string.
				echoArgsTarget[echoArgIndex] = whereResult;
				// Runs echo, which writes the StringBuilder back into slot 3. The C# local
				// _echocode does not change until the reload that follows.
				LateBinding.CallValue(echoThis, echoFunction, echoArgs , false , false , ((INeedEngine)this).GetEngine());
				// This reload is what carries echo's output into Where. Without reading slot 3
				// here, _echocode would still be null and the method would return DBNull.Value.
				Object[] __localVars5 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)__localVars5[0];
				edvSender = (EDV.EDVServer.Variable)__localVars5[1];
				edvJSData = (EDV.EDVServer.EDVJSData)__localVars5[2];
				_echocode = (System.Text.StringBuilder)__localVars5[3];
				session = __localVars5[16];
				arguments = __localVars5[17];
				returnValue = __localVars5[18];
				// Because echo has just run, slot 3 normally holds a builder even when Where
				// returned null, in which case the text is empty. DBNull.Value is returned only
				// while the buffer is still null.
				if (!Equality.JScriptEquals(_echocode, DBNull.Value)) {
					Object[] __localVars6 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					__localVars6[0] = edvClient;
					__localVars6[1] = edvSender;
					__localVars6[2] = edvJSData;
					__localVars6[3] = _echocode;
					__localVars6[4] = echo;
					__localVars6[5] = edvechocode;
					__localVars6[6] = edvechocodelinked;
					__localVars6[7] = edvcodelinked;
					__localVars6[8] = edvar;
					__localVars6[9] = edvarlinked;
					__localVars6[10] = edvarvalue;
					__localVars6[11] = edvarvalueserialized;
					__localVars6[12] = edvarname;
					__localVars6[13] = edvnew;
					__localVars6[14] = edvcode;
					__localVars6[15] = edvDebugPause;
					__localVars6[16] = session;
					__localVars6[17] = arguments;
					__localVars6[18] = returnValue;
					// All echoed text is collected into one string. For example, an echo of "a"
					// followed by an echo of "b" gives "ab".
					String echoText = _echocode.ToString();
					Object[] __localVars7 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)__localVars7[0];
					edvSender = (EDV.EDVServer.Variable)__localVars7[1];
					edvJSData = (EDV.EDVServer.EDVJSData)__localVars7[2];
					_echocode = (System.Text.StringBuilder)__localVars7[3];
					session = __localVars7[16];
					arguments = __localVars7[17];
					returnValue = __localVars7[18];
					// The assignment comes after the reload so the reloaded slot 18 does not
					// overwrite the result.
					returnValue = echoText;
				} else returnValue = DBNull.Value;
				// A final store leaves the frame matching the locals, including the chosen return
				// value in slot 18, before the frame is popped.
				Object[] __localVars8 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				__localVars8[0] = edvClient;
				__localVars8[1] = edvSender;
				__localVars8[2] = edvJSData;
				__localVars8[3] = _echocode;
				__localVars8[4] = echo;
				__localVars8[5] = edvechocode;
				__localVars8[6] = edvechocodelinked;
				__localVars8[7] = edvcodelinked;
				__localVars8[8] = edvar;
				__localVars8[9] = edvarlinked;
				__localVars8[10] = edvarvalue;
				__localVars8[11] = edvarvalueserialized;
				__localVars8[12] = edvarname;
				__localVars8[13] = edvnew;
				__localVars8[14] = edvcode;
				__localVars8[15] = edvDebugPause;
				__localVars8[16] = session;
				__localVars8[17] = arguments;
				__localVars8[18] = returnValue;
			}
			finally {((INeedEngine)this).GetEngine().PopScriptObject();}
			// Returns the buffered text, DBNull.Value, or null if an exception left the try block;
			// that exception still propagates after the pop.
			return returnValue;
		}
		/// <summary>
		/// Body of the script function echo. It converts expr to text and appends it to the buffer
		/// held in slot 3 of the enclosing Where frame, creating the buffer on first use. The top
		/// of the engine's scope stack is echo's own scope, so its parent is the Where frame.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void  echo(Object @this , VsaEngine v , Object expr , bool newLine)
		{
			// Reads the shared buffer from the parent frame, which is null before the first echo.
			ScriptObject __obj0 = v.ScriptObjectStackTop().GetParent();
			StringBuilder _echocode = (System.Text.StringBuilder)((StackFrame)(object)__obj0).localVars[3];
			// The result of this call is discarded and has no effect on the state used here.
			__obj0.GetParent();
			LateBinding __toString0 = new LateBinding("ToString");
			LateBinding __toString1 = new LateBinding("ToString");
			// Type-driven conversion to text. Strings pass through unchanged, and every other case
			// ends with expr holding a string.
			switch (Typeof.JScriptTypeof(expr)) {
				case "string":
					break;
				case "boolean":
					// Booleans become the literal words. For example, true is appended as "true".
					expr = !Convert.ToBoolean(expr, true) ? "false" : "true";
					break;
				// Values whose JScript typeof is "datetime" are converted through their own
				// ToString, found by late binding.
				case "datetime":
					__toString0.obj = Convert.ToObject(expr, v);
					expr = __toString0.Call(new Object [0], false, false, v);
					break;
				// An undefined value contributes nothing to the output.
				case "undefined":
					expr = "";
					break;
				default:
					// A null or DBNull expr also becomes empty text instead of failing on a
					// ToString call.
					if (Equality.JScriptEquals(expr, DBNull.Value)) {
						expr = "";
					}
					else {
						// Any other value, such as a number or an object, is turned into text by
						// calling its ToString at run time.
						__toString1.obj = Convert.ToObject(expr, v);
						expr = __toString1.Call(new Object [0], false, false, v);
					}
					break;
			}
			// Creates the buffer lazily, so Where can tell "nothing echoed" (null) from "echoed
			// empty text" (an empty builder).
			if (Equality.JScriptEquals(_echocode, DBNull.Value)) {
				_echocode = new System.Text.StringBuilder();
				}
			// With newLine true the text is followed by a line terminator. For example, echo("x",
			// true) then echo("y") gives "x", a line break, then "y".
			if (newLine) {
				_echocode.AppendLine(Convert.ToString(expr, true));
				}
			else {
				// Appends without a line break. This is the path taken when newLine is not
				// supplied.
				_echocode.Append(expr);
				}
			// Writes the buffer back to slot 3 of the parent frame. A newly created builder lives
			// only in this local until this store, and the store is what lets Where see the
			// output.
			ScriptObject __obj2 = v.ScriptObjectStackTop().GetParent();
			((StackFrame)(object)__obj2).localVars[3] = _echocode;
			__obj2.GetParent();
		}
		/// <summary>
		/// Body of edvechocode. It runs edvServer.edvcode on pvar and echoes the result into the
		/// shared buffer. The result itself is not returned: the method returns null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static String  edvechocode(Object @this , VsaEngine v , Object pvar , Object args)
		{
			// Loads the client, the script data and the echo function from slots 0, 2 and 4 of the
			// enclosing Where frame.
			ScriptObject __obj0 = v.ScriptObjectStackTop().GetParent();
			Object[] __localVars0 = ((StackFrame)(object)__obj0).localVars;
			// Never assigned, so the method's return value is null.
			String __var0_return = null;
			Client edvClient = (EDV.EDVServer.Client) __localVars0[0];
			EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) __localVars0[2];
			ScriptFunction echo = (Microsoft.JScript.ScriptFunction) Convert.ToObject2(__localVars0[4], v);
			__obj0.GetParent();
			// Stores the three locals back before calling out, so code run during the call sees
			// the same slot values.
			ScriptObject __obj1 = v.ScriptObjectStackTop().GetParent();
			Object[] __localVars1 = ((StackFrame)(object)__obj1).localVars;
			__localVars1[0] = edvClient;
			__localVars1[2] = edvJSData;
			__localVars1[4] = echo;
			__obj1.GetParent();
			// When args is not null, a new EDVJSData is built from it for this call; otherwise the
			// caller's script data is reused. The edvcode result becomes echo's argument, and echo
			// writes it to the buffer.
			LateBinding.CallValue(((IActivationObject)(object)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object [1] { edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData) } , false , false , v);
			// Reloads the slots after echo and stores them again, keeping the locals and the frame
			// in step across the call.
			ScriptObject __obj2 = v.ScriptObjectStackTop().GetParent();
			Object[] __localVars2 = ((StackFrame)(object)__obj2).localVars;
			edvClient = (EDV.EDVServer.Client) __localVars2[0];
			edvJSData = (EDV.EDVServer.EDVJSData) __localVars2[2];
			echo = (Microsoft.JScript.ScriptFunction) Convert.ToObject2(__localVars2[4], v);
			__obj2.GetParent();
			ScriptObject __obj3 = v.ScriptObjectStackTop().GetParent();
			Object[] __localVars3 = ((StackFrame)(object)__obj3).localVars;
			__localVars3[0] = edvClient;
			__localVars3[2] = edvJSData;
			__localVars3[4] = echo;
			__obj3.GetParent();
			// Always null, because the output goes through echo rather than through the return
			// value.
			return __var0_return;
		}
		/// <summary>
		/// Body of edvechocodelinked. It reads the variable named by pvarlink, uses its value as a
		/// variable name, optionally adds the psubvar suffix, and echoes the edvcode result for
		/// that name.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void  edvechocodelinked(Object @this , VsaEngine v , String pvarlink , String psubvar)
		{
			ScriptObject __obj0 = v.ScriptObjectStackTop().GetParent();
			Object[] __localVars0 = ((StackFrame)(object)__obj0).localVars;
			Object varName;
			Client edvClient = (EDV.EDVServer.Client) __localVars0[0];
			EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) __localVars0[2];
			ScriptFunction echo = (Microsoft.JScript.ScriptFunction) Convert.ToObject2(__localVars0[4], v);
			__obj0.GetParent();
			LateBinding __toString2 = new LateBinding("ToString");
			LateBinding __endsWith0 = new LateBinding("EndsWith");
			// The linked variable's value is converted with ToString to give the target name. For
			// example, a value of "Page" gives the name "Page".
			__toString2.obj = Convert.ToObject((edvServer.edvar(pvarlink, edvClient, edvJSData)).Value, v);
			varName = __toString2.Call(new Object [0], false, false, v);
			// psubvar is used only when it is truthy, so a null or empty suffix leaves the name
			// unchanged.
			if (Convert.ToBoolean(Convert.Coerce2(psubvar, TypeCode.Boolean, true), true)) {
				__endsWith0.obj = Convert.ToObject(varName, v);
				// The suffix is added only if the name does not already end with it. For example,
				// "Page" with ".Body" becomes "Page.Body", while "Page.Body" stays as it is, so
				// the suffix is never doubled.
				if (!Convert.ToBoolean(__endsWith0.Call(new Object [1] { psubvar } , false, false, v), true)) varName = Plus.DoOp(Convert.ToString(varName, true), psubvar);
			}
			ScriptObject __obj1 = v.ScriptObjectStackTop().GetParent();
			Object[] __localVars1 = ((StackFrame)(object)__obj1).localVars;
			__localVars1[0] = edvClient;
			__localVars1[2] = edvJSData;
			__localVars1[4] = echo;
			__obj1.GetParent();
			// The code found under the resolved name runs with the caller's client and script
			// data, and its result is echoed into the shared buffer.
			LateBinding.CallValue(((IActivationObject)(object)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object [1] {edvServer.edvcode(varName, edvClient, edvJSData)} , false , false , v);
			ScriptObject __obj2 = v.ScriptObjectStackTop().GetParent();
			Object[] __localVars2 = ((StackFrame)(object)__obj2).localVars;
			edvClient = (EDV.EDVServer.Client) __localVars2[0];
			edvJSData = (EDV.EDVServer.EDVJSData) __localVars2[2];
			echo = (Microsoft.JScript.ScriptFunction) Convert.ToObject2(__localVars2[4], v);
			__obj2.GetParent();
			ScriptObject __obj3 = v.ScriptObjectStackTop().GetParent();
			Object[] __localVars3 = ((StackFrame)(object)__obj3).localVars;
			__localVars3[0] = edvClient;
			__localVars3[2] = edvJSData;
			__localVars3[4] = echo;
			__obj3.GetParent();
		}
		/// <summary>
		/// Body of edvcodelinked. It resolves a name through the variable named by pvarlink, as
		/// edvechocodelinked does, but returns the edvcode result instead of echoing it.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object  edvcodelinked(Object @this , VsaEngine v , String pvarlink , String psubvar)
		{
			ScriptObject __obj0 = v.ScriptObjectStackTop().GetParent();
			Object[] __localVars0 = ((StackFrame)(object)__obj0).localVars;
			Client edvClient = (EDV.EDVServer.Client) __localVars0[0];
			EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) __localVars0[2];
			__obj0.GetParent();
			LateBinding __toString3 = new LateBinding("ToString");
			// The linked variable's value, converted with ToString, becomes the base name.
			__toString3.obj = Convert.ToObject((edvServer.edvar(pvarlink, edvClient, edvJSData)).Value, v);
			// Unlike edvechocodelinked, the suffix is always appended. For example, "Page.Body"
			// plus ".Body" gives "Page.Body.Body". A null psubvar adds nothing, because C# string
			// concatenation treats null as empty.
			Object __var0_return = edvServer.edvcode(Convert.ToString(__toString3.Call(new Object [0], false, false, v), true) + psubvar, edvClient, edvJSData);
			ScriptObject __obj1 = v.ScriptObjectStackTop().GetParent();
			Object[] __localVars1 = ((StackFrame)(object)__obj1).localVars;
			__localVars1[0] = edvClient;
			__localVars1[2] = edvJSData;
			__obj1.GetParent();
			return __var0_return;
		}
		/// <summary>
		/// Body of edvar. It resolves varName to a variable, either relative to a given sender or
		/// through the server with the caller's client and script data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable  edvar(Object @this , VsaEngine v , String varName , Variable edvSender)
		{
			ScriptObject __obj0 = v.ScriptObjectStackTop().GetParent();
			Object[] __localVars0 = ((StackFrame)(object)__obj0).localVars;
			IVariable __var0_return;
			Client edvClient = (EDV.EDVServer.Client) __localVars0[0];
			EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) __localVars0[2];
			__obj0.GetParent();
			// With a sender, the name is looked up with the sender's indexer and the server lookup
			// is skipped.
			if (edvSender != null) {
				__var0_return = edvSender[varName];
				}
			else {
				__var0_return = edvServer.edvar(varName, edvClient, edvJSData);
				}
			// Writes the client and data back to the parent frame before returning, as every
			// helper does.
			ScriptObject __obj1 = v.ScriptObjectStackTop().GetParent();
			Object[] __localVars1 = ((StackFrame)(object)__obj1).localVars;
			__localVars1[0] = edvClient;
			__localVars1[2] = edvJSData;
			__obj1.GetParent();
			return __var0_return;
		}
		/// <summary>
		/// Body of edvarlinked. It performs two lookups: the value of the variable named
		/// varLinkName is taken as the name of the variable to return.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable  edvarlinked(Object @this , VsaEngine v , String varLinkName)
		{
			ScriptObject __obj0 = v.ScriptObjectStackTop().GetParent();
			Object[] __localVars0 = ((StackFrame)(object)__obj0).localVars;
			IVariable __var0_return;
			Client edvClient = (EDV.EDVServer.Client) __localVars0[0];
			EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) __localVars0[2];
			__obj0.GetParent();
			LateBinding __toString4 = new LateBinding("ToString");
			// The first lookup. For example, if varLinkName holds the value "Target", the string
			// "Target" becomes the name for the second lookup.
			__toString4.obj = Convert.ToObject((edvServer.edvar(varLinkName, edvClient, edvJSData)).Value, v);
			// The second lookup uses the same client and script data as the first.
			__var0_return = edvServer.edvar(Convert.ToString(__toString4.Call(new Object [0], false, false, v), true), edvClient, edvJSData);
			ScriptObject __obj1 = v.ScriptObjectStackTop().GetParent();
			Object[] __localVars1 = ((StackFrame)(object)__obj1).localVars;
			__localVars1[0] = edvClient;
			__localVars1[2] = edvJSData;
			__obj1.GetParent();
			return __var0_return;
		}
		/// <summary>
		/// Body of edvarvalue. It returns the Value of the variable found through the server lookup
		/// with the caller's client and script data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object  edvarvalue(Object @this , VsaEngine v , String varName)
		{
			ScriptObject __obj0 = v.ScriptObjectStackTop().GetParent();
			Object[] __localVars0 = ((StackFrame)(object)__obj0).localVars;
			Object __var0_return;
			Client edvClient = (EDV.EDVServer.Client) __localVars0[0];
			EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) __localVars0[2];
			__obj0.GetParent();
			// Returns the Value property as is, with no conversion to text.
			__var0_return = edvServer.edvar(varName, edvClient, edvJSData).Value;
			ScriptObject __obj1 = v.ScriptObjectStackTop().GetParent();
			Object[] __localVars1 = ((StackFrame)(object)__obj1).localVars;
			__localVars1[0] = edvClient;
			__localVars1[2] = edvJSData;
			__obj1.GetParent();
			return __var0_return;
		}
		/// <summary>
		/// Body of edvarvalueserialized. It returns a variable's ValueSerialized, except that an
		/// array result is replaced by JScript null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object  edvarvalueserialized(Object @this , VsaEngine v , String varName)
		{
			ScriptObject __obj0 = v.ScriptObjectStackTop().GetParent();
			Object[] __localVars0 = ((StackFrame)(object)__obj0).localVars;
			Object value;
			Object __var0_return;
			Client edvClient = (EDV.EDVServer.Client) __localVars0[0];
			EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) __localVars0[2];
			__obj0.GetParent();
			LateBinding __getType0 = new LateBinding("GetType");
			LateBinding __isArray0 = new LateBinding("IsArray");
			// The serialized value is read once and kept, so the type check and the return use the
			// same object.
			value = (edvServer.edvar(varName, edvClient, edvJSData)).ValueSerialized;
			__getType0.obj = Convert.ToObject(value, v);
			__isArray0.obj = Convert.ToObject(__getType0.Call(new Object [0], false, false, v), v);
			// IsArray is read late-bound from the value's runtime type. When it is true,
			// DBNull.Value, which is JScript null, is returned instead of the array; otherwise the
			// value passes through.
			if (Convert.ToBoolean(__isArray0.GetNonMissingValue(), true)) __var0_return = DBNull.Value;
			else __var0_return = value;
			ScriptObject __obj1 = v.ScriptObjectStackTop().GetParent();
			Object[] __localVars1 = ((StackFrame)(object)__obj1).localVars;
			__localVars1[0] = edvClient;
			__localVars1[2] = edvJSData;
			__obj1.GetParent();
			return __var0_return;
		}
		/// <summary>
		/// Body of edvarname. It looks a variable up the same way as edvar and returns only its
		/// Name.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static String  edvarname(Object @this , VsaEngine v , String varName , Variable edvSender)
		{
			ScriptObject __obj0 = v.ScriptObjectStackTop().GetParent();
			Object[] __localVars0 = ((StackFrame)(object)__obj0).localVars;
			String __var0_return;
			Client edvClient = (EDV.EDVServer.Client) __localVars0[0];
			EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) __localVars0[2];
			__obj0.GetParent();
			// With a sender, the name comes from the sender's indexer lookup; otherwise from the
			// server lookup.
			if (edvSender != null) {
				__var0_return = edvSender[varName].Name;
				}
			else {
				__var0_return = edvServer.edvar(varName, edvClient, edvJSData).Name;
				}
			ScriptObject __obj1 = v.ScriptObjectStackTop().GetParent();
			Object[] __localVars1 = ((StackFrame)(object)__obj1).localVars;
			__localVars1[0] = edvClient;
			__localVars1[2] = edvJSData;
			__obj1.GetParent();
			return __var0_return;
		}
		/// <summary>
		/// Body of edvnew. It builds a variable from a model, and when a new name is given, returns
		/// a copy made by the client under that name.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable  edvnew(Object @this , VsaEngine v , Object source , String newName)
		{
			ScriptObject __obj0 = v.ScriptObjectStackTop().GetParent();
			IVariable __var0_return;
			Client edvClient = (EDV.EDVServer.Client) ((StackFrame)(object)__obj0).localVars[0];
			__obj0.GetParent();
			// Without newName the variable built by Variable.FromModel is returned directly, and
			// the client is not involved.
			if (newName == null) {
				__var0_return = Variable.FromModel(source);
				}
			else {
				// With a name, the built variable is passed to edvClient.Clone together with
				// newName, and Clone's result is returned.
				__var0_return = edvClient.Clone(Variable.FromModel(source), newName);
				}
			ScriptObject __obj1 = v.ScriptObjectStackTop().GetParent();
			((StackFrame)(object)__obj1).localVars[0] = edvClient;
			__obj1.GetParent();
			return __var0_return;
		}
		/// <summary>
		/// Body of edvcode. It runs edvServer.edvcode on pvar and returns the result, where
		/// edvechocode echoes it instead.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object  edvcode(Object @this , VsaEngine v , Object pvar , Object args)
		{
			ScriptObject __obj0 = v.ScriptObjectStackTop().GetParent();
			Object[] __localVars0 = ((StackFrame)(object)__obj0).localVars;
			Object __var0_return;
			Client edvClient = (EDV.EDVServer.Client) __localVars0[0];
			EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) __localVars0[2];
			__obj0.GetParent();
			// A non-null args gives the call its own EDVJSData built from args; a null args reuses
			// the caller's script data.
			__var0_return = edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
			ScriptObject __obj1 = v.ScriptObjectStackTop().GetParent();
			Object[] __localVars1 = ((StackFrame)(object)__obj1).localVars;
			__localVars1[0] = edvClient;
			__localVars1[2] = edvJSData;
			__obj1.GetParent();
			return __var0_return;
		}
		/// <summary>
		/// Body of edvDebugPause. It repeatedly hands the current line, values and this object to
		/// EDVDebug.Pause. Each string returned is evaluated in this function's scope, and the
		/// result or error text is sent back on the next pause; a null return ends the loop.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void  edvDebugPause(Object @this , VsaEngine v , int line , Object localValues , Object thisObject)
		{
			Object msg = null, returnValue = null;
			ScriptObject __obj0 = v.ScriptObjectStackTop().GetParent();
			String toEval;
			// Reads the caller's script data from slot 2 of the enclosing Where frame to get its
			// debug id.
			EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) ((StackFrame)(object)__obj0).localVars[2];
			__obj0.GetParent();
			// The debug id is 0 when there is no script data. When thisObject is null or missing,
			// the function's own this is reported instead. Each non-null string Pause returns is
			// one expression to evaluate before pausing again.
			while ((toEval = EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null) {
				try {
					ScriptObject __obj1 = v.ScriptObjectStackTop().GetParent();
					((StackFrame)(object)__obj1).localVars[2] = edvJSData;
					__obj1.GetParent();
					// Stores every local into this function's own frame, so the evaluated text can
					// read and assign line, localValues, thisObject and the other locals by name.
					Object[] __localVars0 = ((StackFrame)(object)v.ScriptObjectStackTop()).localVars;
					__localVars0[0] = line;
					__localVars0[1] = localValues;
					__localVars0[2] = thisObject;
					__localVars0[3] = toEval;
					__localVars0[4] = msg;
					__localVars0[5] = returnValue;
					__localVars0[6] = edvJSData;
					// Evaluates the string with the engine, in the current scope.
					Object evalResult = Eval.JScriptEvaluate(toEval, v);
					ScriptObject __obj2 = v.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData) ((StackFrame)(object)__obj2).localVars[2];
					__obj2.GetParent();
					// Reloads the locals, because the evaluated code may have assigned to them,
					// for example changing localValues or thisObject for the next pause.
					Object[] __localVars1 = ((StackFrame)(object)v.ScriptObjectStackTop()).localVars;
					line = (int) Convert.Coerce2(__localVars1[0], TypeCode.Int32, false);
					localValues = __localVars1[1];
					thisObject = __localVars1[2];
					toEval = Convert.ToString(__localVars1[3], true);
					msg = __localVars1[4];
					returnValue = __localVars1[5];
					edvJSData = (EDV.EDVServer.EDVJSData) __localVars1[6];
					// The evaluation result replaces localValues after the reload, so the next
					// Pause call receives the result, not the old values.
					localValues = evalResult;
				} catch (Exception e) {
					// A failing evaluation does not end the loop. Its message is sent as text on
					// the next pause. For example, an exception whose message is "x" produces
					// "Error : x".
					msg = Try.JScriptExceptionValue(e, v);
					localValues = "Error : " + Convert.ToString(msg, true);
				}
			}
			// When the loop ends, the script data goes back to the parent frame and the locals go
			// back to this function's frame, leaving both frames consistent with any changes made
			// during evaluation.
			ScriptObject __obj3 = v.ScriptObjectStackTop().GetParent();
			((StackFrame)(object)__obj3).localVars[2] = edvJSData;
			__obj3.GetParent();
			// Final store of this function's locals into its own frame, including values the last
			// evaluation may have changed.
			Object[] __localVars2 = ((StackFrame)(object)v.ScriptObjectStackTop()).localVars;
			__localVars2[0] = line;
			__localVars2[1] = localValues;
			__localVars2[2] = thisObject;
			__localVars2[3] = toEval;
			__localVars2[4] = msg;
			__localVars2[5] = returnValue;
			__localVars2[6] = edvJSData;
		}

    }
}
