/*
 * Builds an "exec:=" argument line from a call's arguments, writes it to the
 * CONSOLE.FILE.ARGUMENTS variable and then sets CONSOLE.FILE.OPEN to true. Where first wraps the
 * arguments into an object with command and args. It then adds a session marker and, when no
 * printer option is present, the default printer. Where pushes a JScript stack frame with twenty
 * numbered slots and fills them with its parameters, the helper closures and its script locals.
 * The static nested helpers (echo, edvar and the rest) find that frame as the parent of their own
 * scope and read or write it by slot number, so the slot order declared in Where is state they all
 * share. echo collects text in slot 3, which Where turns into its return value.
 */
using System;
using System.Diagnostics;
using Microsoft.JScript;
using System.Data.SqlClient;
using EDV;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;
using JScriptConvert = Microsoft.JScript.Convert;
using JScriptTypeof = Microsoft.JScript.Typeof;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script object attached to a server variable: Where holds the script logic, and the static
	/// methods below are its nested JScript functions, which keep no state of their own and work
	/// through Where's frame instead.
	/// </summary>
	[Serializable]
	public class __VELDETEC__CONSOLE_EXECUTE__WHERE : JSCVariable
	{
		/// <summary>
		/// Where performs the same steps as this script text, statement by statement, so a change
		/// to one has to be matched in the other.
		/// </summary>
		public static object _edvjsc_source = "if(!arguments) return;\r\nif(typeof arguments === \"string\")\r\n\targuments = { \"command\" : arguments };\r\nif(!arguments.args) arguments.args= \"\";\r\narguments.args += \" edv:=1 edvsessionid:=\" + edvClient.SessionID;\r\n\r\nif(arguments.args.IndexOf(' printer:=') == -1){\r\n\tvar printer = edvar(\".{SYS}.PRINT.DEFAULTPRINTER\").Value;\r\n\tif(printer)\r\n\t\targuments.args += \" printer:=\" + printer;\r\n}\r\nedvar(\".{VELDETEC}.CONSOLE.FILE.ARGUMENTS\").Value = \"exec:=\" + arguments.command + \" \" + arguments.args;\r\n\r\nedvar(\".{VELDETEC}.CONSOLE.FILE.OPEN\").Value = true;";
		public const double _edvjsc_time = 1.8331867016676959E+21;
		public static int _edvjsc_line = 11599;
		void __constructor(){
		}
		/// <summary>
		/// Links the new object to the parent of v, not to v itself: me is set to v.Parent, and the
		/// parent's jscObject is pointed back at this object.
		/// </summary>
		public __VELDETEC__CONSOLE_EXECUTE__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			__constructor();
			EDV.EDVInterfaces.IVariable parent = v.Parent;
			this.me = (EDV.EDVServer.Variable)parent;
			// With no parent, me is left null and no back link is written.
			if (Equality.JScriptEquals(parent, DBNull.Value)) return;
			this.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
		}

		/// <summary>
		/// Returns Empty.Value when the arguments are falsy, otherwise the echo buffer text, or
		/// DBNull.Value when nothing was echoed. Worked example: arguments "report", SessionID 42
		/// and default printer "P1" leave ARGUMENTS as "exec:=report  edv:=1 edvsessionid:=42
		/// printer:=P1". The two spaces appear because args always starts with a space.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			Object rv = null;
			// Pushes the frame whose slots 0 to 19 the nested helpers index directly (0 client, 2
			// data, 3 echo buffer, 4 echo, 8 edvar, 17 arguments, 18 printer). Reordering this
			// list would make those helpers read the wrong values.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new JSLocalField[]{new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,0),new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,2),new JSLocalField("_echocode",typeof(System.Text.StringBuilder).TypeHandle,3),new JSLocalField("echo",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,4),new JSLocalField("edvechocode",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,5),new JSLocalField("edvechocodelinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,6),new JSLocalField("edvcodelinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,7),new JSLocalField("edvar",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,8),new JSLocalField("edvarlinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,9),new JSLocalField("edvarvalue",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,10),new JSLocalField("edvarvalueserialized",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,11),new JSLocalField("edvarname",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,12),new JSLocalField("edvnew",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,13),new JSLocalField("edvcode",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,14),new JSLocalField("edvDebugPause",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,15),new JSLocalField("session",typeof(Object).TypeHandle,16),new JSLocalField("arguments",typeof(Object).TypeHandle,17),new JSLocalField("printer",typeof(Object).TypeHandle,18),new JSLocalField("return value",typeof(Object).TypeHandle,19)}, ((INeedEngine)this).GetEngine());
			// The try makes sure the frame pushed above is popped on every exit, including the
			// early return for empty arguments and any exception.
			try
			{
				// The buffer starts null; echo creates the builder on first use.
				System.Text.StringBuilder _echocode = (System.Text.StringBuilder) null;
				// Builds closures for the nested helpers, each with its script text and local
				// layout. They are stored into frame slots 4 to 15 so that calls from script code,
				// such as the edvar calls below, reach the static methods further down.
				ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_EXECUTE__WHERE).TypeHandle,"echo","echo", new String[]{"expr","newLine"},new JSLocalField[]{new JSLocalField("expr",typeof(Object).TypeHandle,0),new JSLocalField("newLine",typeof(Boolean).TypeHandle,1),new JSLocalField("return value",typeof(Object).TypeHandle,2),new JSLocalField("_echocode",typeof(System.Text.StringBuilder).TypeHandle,3)},false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_EXECUTE__WHERE).TypeHandle,"edvechocode","edvechocode", new String[]{"pvar","args"},new JSLocalField[]{new JSLocalField("pvar",typeof(Object).TypeHandle,0),new JSLocalField("args",typeof(Object).TypeHandle,1),new JSLocalField("return value",typeof(System.String).TypeHandle,2),new JSLocalField("echo",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,3),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,4),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,5)},false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_EXECUTE__WHERE).TypeHandle,"edvechocodelinked","edvechocodelinked", new String[]{"pvarlink","psubvar"},new JSLocalField[]{new JSLocalField("pvarlink",typeof(System.String).TypeHandle,0),new JSLocalField("psubvar",typeof(System.String).TypeHandle,1),new JSLocalField("varName",typeof(Object).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4),new JSLocalField("echo",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,5)},false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_EXECUTE__WHERE).TypeHandle,"edvcodelinked","edvcodelinked", new String[]{"pvarlink","psubvar"},new JSLocalField[]{new JSLocalField("pvarlink",typeof(System.String).TypeHandle,0),new JSLocalField("psubvar",typeof(System.String).TypeHandle,1),new JSLocalField("return value",typeof(Object).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_EXECUTE__WHERE).TypeHandle,"edvar","edvar", new String[]{"varName","edvSender"},new JSLocalField[]{new JSLocalField("varName",typeof(System.String).TypeHandle,0),new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1),new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_EXECUTE__WHERE).TypeHandle,"edvarlinked","edvarlinked", new String[]{"varLinkName"},new JSLocalField[]{new JSLocalField("varLinkName",typeof(System.String).TypeHandle,0),new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,1),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,2),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,3)},false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_EXECUTE__WHERE).TypeHandle,"edvarvalue","edvarvalue", new String[]{"varName"},new JSLocalField[]{new JSLocalField("varName",typeof(System.String).TypeHandle,0),new JSLocalField("return value",typeof(Object).TypeHandle,1),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,2),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,3)},false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_EXECUTE__WHERE).TypeHandle,"edvarvalueserialized","edvarvalueserialized", new String[]{"varName"},new JSLocalField[]{new JSLocalField("varName",typeof(System.String).TypeHandle,0),new JSLocalField("value",typeof(Object).TypeHandle,1),new JSLocalField("return value",typeof(Object).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_EXECUTE__WHERE).TypeHandle,"edvarname","edvarname", new String[]{"varName","edvSender"},new JSLocalField[]{new JSLocalField("varName",typeof(System.String).TypeHandle,0),new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1),new JSLocalField("return value",typeof(System.String).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_EXECUTE__WHERE).TypeHandle,"edvnew","edvnew", new String[]{"source","newName"},new JSLocalField[]{new JSLocalField("source",typeof(Object).TypeHandle,0),new JSLocalField("newName",typeof(System.String).TypeHandle,1),new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3)},false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_EXECUTE__WHERE).TypeHandle,"edvcode","edvcode", new String[]{"pvar","args"},new JSLocalField[]{new JSLocalField("pvar",typeof(Object).TypeHandle,0),new JSLocalField("args",typeof(Object).TypeHandle,1),new JSLocalField("return value",typeof(Object).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				// This closure has its own seven-slot layout, which the static edvDebugPause
				// indexes when it stores and reloads its locals around eval.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_EXECUTE__WHERE).TypeHandle,"edvDebugPause","edvDebugPause", new String[]{"line","localValues","thisObject"},new JSLocalField[]{new JSLocalField("line",typeof(System.Int32).TypeHandle,0),new JSLocalField("localValues",typeof(Object).TypeHandle,1),new JSLocalField("thisObject",typeof(Object).TypeHandle,2),new JSLocalField("toEval",typeof(System.String).TypeHandle,3),new JSLocalField("msg:164",typeof(Object).TypeHandle,4),new JSLocalField("return value",typeof(Object).TypeHandle,5),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,6)},true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				// printer stays null unless args lacks a printer option and the default printer is
				// looked up.
				Object session, arguments, printer = null;
				// Each LateBinding names one member and is pointed at a target through obj just
				// before use, so the member is resolved at run time on whatever arguments
				// currently holds.
				LateBinding argsTest = new LateBinding("args");
				LateBinding argsReset = new LateBinding("args");
				LateBinding argsSession = new LateBinding("args");
				LateBinding argsSearch = new LateBinding("args");
				LateBinding indexOf = new LateBinding("IndexOf");
				// Loose JScript equality, used to compare the IndexOf result with -1.
				Equality equalityCheck = new Equality((int)JSToken.Equal);
				LateBinding printerValue = new LateBinding("Value");
				LateBinding argsPrinter = new LateBinding("args");
				LateBinding argumentsValue = new LateBinding("Value");
				LateBinding command = new LateBinding("command");
				LateBinding argsExec = new LateBinding("args");
				LateBinding openValue = new LateBinding("Value");
				_echocode = (System.Text.StringBuilder)null;
				// A JScript-null client or data gives a null session or arguments instead of a
				// member access.
				session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (Object)edvClient.jsObject : null;
				arguments = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (Object)edvJSData.Arguments : null;
				// Falsy arguments (null, undefined, empty string, 0 or false) end the call with
				// Empty.Value before any variable is written.
				if(!JScriptConvert.ToBoolean(arguments, true)) {
					rv = Microsoft.JScript.Empty.Value;
					return rv;
				}
				// A bare string becomes a plain object with that string as command, so "report"
				// turns into command "report" with no args yet.
				if(String.Equals(JScriptTypeof.JScriptTypeof(arguments), "string")){
					// The object comes from the engine's original Object constructor, so it is an
					// ordinary JScript object that the late-bound args reads and writes can
					// extend.
					JSObject jsObject = ((Microsoft.JScript.INeedEngine)this).GetEngine().GetOriginalObjectConstructor().ConstructObject();
					jsObject.SetMemberValue2("command", arguments);
					arguments = jsObject;
				}
				argsTest.obj = JScriptConvert.ToObject(arguments, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// A missing or falsy args is set to the empty string, so the appends below start
				// from "".
				if(!JScriptConvert.ToBoolean(argsTest.GetNonMissingValue(),true)){
					argsReset.obj = JScriptConvert.ToObject(arguments, ((Microsoft.JScript.INeedEngine)this).GetEngine());
					argsReset.SetValue("");
				}
				argsSession.obj = JScriptConvert.ToObject(arguments, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Appends the session marker; with args "" and SessionID 42 the result is " edv:=1
				// edvsessionid:=42".
				argsSession.SetValue(Plus.DoOp(JScriptConvert.ToString(argsSession.GetNonMissingValue(),true), " edv:=1 edvsessionid:=" + edvClient.SessionID));
				// Copies the locals into the frame before any helper runs. The edvar calls below
				// read client and data from slots 0 and 2 here, so moving this block after them
				// would leave those slots without the client and data.
				Object[] frameLocals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				frameLocals[0] = edvClient;
				frameLocals[1] = edvSender;
				frameLocals[2] = edvJSData;
				frameLocals[3] = _echocode;
				frameLocals[4] = echo;
				frameLocals[5] = edvechocode;
				frameLocals[6] = edvechocodelinked;
				frameLocals[7] = edvcodelinked;
				frameLocals[8] = edvar;
				frameLocals[9] = edvarlinked;
				frameLocals[10] = edvarvalue;
				frameLocals[11] = edvarvalueserialized;
				frameLocals[12] = edvarname;
				frameLocals[13] = edvnew;
				frameLocals[14] = edvcode;
				frameLocals[15] = edvDebugPause;
				frameLocals[16] = session;
				frameLocals[17] = arguments;
				frameLocals[18] = printer;
				frameLocals[19] = rv;
				// Searches args for " printer:=" with its leading space; the default printer is
				// read only when IndexOf returns -1.
				argsSearch.obj = JScriptConvert.ToObject(arguments, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				indexOf.obj = JScriptConvert.ToObject(argsSearch.GetNonMissingValue(), ((Microsoft.JScript.INeedEngine)this).GetEngine());
				if(equalityCheck.EvaluateEquality(indexOf.Call(new Object[]{" printer:="}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine()), -1)) {
					// Calls the edvar closure with one argument, so edvSender is null and the
					// lookup goes through edvServer.edvar with the frame's client and data. The
					// found variable's Value becomes printer.
					printerValue.obj = JScriptConvert.ToObject(LateBinding.CallValue(((IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[]{".{SYS}.PRINT.DEFAULTPRINTER"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine()), ((Microsoft.JScript.INeedEngine)this).GetEngine());
					printer = printerValue.GetNonMissingValue();
					// An empty or null printer value adds nothing; a value "P1" appends "
					// printer:=P1".
					if(JScriptConvert.ToBoolean(printer, true)) {
						argsPrinter.obj = JScriptConvert.ToObject(arguments, ((Microsoft.JScript.INeedEngine)this).GetEngine());
						argsPrinter.SetValue(Plus.DoOp(JScriptConvert.ToString(argsPrinter.GetNonMissingValue(),true), " printer:=" + JScriptConvert.ToString(printer, true)));
					}
				}
				// Looks up the ARGUMENTS variable first, then assigns it "exec:=" + command + " "
				// + args.
				argumentsValue.obj = JScriptConvert.ToObject(LateBinding.CallValue(((IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[]{".{VELDETEC}.CONSOLE.FILE.ARGUMENTS"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine()), ((Microsoft.JScript.INeedEngine)this).GetEngine());
				command.obj = JScriptConvert.ToObject(arguments, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// args is read after the printer step, so the line includes every append made
				// above.
				String commandText = JScriptConvert.ToString(command.GetNonMissingValue(), true);
				argsExec.obj = JScriptConvert.ToObject(arguments, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				argumentsValue.SetValue("exec:=" + commandText + " " + JScriptConvert.ToString(argsExec.GetNonMissingValue(), true));
				// OPEN is set to true only after ARGUMENTS holds the full line.
				openValue.obj = JScriptConvert.ToObject(LateBinding.CallValue(((IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[]{".{VELDETEC}.CONSOLE.FILE.OPEN"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine()), ((Microsoft.JScript.INeedEngine)this).GetEngine());
				openValue.SetValue(true);
				// echo keeps its buffer in frame slot 3, not in this local, so the buffer is read
				// back from the frame. The Where body itself never calls echo, so a normal run
				// returns DBNull.Value.
				_echocode = (System.Text.StringBuilder)frameLocals[3];
				if(!Equality.JScriptEquals(_echocode, DBNull.Value))
					rv = _echocode.ToString();
				else
					rv = DBNull.Value;
			}
			finally{
				((INeedEngine)this).GetEngine().PopScriptObject();
			}
			return rv;
		}

		/// <summary>
		/// Appends expr to the echo buffer in slot 3 of the enclosing Where frame. Strings pass
		/// unchanged, booleans become "true" or "false", datetime and other values use their
		/// ToString, and undefined and null become "". With newLine a line break follows, so
		/// echo(true, true) adds "true" and a newline.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static void echo(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object expr, Boolean newLine)
		{
			// The parent of this helper's own scope is the Where frame that holds the buffer.
			ScriptObject thisFrame = v.ScriptObjectStackTop().GetParent();
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder) ((Microsoft.JScript.StackFrame)thisFrame).localVars[3];
			ScriptObject callerFrame = thisFrame.GetParent();
			LateBinding dateToString = new LateBinding("ToString");
			LateBinding defaultToString = new LateBinding("ToString");
			String exprType = JScriptTypeof.JScriptTypeof(expr);
			if(!String.Equals(exprType, "string")) {
				if(String.Equals(exprType, "boolean")) {
					expr = !JScriptConvert.ToBoolean(expr, true) ? "false" : "true";
				} else if(String.Equals(exprType, "datetime")) {
					dateToString.obj = JScriptConvert.ToObject(expr, v);
					expr = dateToString.Call(new Object[]{}, false, false, v);
				} else if(String.Equals(exprType, "undefined")) {
					expr = "";
				} else if(Equality.JScriptEquals(expr, DBNull.Value)) {
					expr = "";
				} else {
					defaultToString.obj = JScriptConvert.ToObject(expr, v);
					expr = defaultToString.Call(new Object[]{}, false, false, v);
				}
			}
			// A null slot means nothing has been echoed yet, so a new builder is created here.
			if(Equality.JScriptEquals(_echocode, DBNull.Value)) _echocode = new System.Text.StringBuilder();
			if(newLine) _echocode.AppendLine(JScriptConvert.ToString(expr, true));
			else _echocode.Append(expr);
			// Writes the builder back into slot 3; without this a newly created buffer would be
			// lost, and Where would still find null.
			ScriptObject elseScopeParent = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)elseScopeParent).localVars[3] = _echocode;
			elseScopeParent.GetParent();
		}

		/// <summary>
		/// Runs edvcode on pvar and echoes its result into the buffer. A non-null args is wrapped
		/// in a new EDVJSData; otherwise the frame's data is reused. The method's own return value
		/// stays null, so the text reaches Where only through echo.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static String edvechocode(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args)
		{
			ScriptObject thisFrame = v.ScriptObjectStackTop().GetParent();
			Object[] localArgs = ((Microsoft.JScript.StackFrame)thisFrame).localVars;
			String rv = null;
			Client edvClient = (Client)localArgs[0];
			EDVJSData edvJSData = (EDVJSData)localArgs[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)localArgs[4];
			thisFrame.GetParent();
			// Stores client, data and echo back into slots 0, 2 and 4 before calling echo, so echo
			// works on the same frame contents this helper sees.
			ScriptObject currentScriptObject = v.ScriptObjectStackTop().GetParent();
			Object[] currScopeParent = ((Microsoft.JScript.StackFrame)currentScriptObject).localVars;
			currScopeParent[0] = edvClient;
			currScopeParent[2] = edvJSData;
			currScopeParent[4] = echo;
			currentScriptObject.GetParent();
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[]{edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData)}, false, false, v);
			// After echo returns, the three slots are read back and stored again, keeping the
			// locals and the frame in step.
			ScriptObject elseScopeParent = v.ScriptObjectStackTop().GetParent();
			Object[] elseScopeParentArgs = ((Microsoft.JScript.StackFrame)elseScopeParent).localVars;
			edvClient = (EDV.EDVServer.Client)elseScopeParentArgs[0];
			edvJSData = (EDV.EDVServer.EDVJSData)elseScopeParentArgs[2];
			echo = (Microsoft.JScript.ScriptFunction)elseScopeParentArgs[4];
			elseScopeParent.GetParent();
			ScriptObject currentScriptObject0 = v.ScriptObjectStackTop().GetParent();
			Object[] currScopeParent0 = ((Microsoft.JScript.StackFrame)currentScriptObject0).localVars;
			currScopeParent0[0] = edvClient;
			currScopeParent0[2] = edvJSData;
			currScopeParent0[4] = echo;
			currentScriptObject0.GetParent();
			return rv;
		}

		/// <summary>
		/// Treats the Value of the variable named pvarlink as another variable name and adds
		/// psubvar when psubvar is truthy and not already the ending. It then echoes edvcode for
		/// that name. A link value ".B" with psubvar ".X" runs ".B.X", and ".B.X" stays ".B.X".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static void edvechocodelinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String pvarlink, String psubvar)
		{
			ScriptObject thisFrame = v.ScriptObjectStackTop().GetParent();
			Object[] localArgs = ((Microsoft.JScript.StackFrame)thisFrame).localVars;
			Object varName;
			Client edvClient = (Client)localArgs[0];
			EDVJSData edvJSData = (EDVJSData)localArgs[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)localArgs[4];
			thisFrame.GetParent();
			LateBinding toStringCall = new LateBinding("ToString");
			LateBinding endsWithCall = new LateBinding("EndsWith");
			// The link's Value is turned into text by a late-bound ToString, so any value type can
			// serve as the name.
			toStringCall.obj = JScriptConvert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			varName = toStringCall.Call(new Object[]{}, false, false, v);
			if(JScriptConvert.ToBoolean(psubvar, true)) {
				endsWithCall.obj = JScriptConvert.ToObject(varName, v);
				if(!JScriptConvert.ToBoolean(endsWithCall.Call(new Object[]{psubvar}, false, false, v), true)) varName = Plus.DoOp(JScriptConvert.ToString(varName, true), psubvar);
			}
			// The frame slots are refreshed before echo is called, as in edvechocode.
			ScriptObject currentScriptObject = v.ScriptObjectStackTop().GetParent();
			Object[] currScopeParent = ((Microsoft.JScript.StackFrame)currentScriptObject).localVars;
			currScopeParent[0] = edvClient;
			currScopeParent[2] = edvJSData;
			currScopeParent[4] = echo;
			currentScriptObject.GetParent();
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[]{edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
			ScriptObject elseScopeParent = v.ScriptObjectStackTop().GetParent();
			Object[] elseScopeParentArgs = ((Microsoft.JScript.StackFrame)elseScopeParent).localVars;
			edvClient = (EDV.EDVServer.Client)elseScopeParentArgs[0];
			edvJSData = (EDV.EDVServer.EDVJSData)elseScopeParentArgs[2];
			echo = (Microsoft.JScript.ScriptFunction)elseScopeParentArgs[4];
			elseScopeParent.GetParent();
			ScriptObject currentScriptObject0 = v.ScriptObjectStackTop().GetParent();
			Object[] currScopeParent0 = ((Microsoft.JScript.StackFrame)currentScriptObject0).localVars;
			currScopeParent0[0] = edvClient;
			currScopeParent0[2] = edvJSData;
			currScopeParent0[4] = echo;
			currentScriptObject0.GetParent();
		}

		/// <summary>
		/// Always appends psubvar to the name held in the link variable and returns edvcode's
		/// result rather than echoing it. A link value ".B" with psubvar ".X" gives ".B.X"; a null
		/// psubvar adds nothing to the C# string.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object edvcodelinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String pvarlink, String psubvar)
		{
			ScriptObject thisFrame = v.ScriptObjectStackTop().GetParent();
			Object[] localArgs = ((Microsoft.JScript.StackFrame)thisFrame).localVars;
			Object rv;
			Client edvClient = (Client)localArgs[0];
			EDVJSData edvJSData = (EDVJSData)localArgs[2];
			ScriptObject currentScriptObject = thisFrame.GetParent();
			LateBinding toStringCall = new LateBinding("ToString");
			toStringCall.obj = JScriptConvert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			rv = edvServer.edvcode(JScriptConvert.ToString(toStringCall.Call(new Object[]{}, false, false, v), true) + psubvar, edvClient, edvJSData);
			// Client and data go back into slots 0 and 2 of the enclosing frame, as in the other
			// helpers.
			ScriptObject elseScopeParent = v.ScriptObjectStackTop().GetParent();
			Object[] elseScopeParentArgs = ((Microsoft.JScript.StackFrame)elseScopeParent).localVars;
			elseScopeParentArgs[0] = edvClient;
			elseScopeParentArgs[2] = edvJSData;
			elseScopeParent.GetParent();
			return rv;
		}

		/// <summary>
		/// Returns a variable by name. When a sender is given, the lookup goes relative to
		/// edvSender through its indexer; otherwise it goes through edvServer.edvar with the
		/// frame's client and data. Where calls it with one argument, so its own lookups take the
		/// server path.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvar(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject thisFrame = v.ScriptObjectStackTop().GetParent();
			Object[] localArgs = ((Microsoft.JScript.StackFrame)thisFrame).localVars;
			EDV.EDVInterfaces.IVariable rv;
			Client edvClient = (Client)localArgs[0];
			EDVJSData edvJSData = (EDVJSData)localArgs[2];
			ScriptObject currentScriptObject = thisFrame.GetParent();
			if((edvSender != null)) {
				rv = edvSender[varName];
			}else {
				rv = edvServer.edvar(varName, edvClient, edvJSData);
			}
			ScriptObject elseScopeParent = v.ScriptObjectStackTop().GetParent();
			Object[] elseScopeParentArgs = ((Microsoft.JScript.StackFrame)elseScopeParent).localVars;
			elseScopeParentArgs[0] = edvClient;
			elseScopeParentArgs[2] = edvJSData;
			elseScopeParent.GetParent();
			return rv;
		}

		/// <summary>
		/// Two-step lookup: reads the variable named varLinkName, turns its Value into text and
		/// returns the variable with that name. If ".A" holds ".B.C", the result is the variable
		/// ".B.C".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvarlinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varLinkName)
		{
			ScriptObject thisFrame = v.ScriptObjectStackTop().GetParent();
			Object[] localArgs = ((Microsoft.JScript.StackFrame)thisFrame).localVars;
			EDV.EDVInterfaces.IVariable rv;
			Client edvClient = (Client)localArgs[0];
			EDVJSData edvJSData = (EDVJSData)localArgs[2];
			ScriptObject currentScriptObject = thisFrame.GetParent();
			LateBinding toStringCall = new LateBinding("ToString");
			toStringCall.obj = JScriptConvert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			rv = edvServer.edvar(JScriptConvert.ToString(toStringCall.Call(new Object[]{}, false, false, v), true), edvClient, edvJSData);
			ScriptObject elseScopeParent = v.ScriptObjectStackTop().GetParent();
			Object[] elseScopeParentArgs = ((Microsoft.JScript.StackFrame)elseScopeParent).localVars;
			elseScopeParentArgs[0] = edvClient;
			elseScopeParentArgs[2] = edvJSData;
			elseScopeParent.GetParent();
			return rv;
		}

		/// <summary>
		/// Returns only the Value of the named variable, found through edvServer.edvar with the
		/// frame's client and data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object edvarvalue(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName)
		{
			ScriptObject thisFrame = v.ScriptObjectStackTop().GetParent();
			Object[] localArgs = ((Microsoft.JScript.StackFrame)thisFrame).localVars;
			Object rv;
			Client edvClient = (Client) localArgs[0];
			EDVJSData edvJSData = (EDVJSData)localArgs[2];
			ScriptObject currentScriptObject = thisFrame.GetParent();
			rv = edvServer.edvar(varName, edvClient, edvJSData).Value;
			ScriptObject elseScopeParent = v.ScriptObjectStackTop().GetParent();
			Object[] elseScopeParentArgs = ((Microsoft.JScript.StackFrame)elseScopeParent).localVars;
			elseScopeParentArgs[0] = edvClient;
			elseScopeParentArgs[2] = edvJSData;
			elseScopeParent.GetParent();
			return rv;
		}

		/// <summary>
		/// Returns the named variable's ValueSerialized, except that an array is replaced by
		/// DBNull.Value, which script code sees as null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object edvarvalueserialized(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName)
		{
			ScriptObject thisFrame = v.ScriptObjectStackTop().GetParent();
			Object[] localArgs = ((Microsoft.JScript.StackFrame)thisFrame).localVars;
			Object rv, value;
			Client edvClient = (Client)localArgs[0];
			EDVJSData edvJSData = (EDVJSData)localArgs[2];
			ScriptObject currentScriptObject = thisFrame.GetParent();
			// GetType and IsArray are called through late binding on the serialized value, so the
			// check works for any value type.
			LateBinding getTypeCall = new LateBinding("GetType");
			LateBinding isArray = new LateBinding("IsArray");
			value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeCall.obj = JScriptConvert.ToObject(value, v);
			isArray.obj = JScriptConvert.ToObject(getTypeCall.Call(new Object[]{}, false, false, v), v);
			if(JScriptConvert.ToBoolean(isArray.GetNonMissingValue(),true))
				rv = DBNull.Value;
			else
				rv = value;
			ScriptObject elseScopeParent = v.ScriptObjectStackTop().GetParent();
			Object[] elseScopeParentArgs = ((Microsoft.JScript.StackFrame)elseScopeParent).localVars;
			elseScopeParentArgs[0] = edvClient;
			elseScopeParentArgs[2] = edvJSData;
			elseScopeParent.GetParent();
			return rv;
		}

		/// <summary>
		/// Returns the Name of the variable found the same way edvar finds it: through edvSender's
		/// indexer when a sender is given, otherwise through the server.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static String edvarname(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject thisFrame = v.ScriptObjectStackTop().GetParent();
			Object[] localArgs = ((Microsoft.JScript.StackFrame)thisFrame).localVars;
			String rv;
			Client edvClient = (Client)localArgs[0];
			EDVJSData edvJSData = (EDVJSData)localArgs[2];
			ScriptObject currentScriptObject = thisFrame.GetParent();
			if((edvSender != null)) {
				rv = edvSender[varName].Name;
			}else {
				rv = edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			ScriptObject elseScopeParent = v.ScriptObjectStackTop().GetParent();
			Object[] elseScopeParentArgs = ((Microsoft.JScript.StackFrame)elseScopeParent).localVars;
			elseScopeParentArgs[0] = edvClient;
			elseScopeParentArgs[2] = edvJSData;
			elseScopeParent.GetParent();
			return rv;
		}

		/// <summary>
		/// Builds a variable from source through Variable.FromModel. When newName is given, the
		/// frame's client clones that result under the new name instead. Only slot 0 of the frame
		/// is read and written back.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvnew(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object source, String newName)
		{
			ScriptObject thisFrame = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable rv;
			Client edvClient = (Client)((Microsoft.JScript.StackFrame)thisFrame).localVars[0];
			ScriptObject currentScriptObject = thisFrame.GetParent();
			if((newName == null)) {
				rv = EDV.EDVServer.Variable.FromModel(source);
			}else {
				rv = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			ScriptObject elseScopeParent = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)elseScopeParent).localVars[0] = edvClient;
			elseScopeParent.GetParent();
			return rv;
		}

		/// <summary>
		/// Runs edvServer.edvcode for pvar with the frame's client. A non-null args is wrapped in a
		/// new EDVJSData; otherwise the frame's data is passed on unchanged.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object edvcode(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args)
		{
			ScriptObject thisFrame = v.ScriptObjectStackTop().GetParent();
			Object[] localArgs = ((Microsoft.JScript.StackFrame)thisFrame).localVars;
			Object rv;
			Client edvClient = (Client)localArgs[0];
			EDVJSData edvJSData = (EDVJSData)localArgs[2];
			ScriptObject currentScriptObject = thisFrame.GetParent();
			rv = edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
			ScriptObject elseScopeParent = v.ScriptObjectStackTop().GetParent();
			Object[] elseScopeParentArgs = ((Microsoft.JScript.StackFrame)elseScopeParent).localVars;
			elseScopeParentArgs[0] = edvClient;
			elseScopeParentArgs[2] = edvJSData;
			elseScopeParent.GetParent();
			return rv;
		}

		/// <summary>
		/// Each EDVDebug.Pause call passes line, localValues and the this object under the data's
		/// debug id, which is 0 without data. The call may return text to evaluate, and a null
		/// return ends the loop. The evaluation result, or "Error : " plus the message, becomes
		/// localValues for the next Pause call.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Int32 line, Object localValues, Object thisObject)
		{
			Object errorValue = null, returnValue = null;
			ScriptObject thisFrame = v.ScriptObjectStackTop().GetParent();
			Object[] localArgs;
			String toEval;
			EDVJSData edvJSData = (EDVJSData)((Microsoft.JScript.StackFrame)thisFrame).localVars[2];
			ScriptObject currentScriptObject = thisFrame.GetParent();
			// A null or JScript-null thisObject falls back to @this.
			while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == null || thisObject == DBNull.Value ? @this : thisObject) ) != null){
				try {
					// Before eval, data is written into the enclosing frame and every local into
					// this method's own frame, so the evaluated text can read and change them.
					ScriptObject currentScriptObject0 = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)currentScriptObject0).localVars[2] = edvJSData;
					currentScriptObject0.GetParent();
					localArgs = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					localArgs[0] = line;
					localArgs[1] = localValues;
					localArgs[2] = thisObject;
					localArgs[3] = toEval;
					localArgs[4] = errorValue;
					localArgs[5] = returnValue;
					localArgs[6] = edvJSData;
					Object evalResult = Eval.JScriptEvaluate(toEval, v);
					ScriptObject elseScopeParent = v.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)elseScopeParent).localVars[2];
					elseScopeParent.GetParent();
					localArgs = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					// Reading the slots back picks up changes the evaluated text made, for example
					// to line; localValues is then replaced by the eval result.
					line = (int)JScriptConvert.Coerce2(localArgs[0], TypeCode.Int32, false);
					localValues = localArgs[1];
					thisObject = localArgs[2];
					toEval = JScriptConvert.ToString(localArgs[3], true);
					errorValue = localArgs[4];
					returnValue = localArgs[5];
					edvJSData = (EDV.EDVServer.EDVJSData)localArgs[6];
					localValues = evalResult;
				}catch(Exception msg) {
					errorValue = Try.JScriptExceptionValue(msg, v);
					localValues = "Error : " + JScriptConvert.ToString(errorValue, true);
				}
			}
			// After the loop, the final locals are stored into both frames once more.
			ScriptObject currentScriptObject1 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)currentScriptObject1).localVars[2] = edvJSData;
			currentScriptObject1.GetParent();
			localArgs = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
			localArgs[0] = line;
			localArgs[1] = localValues;
			localArgs[2] = thisObject;
			localArgs[3] = toEval;
			localArgs[4] = errorValue;
			localArgs[5] = returnValue;
			localArgs[6] = edvJSData;
		}
	}
}
