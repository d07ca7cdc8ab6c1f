/*
 * Runs one trigger script on the server. The script's JScript text is kept in _edvjsc_source, and
 * Where carries out the same steps through Microsoft.JScript runtime calls. Where pushes a stack
 * frame of twenty named slots and builds script functions (echo, edvar, edvcode and others), each
 * bound to a static method below. It then rejects missing arguments, reads arguments.IdCoop, sets
 * JSCVariable.edvInfo to the trigger's name followed by that id, and echoes a line break. The
 * static helpers find the caller's client, data and echo buffer in fixed slots of the enclosing
 * frame and write them back. For that reason Where copies its locals into the frame before every
 * script call and reloads them after it, and the text gathered by echo becomes its return value.
 */
using System;
using System.Text;
using EDV;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using EDV.EDVServer.EDVJSC;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script object for one trigger variable. It overrides Where from JSCVariable, and the static
	/// methods below are the bodies of the script functions that Where creates. The class is marked
	/// Serializable, so instance state stored on it must stay serializable.
	/// </summary>
	[Serializable]
	public class __VELDETEC__TRIGGERS_COOPERATEUR_DELETED__WHERE : JSCVariable
	{
		/// <summary>
		/// Script text that Where reproduces step by step. It throws an EDVException built from the
		/// trigger variable's Name when arguments is falsy, takes arguments.IdCoop, sets edvInfo to
		/// Name(IdCoop), and finally echoes CR LF.
		/// </summary>
		public static object _edvjsc_source = "if(!arguments) throw new EDVException(edvar(\".{VELDETEC}.TRIGGERS.COOPERATEUR.DELETED\").Name + \" : Arguments inconnus\");\r\nvar IdCoop = arguments.IdCoop;\r\n\tedvInfo = edvar(\".{VELDETEC}.TRIGGERS.COOPERATEUR.DELETED\").Name + \"(\" + IdCoop + \")\";\r\necho(\"\\r\\n\");";
		public const double _edvjsc_time = 1.8331867016686073E+21;
		public static int _edvjsc_line = 748;

		void du() {
		}

		/// <summary>
		/// Links this script object to the parent of the Variable it is built for, unless that
		/// parent is missing.
		/// </summary>
		public __VELDETEC__TRIGGERS_COOPERATEUR_DELETED__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			du();
			IVariable parent;
			// Takes the Variable argument's Parent both as me and as the local parent. The cast
			// requires the parent to be an EDV.EDVServer.Variable; any other non-null IVariable
			// throws InvalidCastException.
			me = (EDV.EDVServer.Variable)(parent = v.Parent);
			// JScript equality treats a null parent as equal to DBNull.Value. In that case the
			// constructor returns before registering itself, and me.jscObject is left untouched.
			if(Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
				return;
			// Stores this object in me.jscObject so the parent variable can reach its script.
			me.jscObject = (JSCVariable)this;
		}
		/// <summary>
		/// Runs the trigger script for one call. edvClient supplies the session and edvJSData
		/// supplies the arguments. The method returns the echoed text, or DBNull.Value when nothing
		/// was echoed. It throws EDVException when the arguments are missing or falsy.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Both start as null. They fill frame slots 18 and 19, and returnValue is read after
			// the finally block has popped the frame.
			object idCoop = default(object), returnValue = default(object);
			// Pushes the script frame. Slots are 0 edvClient, 1 edvSender, 2 edvJSData, 3
			// _echocode, 4 echo, 5 to 15 the helper functions, 16 session, 17 arguments, 18 IdCoop
			// and 19 the return value. The static helpers read and write these slots by index, so
			// reordering them breaks every helper.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(((object)(this)), new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("IdCoop", typeof(object).TypeHandle, 18), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 19)
			}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
			// The try/finally pops the frame on every path, including the EDVException thrown for
			// missing arguments.
			try {
				StringBuilder echoCode;
				// Creates the script function echo, backed by the static Echo method. Its declared
				// fields give expr, newLine, return value and _echocode the indexes 0 to 3.
				ScriptFunction echoFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_COOPERATEUR_DELETED__WHERE).TypeHandle, "echo", "Echo", new string[] {"expr", "newLine"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
				}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Creates edvechocode, backed by EdvEchoCode. It runs edvServer.edvcode for a
				// variable and passes the result to echo.
				ScriptFunction edvechocodeFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_COOPERATEUR_DELETED__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)
				}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Creates edvechocodelinked, backed by EdvEchoCodeLinked. It reads a variable's
				// value as another variable's name, adds an optional suffix, and echoes that
				// variable's code.
				ScriptFunction edvechocodelinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_COOPERATEUR_DELETED__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)
				}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Creates edvcodelinked, backed by EdvCodeLinked. It is like edvechocodelinked but
				// always appends the suffix and returns the code instead of echoing it.
				ScriptFunction edvcodelinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_COOPERATEUR_DELETED__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Creates edvar, backed by EdvVar. It looks a name up under a sender variable when
				// one is given, or through edvServer.edvar otherwise.
				ScriptFunction edvarFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_COOPERATEUR_DELETED__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Creates edvarlinked, backed by EdvVarLinked. It looks up a variable whose name
				// is the value of another variable.
				ScriptFunction edvarlinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_COOPERATEUR_DELETED__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Creates edvarvalue, backed by EdvVarValue. It returns the Value of the named
				// variable.
				ScriptFunction edvarvalueFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_COOPERATEUR_DELETED__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Creates edvarvalueserialized, backed by EdvVarValueSerialized. It returns
				// ValueSerialized, except that array values come back as null.
				ScriptFunction edvarvalueserializedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_COOPERATEUR_DELETED__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Creates edvarname, backed by EdvVarName. It returns the Name of the variable
				// found the same way edvar finds it.
				ScriptFunction edvarnameFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_COOPERATEUR_DELETED__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Creates edvnew, backed by EdvNew. It builds a variable from a model and clones
				// it under a new name when one is given.
				ScriptFunction edvnewFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_COOPERATEUR_DELETED__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
				}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Creates edvcode, backed by EdvCode. It returns edvServer.edvcode for a variable,
				// using new EDVJSData when args are passed.
				ScriptFunction edvcodeFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_COOPERATEUR_DELETED__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Creates edvDebugPause, backed by EdvDebugPause. It is the one helper declared
				// with its own stack frame, which the eval inside it uses to see and change line,
				// localValues and thisObject.
				ScriptFunction edvDebugPauseFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_COOPERATEUR_DELETED__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:9", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
				}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Locals matching the script variables session and arguments, which live in frame
				// slots 16 and 17.
				object session, arguments;
				// The LateBinding objects resolve Name or IdCoop by name at run time on whatever
				// object is later put in their obj field.
				Microsoft.JScript.LateBinding nameBinding = new Microsoft.JScript.LateBinding("Name");
				Microsoft.JScript.LateBinding idCoopBinding = new Microsoft.JScript.LateBinding("IdCoop");
				Microsoft.JScript.LateBinding infoNameBinding = new Microsoft.JScript.LateBinding("Name");
				// The echo buffer starts as null. Only Echo creates a StringBuilder, and Where
				// picks it up again from slot 3.
				echoCode = null;
				// session is the client's jsObject. It is null when edvClient JScript-equals null.
				session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
				// arguments comes from edvJSData.Arguments. It is null when there is no data
				// object.
				arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
				// Uses JScript truthiness, so null, undefined, false, 0 and "" all count as
				// missing arguments. For example, Arguments = 0 makes ToBoolean false and leads to
				// the throw below.
				if(!Microsoft.JScript.Convert.ToBoolean(arguments, true)) {
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[0] = edvClient;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[1] = edvSender;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[2] = edvJSData;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[3] = echoCode;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[4] = echoFunction;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[5] = edvechocodeFunction;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[6] = edvechocodelinkedFunction;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[7] = edvcodelinkedFunction;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[8] = edvarFunction;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[9] = edvarlinkedFunction;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[10] = edvarvalueFunction;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[11] = edvarvalueserializedFunction;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[12] = edvarnameFunction;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[13] = edvnewFunction;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[14] = edvcodeFunction;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[15] = edvDebugPauseFunction;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[16] = session;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[17] = arguments;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[18] = idCoop;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[19] = returnValue;
					// Both names refer to the same LateBinding. Setting obj on the target makes
					// the read return the Name of that object.
					Microsoft.JScript.LateBinding nameRead = nameBinding;
					Microsoft.JScript.LateBinding nameTarget = nameBinding;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[0] = edvClient;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[1] = edvSender;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[2] = edvJSData;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[3] = echoCode;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[4] = echoFunction;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[5] = edvechocodeFunction;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[6] = edvechocodelinkedFunction;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[7] = edvcodelinkedFunction;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[8] = edvarFunction;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[9] = edvarlinkedFunction;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[10] = edvarvalueFunction;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[11] = edvarvalueserializedFunction;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[12] = edvarnameFunction;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[13] = edvnewFunction;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[14] = edvcodeFunction;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[15] = edvDebugPauseFunction;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[16] = session;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[17] = arguments;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[18] = idCoop;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[19] = returnValue;
					// Calls edvar with only the trigger path. edvSender is therefore absent, and
					// EdvVar resolves the path through edvServer.edvar.
					object triggerVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvarFunction, new object[] {".{VELDETEC}.TRIGGERS.COOPERATEUR.DELETED"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
					// Reloads locals from the frame, because the helper just called may have
					// written slots 0 to 3 and 16 to 19.
					edvClient = (EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[0]);
					edvSender = (EDV.EDVServer.Variable)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[1]);
					edvJSData = (EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[2]);
					echoCode = (System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[3]);
					session = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[16];
					arguments = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[17];
					idCoop = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[18];
					returnValue = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[19];
					// The variable returned by edvar becomes the late-bound target, so the next
					// line reads its Name property.
					nameTarget.obj = Microsoft.JScript.Convert.ToObject(triggerVariable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
					// Builds the error text as the trigger's Name followed by " : Arguments
					// inconnus", matching the script's throw.
					EDV.EDVException exception = new EDV.EDVException(Microsoft.JScript.Convert.ToString(nameRead.GetNonMissingValue(), true) + " : Arguments inconnus");
					edvClient = (EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[0]);
					edvSender = (EDV.EDVServer.Variable)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[1]);
					edvJSData = (EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[2]);
					echoCode = (System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[3]);
					session = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[16];
					arguments = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[17];
					idCoop = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[18];
					returnValue = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[19];
					// Thrown inside the try block, so the finally block still pops the frame
					// before the exception leaves Where.
					throw exception;
				}
				// Reads arguments.IdCoop by member name at run time, whatever the type of the
				// Arguments object.
				idCoopBinding.obj = Microsoft.JScript.Convert.ToObject(arguments, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				idCoop = idCoopBinding.GetNonMissingValue();
				// Both names refer to one binding, again set on the target and read back through
				// the other name.
				Microsoft.JScript.LateBinding infoNameRead = infoNameBinding;
				Microsoft.JScript.LateBinding infoNameTarget = infoNameBinding;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[0] = edvClient;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[1] = edvSender;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[2] = edvJSData;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[3] = echoCode;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[4] = echoFunction;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[5] = edvechocodeFunction;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[6] = edvechocodelinkedFunction;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[7] = edvcodelinkedFunction;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[8] = edvarFunction;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[9] = edvarlinkedFunction;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[10] = edvarvalueFunction;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[11] = edvarvalueserializedFunction;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[12] = edvarnameFunction;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[13] = edvnewFunction;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[14] = edvcodeFunction;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[15] = edvDebugPauseFunction;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[16] = session;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[17] = arguments;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[18] = idCoop;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[19] = returnValue;
				// Looks up the same trigger path a second time. This call is needed for the
				// edvInfo text, because the first lookup only runs on the throwing path.
				object infoVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvarFunction, new object[] {".{VELDETEC}.TRIGGERS.COOPERATEUR.DELETED"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				edvClient = (EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[0]);
				edvSender = (EDV.EDVServer.Variable)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[1]);
				edvJSData = (EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[2]);
				echoCode = (System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[3]);
				session = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[16];
				arguments = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[17];
				idCoop = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[18];
				returnValue = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[19];
				// Targets the second lookup's result so the following read returns its Name.
				infoNameTarget.obj = Microsoft.JScript.Convert.ToObject(infoVariable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Sets the static JSCVariable.edvInfo rather than a field of this instance. For
				// example, with Name N and IdCoop 42 the text is N(42).
				JSCVariable.edvInfo = Microsoft.JScript.Convert.ToString(infoNameRead.GetNonMissingValue(), true) + "(" + Microsoft.JScript.Convert.ToString(idCoop, true) + ")";
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[0] = edvClient;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[1] = edvSender;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[2] = edvJSData;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[3] = echoCode;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[4] = echoFunction;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[5] = edvechocodeFunction;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[6] = edvechocodelinkedFunction;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[7] = edvcodelinkedFunction;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[8] = edvarFunction;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[9] = edvarlinkedFunction;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[10] = edvarvalueFunction;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[11] = edvarvalueserializedFunction;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[12] = edvarnameFunction;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[13] = edvnewFunction;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[14] = edvcodeFunction;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[15] = edvDebugPauseFunction;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[16] = session;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[17] = arguments;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[18] = idCoop;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[19] = returnValue;
				// Calls echo with only the text argument, so newLine converts from undefined to
				// false and CR LF is appended as it is.
				Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echoFunction, new object[] {"\r\n"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// This reload matters: Echo stores the StringBuilder it creates in frame slot 3,
				// and echoCode only sees that buffer once it is read back here.
				edvClient = (EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[0]);
				edvSender = (EDV.EDVServer.Variable)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[1]);
				edvJSData = (EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[2]);
				echoCode = (System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[3]);
				session = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[16];
				arguments = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[17];
				idCoop = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[18];
				returnValue = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[19];
				// Returns the gathered text only when an echo buffer exists. Otherwise the result
				// is DBNull.Value, the script's null.
				if(!Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value)) {
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[0] = edvClient;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[1] = edvSender;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[2] = edvJSData;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[3] = echoCode;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[4] = echoFunction;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[5] = edvechocodeFunction;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[6] = edvechocodelinkedFunction;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[7] = edvcodelinkedFunction;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[8] = edvarFunction;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[9] = edvarlinkedFunction;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[10] = edvarvalueFunction;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[11] = edvarvalueserializedFunction;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[12] = edvarnameFunction;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[13] = edvnewFunction;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[14] = edvcodeFunction;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[15] = edvDebugPauseFunction;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[16] = session;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[17] = arguments;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[18] = idCoop;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[19] = returnValue;
					// Copies the echoed output as a string while the frame still holds the current
					// locals.
					string echoText = echoCode.ToString();
					edvClient = (EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[0]);
					edvSender = (EDV.EDVServer.Variable)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[1]);
					edvJSData = (EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[2]);
					echoCode = (System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[3]);
					session = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[16];
					arguments = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[17];
					idCoop = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[18];
					returnValue = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[19];
					// Overwrites the value just reloaded from slot 19 with the echoed text.
					returnValue = echoText;
				}
				else {
					// No echo buffer exists, so the script's result is null.
					returnValue = System.DBNull.Value;
				}
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[0] = edvClient;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[1] = edvSender;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[2] = edvJSData;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[3] = echoCode;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[4] = echoFunction;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[5] = edvechocodeFunction;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[6] = edvechocodelinkedFunction;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[7] = edvcodelinkedFunction;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[8] = edvarFunction;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[9] = edvarlinkedFunction;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[10] = edvarvalueFunction;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[11] = edvarvalueserializedFunction;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[12] = edvarnameFunction;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[13] = edvnewFunction;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[14] = edvcodeFunction;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[15] = edvDebugPauseFunction;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[16] = session;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[17] = arguments;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[18] = idCoop;
				((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[19] = returnValue;
			}
			finally {
				((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
			}
			// Returned after PopScriptObject, using the local copy because the frame has already
			// gone.
			return returnValue;
		}
		/// <summary>
		/// Body of the script function echo. It converts expr to text, adds it to the StringBuilder
		/// kept in slot 3 of the enclosing frame, and stores the builder back there so Where can
		/// read it. For example, true gives "true", undefined or null give "", a number 12 gives
		/// "12", and newLine true also adds a line break.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
		{
			// The echo buffer lives in the scope above the current stack top, in slot 3. That is
			// the _echocode slot in Where's frame layout.
			Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
			StringBuilder echoCode = (StringBuilder)(((Microsoft.JScript.StackFrame)(parentScope)).localVars[3]);
			parentScope.GetParent();
			Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding defaultToString = new Microsoft.JScript.LateBinding("ToString");
			// Branches on the JScript typeof name rather than the .NET type, so "boolean",
			// "datetime" and "undefined" select their own conversions.
			string exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
			// Strings pass through unchanged.
			if(!string.Equals(exprType, "string")) {
				if(string.Equals(exprType, "boolean")) {
					// Booleans become the lowercase words "true" or "false", not .NET's "True" or
					// "False".
					expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
				}
				else if(string.Equals(exprType, "datetime")) {
					// Dates are converted with a late-bound ToString call on the value.
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = dateToString.Call(new object[] {}, false, false, v);
				}
				else if(string.Equals(exprType, "undefined")) {
					// undefined prints as an empty string.
					expr = "";
				}
				else {
					object text;
					// A null value, which JScript-equals DBNull.Value, prints as an empty string
					// instead of calling ToString on it.
					if(Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
						text = "";
					else {
						// Every other value uses its own late-bound ToString.
						defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						text = defaultToString.Call(new object[] {}, false, false, v);
					}
					expr = text;
				}
			}
			// Creates the buffer on the first echo of a run, when slot 3 still holds null.
			if(Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value)) {

				echoCode = new System.Text.StringBuilder();
			}

			if(newLine) {
				// AppendLine adds Environment.NewLine after the text.
				echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else {
				// Appends the converted text with no line break.
				echoCode.Append(expr)
				;
			}

			// Writes the buffer back to slot 3 of the enclosing frame. Without this, a buffer
			// created on the first call would be lost and Where would return null.
			Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(outerScope)).localVars[3] = echoCode;
			outerScope.GetParent();
			;
		}
		/// <summary>
		/// Body of edvechocode. It takes the client and data from slots 0 and 2 and echo from slot
		/// 4, runs edvServer.edvcode for pvar, and sends the result to echo. Its output therefore
		/// ends up in the echo buffer.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			// Reads the caller's frame values before calling anything that might move the stack
			// top.
			Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
			string returnValue = default(string);
			ScriptFunction echo;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parentVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parentVars[2]);
			// ToObject2 turns the stored slot value back into the ScriptFunction for echo.
			echo = (ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentVars[4], v));
			parentScope.GetParent();
			// Writes the captured values back into the enclosing frame before the nested echo
			// call, so echo sees the same client and data.
			Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
			object[] storeVars = ((Microsoft.JScript.StackFrame)(storeScope)).localVars;
			storeVars[0] = edvClient;
			storeVars[2] = edvJSData;
			storeVars[4] = echo;
			storeScope.GetParent();
			// Passes new EDVJSData(args) when args is non-null, and otherwise the caller's own
			// edvJSData. The result of edvcode is the single argument to echo.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, v);
			// Reloads client, data and echo from the frame after echo returns, in case the call
			// changed them.
			Microsoft.JScript.ScriptObject loadScope = v.ScriptObjectStackTop().GetParent();
			object[] loadVars = ((Microsoft.JScript.StackFrame)(loadScope)).localVars;
			edvClient = (EDV.EDVServer.Client)(loadVars[0]);
			edvJSData = (EDV.EDVServer.EDVJSData)(loadVars[2]);
			echo = (ScriptFunction)(Microsoft.JScript.Convert.ToObject2(loadVars[4], v));
			loadScope.GetParent();
			// Stores the final values back so the caller's frame matches this helper's view when
			// it returns.
			Microsoft.JScript.ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
			object[] finalVars = ((Microsoft.JScript.StackFrame)(finalScope)).localVars;
			finalVars[0] = edvClient;
			finalVars[2] = edvJSData;
			finalVars[4] = echo;
			finalScope.GetParent();
			return returnValue;
		}
		/// <summary>
		/// Body of edvechocodelinked. It reads the value of the variable named pvarlink as a
		/// variable name, adds psubvar unless the name already ends with it, and echoes
		/// edvServer.edvcode for that name. For example, value A.B with psubvar .C echoes the code
		/// of A.B.C, while value A.B.C stays A.B.C.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
			object varName;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parentVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parentVars[2]);
			ScriptFunction echo = (ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentVars[4], v));
			parentScope.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
			// Looks up pvarlink through the server and converts its Value to a string with a
			// late-bound ToString.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			varName = toStringBinding.Call(new object[] {}, false, false, v);
			// A null or empty psubvar is falsy, so no suffix is considered.
			if((bool)(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))) {
				endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				// Appends psubvar only when the name does not already end with it, so the suffix
				// is never doubled.
				if(!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] {psubvar}, false, false, v), true))
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}

			// Syncs client, data and echo into the enclosing frame before the nested echo call.
			Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
			object[] storeVars = ((Microsoft.JScript.StackFrame)(storeScope)).localVars;
			storeVars[0] = edvClient;
			storeVars[2] = edvJSData;
			storeVars[4] = echo;
			storeScope.GetParent();
			// Resolves the code of the computed name with the caller's own data, then prints it
			// through echo.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
			// Reloads the frame values after echo returns, then writes them back before leaving.
			Microsoft.JScript.ScriptObject loadScope = v.ScriptObjectStackTop().GetParent();
			object[] loadVars = ((Microsoft.JScript.StackFrame)(loadScope)).localVars;
			edvClient = (EDV.EDVServer.Client)(loadVars[0]);
			edvJSData = (EDV.EDVServer.EDVJSData)(loadVars[2]);
			echo = (ScriptFunction)(Microsoft.JScript.Convert.ToObject2(loadVars[4], v));
			loadScope.GetParent();
			Microsoft.JScript.ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
			object[] finalVars = ((Microsoft.JScript.StackFrame)(finalScope)).localVars;
			finalVars[0] = edvClient;
			finalVars[2] = edvJSData;
			finalVars[4] = echo;
			finalScope.GetParent();
			;
		}
		/// <summary>
		/// Body of edvcodelinked. It returns edvServer.edvcode for the name formed by the value of
		/// pvarlink followed by psubvar, with no check for an existing suffix. For example, value
		/// A.B with .C gives A.B.C, and with a null psubvar it gives A.B, because C# concatenation
		/// drops null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
			object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parentVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parentVars[2]);
			parentScope.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			// Reads the linking variable's Value through the server, using the caller's client and
			// data.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			// Converts that value to a string, appends psubvar and resolves the code, all with the
			// caller's edvJSData.
			result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[] {}, false, false, v), true) + psubvar, edvClient, edvJSData);
			// Writes client and data back to the enclosing frame before returning the result.
			Microsoft.JScript.ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
			object[] finalVars = ((Microsoft.JScript.StackFrame)(finalScope)).localVars;
			finalVars[0] = edvClient;
			finalVars[2] = edvJSData;
			finalScope.GetParent();
			return result;
		}
		/// <summary>
		/// Body of edvar. When edvSender is given, it returns edvSender[varName], which resolves
		/// the name relative to that variable. Otherwise it asks edvServer.edvar with the caller's
		/// client and data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parentVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parentVars[2]);
			parentScope.GetParent();
			// JScript equality with null is true for null, undefined and DBNull alike, so all
			// three fall back to the server lookup.
			if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName];
			}
			else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}

			// Copies client and data back into slots 0 and 2 of the enclosing frame.
			Microsoft.JScript.ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
			object[] finalVars = ((Microsoft.JScript.StackFrame)(finalScope)).localVars;
			finalVars[0] = edvClient;
			finalVars[2] = edvJSData;
			finalScope.GetParent();
			return result;
		}
		/// <summary>
		/// Body of edvarlinked. It makes two lookups: the Value of varLinkName, turned into a
		/// string, is used as the name of the variable to return. For example, a variable whose
		/// value is X.Y yields the variable X.Y.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parentVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parentVars[2]);
			parentScope.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			// The first lookup gives the linking variable. Its Value goes through a late-bound
			// ToString.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			// The second lookup uses that string as the variable name, with the same client and
			// data.
			result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[] {}, false, false, v), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
			object[] finalVars = ((Microsoft.JScript.StackFrame)(finalScope)).localVars;
			finalVars[0] = edvClient;
			finalVars[2] = edvJSData;
			finalScope.GetParent();
			return result;
		}
		/// <summary>
		/// Body of edvarvalue. It returns the Value of the variable that edvServer.edvar finds for
		/// varName with the caller's client and data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
			object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parentVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parentVars[2]);
			parentScope.GetParent();
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			// Writes client and data back into the enclosing frame before returning.
			Microsoft.JScript.ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
			object[] finalVars = ((Microsoft.JScript.StackFrame)(finalScope)).localVars;
			finalVars[0] = edvClient;
			finalVars[2] = edvJSData;
			finalScope.GetParent();
			return result;
		}
		/// <summary>
		/// Body of edvarvalueserialized. It returns the variable's ValueSerialized unless that
		/// value's type is an array, in which case it returns DBNull.Value, the script's null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
			object value, result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parentVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parentVars[2]);
			parentScope.GetParent();
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			// Takes the serialized form of the named variable, looked up with the caller's client
			// and data.
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			Microsoft.JScript.LateBinding isArrayRead = isArrayBinding;
			Microsoft.JScript.LateBinding isArrayTarget = isArrayBinding;
			// Calls GetType on the value late-bound, then reads IsArray from the resulting Type
			// through the second binding.
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArrayTarget.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[] {}, false, false, v), v);
			// Any array type, such as byte[] or object[], turns into null. Other values are
			// returned unchanged.
			if(Microsoft.JScript.Convert.ToBoolean(isArrayRead.GetNonMissingValue(), true))
				result = System.DBNull.Value;
			else
				result = value;
			Microsoft.JScript.ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
			object[] finalVars = ((Microsoft.JScript.StackFrame)(finalScope)).localVars;
			finalVars[0] = edvClient;
			finalVars[2] = edvJSData;
			finalScope.GetParent();
			return result;
		}
		/// <summary>
		/// Body of edvarname. It returns the Name of the variable found the same way EdvVar finds
		/// it: through edvSender when given, otherwise through the server lookup.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
			string result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parentVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parentVars[2]);
			parentScope.GetParent();
			// A null, undefined or DBNull sender selects the server lookup.
			if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName].Name;
			}
			else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}

			Microsoft.JScript.ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
			object[] finalVars = ((Microsoft.JScript.StackFrame)(finalScope)).localVars;
			finalVars[0] = edvClient;
			finalVars[2] = edvJSData;
			finalScope.GetParent();
			return result;
		}
		/// <summary>
		/// Body of edvnew. Without newName it returns Variable.FromModel(source). With a name it
		/// hands that result to the caller's client Clone under newName and returns the clone.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
		{
			Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable result;
			// Only the client in slot 0 is needed here, because neither branch uses edvJSData.
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(parentScope)).localVars[0]);
			parentScope.GetParent();
			// A missing newName arrives as C# null, which selects the plain FromModel result.
			if(newName == null) {
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else {
				result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}

			// Writes the client back into slot 0 of the enclosing frame.
			Microsoft.JScript.ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(finalScope)).localVars[0] = edvClient;
			finalScope.GetParent();
			return result;
		}
		/// <summary>
		/// Body of edvcode. It returns edvServer.edvcode for pvar, with new EDVJSData(args) when
		/// args is non-null and the caller's data otherwise.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
			object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parentVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parentVars[2]);
			parentScope.GetParent();
			result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			// Stores client and data back into the enclosing frame before returning.
			Microsoft.JScript.ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
			object[] finalVars = ((Microsoft.JScript.StackFrame)(finalScope)).localVars;
			finalVars[0] = edvClient;
			finalVars[2] = edvJSData;
			finalScope.GetParent();
			return result;
		}
		/// <summary>
		/// Body of edvDebugPause. It calls EDVDebug.Pause repeatedly and evaluates each string it
		/// returns with JScript eval. Each result, or "Error : " plus the message, becomes
		/// localValues for the next Pause. The loop ends when Pause returns null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			// errorValue holds the last caught error, and returnValue fills slot 5. Both live in
			// this helper's own frame.
			object errorValue = default(object), returnValue = default(object);
			Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
			string toEval;
			// The debug id comes from the caller's edvJSData in slot 2 of the enclosing frame.
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parentScope)).localVars[2]);
			parentScope.GetParent();
			// A missing edvJSData passes debug id 0. A thisObject that is null, undefined or
			// DBNull is replaced by this call's own @this.
			while((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
				try {
					// Stores edvJSData into the enclosing frame and all locals into this helper's
					// own frame, so the evaluated text can read and change them by name.
					Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)(storeScope)).localVars[2] = edvJSData;
					storeScope.GetParent();
					object[] storeVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
					storeVars[0] = line;
					storeVars[1] = localValues;
					storeVars[2] = thisObject;
					storeVars[3] = toEval;
					storeVars[4] = errorValue;
					storeVars[5] = returnValue;
					storeVars[6] = edvJSData;
					// Evaluates the returned text in the engine's current scope, which is this
					// helper's frame.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// Reloads every local from the frames, because the evaluated code may have
					// assigned line, thisObject or edvJSData.
					Microsoft.JScript.ScriptObject loadScope = v.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(loadScope)).localVars[2]);
					loadScope.GetParent();
					object[] loadVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
					// line is coerced back to an int, since eval may have stored a value of
					// another type in slot 0.
					line = (int)Microsoft.JScript.Convert.Coerce2(loadVars[0], System.TypeCode.Int32, false);
					localValues = loadVars[1];
					thisObject = loadVars[2];
					toEval = Microsoft.JScript.Convert.ToString(loadVars[3], true);
					errorValue = loadVars[4];
					returnValue = loadVars[5];
					edvJSData = (EDV.EDVServer.EDVJSData)(loadVars[6]);
					// The eval result replaces localValues, so the next Pause call shows it.
					localValues = evaluated;
				}
				catch(System.Exception exception) {
					// Any exception becomes its JScript error value. localValues then carries
					// "Error : " plus that value's text for the next Pause.
					errorValue = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(errorValue, true);
				}
			}
			// After the loop, writes edvJSData back to the enclosing frame and the locals back to
			// this helper's frame.
			Microsoft.JScript.ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(finalScope)).localVars[2] = edvJSData;
			finalScope.GetParent();
			object[] finalVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
			finalVars[0] = line;
			finalVars[1] = localValues;
			finalVars[2] = thisObject;
			finalVars[3] = toEval;
			finalVars[4] = errorValue;
			finalVars[5] = returnValue;
			finalVars[6] = edvJSData;
		}

	}
}
