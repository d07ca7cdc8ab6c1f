/*
 * Builds, as one string, a T-SQL script that drops and re-creates a disk backup device on master
 * and then restores a database from it, with the device path taken from the variable named
 * .{VELDETEC}.GLOBAL.RESTORE.SQLSERVER.FILE. Where pushes a JScript stack frame with 19 local
 * slots holding the call's client, sender and data, an echo buffer, the helper script functions,
 * session, arguments and the return value. Each helper is a static method here that reads and
 * writes those slots through the parent frame of the engine's stack top. Where appends three
 * pieces through echo: a fixed prefix, the escaped file path and a fixed suffix. It returns the
 * buffer's text, or DBNull if the buffer is still the script null. Around every call Where copies
 * its C# locals into the frame slots and reads them back, so anything a helper changes in a shared
 * slot (above all the buffer in slot 3) reaches Where.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Variable subclass whose Where result is the restore script. An instance is hooked to a
	/// server variable's parent through that parent's jscObject field.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__GLOBAL_RESTORE_SQLSERVER_SQLSELECT__WHERE:EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// Script text set once by the static constructor. It echoes the device commands, then the
		/// FILE variable's Value with each backslash doubled, then the RESTORE statement.
		/// </summary>
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016680739e+21;
		public static int _edvjsc_line;
		
		/// <summary>
		/// Runs once before the type is first used and fills both static fields. The doubled
		/// escapes in the literal are C# escapes wrapped around the script's own string escapes.
		/// </summary>
		static __VELDETEC__GLOBAL_RESTORE_SQLSERVER_SQLSELECT__WHERE()
		{
			_edvjsc_source = "echo(\"USE master\\r\\nEXEC sp_dropdevice \'VELDETEC_Device\'\\r\\nUSE master\\r\\nEXEC sp_addumpdevice \'disk\', " +
				"\'VELDETEC_Device\',N\'\");\r\necho((edvar(\".{VELDETEC}.GLOBAL.RESTORE.SQLSERVER.FILE\").Value).Replace(\"\\\\" +
				"\",\"\\\\\\\\\"));\r\necho(\"\'\\r\\nRESTORE DATABASE Veldetec FROM VELDETEC_Device\\r\\nWITH RECOVERY\");";
			_edvjsc_line = 56236;
		}
		
		/// <summary>
		/// Empty hook; the instance constructor calls it first.
		/// </summary>
		private void Constructor()
		{
		}
		
		/// <summary>
		/// Attaches this object to the parent of v. The base member me is set to v.Parent cast to
		/// Variable, and the parent's jscObject then points here unless the parent is the script
		/// null. edvClient plays no part in this.
		/// </summary>
		public __VELDETEC__GLOBAL_RESTORE_SQLSERVER_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			Constructor();
			EDV.EDVInterfaces.IVariable parent;
			// The cast runs before the null check, so a parent that implements IVariable but is
			// not a Variable throws InvalidCastException here.
			me = ((EDV.EDVServer.Variable)(parent = v.Parent));
			// This is the JScript form of parent == null. A missing parent returns early and
			// leaves jscObject unset.
			if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
			{
				return;
			}
			me.jscObject = this;
		}
		
		/// <summary>
		/// Builds the restore text by calling echo three times and returns the buffer's contents.
		/// edvClient, edvSender and edvJSData are placed in frame slots 0 to 2, which is the only
		/// way the static helpers can reach them.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Stays null until the final buffer check assigns either the text or DBNull.
			object returnValue = null;
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			// Pushes a frame with 19 named slots. Each JSLocalField index is the localVars index
			// used below and in the helpers: 0 client, 1 sender, 2 data, 3 echo buffer, 4 to 15
			// helper functions, 16 session, 17 arguments, 18 return value. The finally block pops
			// this frame.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("_echocode", typeof(global::System.Text.StringBuilder).TypeHandle, 3), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 4), new JSLocalField("edvechocode", typeof(ScriptFunction).TypeHandle, 5), new JSLocalField("edvechocodelinked", typeof(ScriptFunction).TypeHandle, 6), new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 7), new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 8), new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 9), new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 10), new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 11), new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 12), new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 13), new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 14), new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 15), new JSLocalField("session", typeof(object).TypeHandle, 16), new JSLocalField("arguments", typeof(object).TypeHandle, 17), new JSLocalField("return value", typeof(object).TypeHandle, 18)}, engine);
			try
			{
				// The echo buffer. It is only shared with echo while it sits in slot 3, so it must
				// be copied out and back around each echo call.
				global::System.Text.StringBuilder _echocode;
				// Binds the script name echo to the static echo method below. The text argument is
				// the function's script source. The static method finds the buffer in slot 3 of
				// the enclosing frame, not in its own list.
				ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_SQLSERVER_SQLSELECT__WHERE).TypeHandle, "echo", "echo", new string[] {"expr", "newLine"}, new JSLocalField[] {new JSLocalField("expr", typeof(object).TypeHandle, 0), new JSLocalField("newLine", typeof(bool).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("_echocode", typeof(global::System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				// Each declaration from here on likewise binds a script name to the static method
				// of the same name. The helpers reach the client, data and echo through slots 0, 2
				// and 4 of the enclosing frame.
				ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_SQLSERVER_SQLSELECT__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[] {"pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_SQLSERVER_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField[] {new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("varName", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_SQLSERVER_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField[] {new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_SQLSERVER_SQLSELECT__WHERE).TypeHandle, "edvar", "edvar", new string[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_SQLSERVER_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[] {"varLinkName"}, new JSLocalField[] {new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_SQLSERVER_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[] {"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_SQLSERVER_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_SQLSERVER_SQLSELECT__WHERE).TypeHandle, "edvarname", "edvarname", new string[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_SQLSERVER_SQLSELECT__WHERE).TypeHandle, "edvnew", "edvnew", new string[] {"source", "newName"}, new JSLocalField[] {new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_SQLSERVER_SQLSELECT__WHERE).TypeHandle, "edvcode", "edvcode", new string[] {"pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// The only declaration that passes true for saving stack locals, matching the
				// HasStackFrame bit on its static method, which evaluates text inside its own
				// frame.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_SQLSERVER_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {"line", "localValues", "thisObject"}, new JSLocalField[] {new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:741", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				object session, arguments;
				object[] locals;
				// Late-bound accessors. Value reads the property from whatever edvar returns, and
				// Replace calls a method on that value.
				LateBinding Value = new LateBinding("Value");
				LateBinding Replace = new LateBinding("Replace");
				// The buffer starts as null. echo creates the StringBuilder on its first call.
				_echocode = null;
				// session is the client's jsObject, or null when edvClient is the script null.
				session = !(Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) ? edvClient.jsObject : null;
				arguments = !(Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? edvJSData.Arguments : null;
				// Copies every local into the frame before the call, because echo sees values only
				// through these slots.
				locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = _echocode;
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
				locals[16] = session;
				locals[17] = arguments;
				locals[18] = returnValue;
				// Echoes the fixed prefix: use master, drop the named device, use master again,
				// then add a disk dump device whose path literal opens with N' and stays open so
				// that the path can follow it directly.
				LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {"USE master\r\nEXEC sp_dropdevice \'VELDETEC_Device\'\r\nUSE master\r\nEXEC sp_addumpdevice \'disk" +
							"\', \'VELDETEC_Device\',N\'"}, false, false, engine);
				// Reads the slots back after the call. echo may have just created the buffer, so
				// _echocode must come from slot 3, or the prefix would be lost from the result.
				locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				edvClient = ((EDV.EDVServer.Client)(locals[0]));
				edvSender = ((EDV.EDVServer.Variable)(locals[1]));
				edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
				_echocode = ((global::System.Text.StringBuilder)(locals[3]));
				session = locals[16];
				arguments = locals[17];
				returnValue = locals[18];
				// Stores the same values again before the path echo's callee and arguments are
				// evaluated.
				locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = _echocode;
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
				locals[16] = session;
				locals[17] = arguments;
				locals[18] = returnValue;
				// The this-object, target and one-element argument array for the path echo are
				// fixed now. The single argument is filled in only after the path has been
				// computed.
				object echoThis = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
				ScriptFunction echoTarget = echo;
				object[] echoArgs = new object[1];
				locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = _echocode;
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
				locals[16] = session;
				locals[17] = arguments;
				locals[18] = returnValue;
				// Called with one argument, so edvSender is missing and the static edvar looks the
				// name up through edvServer.edvar, using the client and data from slots 0 and 2.
				object fileVariable = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {".{VELDETEC}.GLOBAL.RESTORE.SQLSERVER.FILE"}, false, false, engine);
				locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				edvClient = ((EDV.EDVServer.Client)(locals[0]));
				edvSender = ((EDV.EDVServer.Variable)(locals[1]));
				edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
				_echocode = ((global::System.Text.StringBuilder)(locals[3]));
				session = locals[16];
				arguments = locals[17];
				returnValue = locals[18];
				// Value.obj is the returned variable as a script object, and GetNonMissingValue on
				// the next line reads its Value property.
				Value.obj = Microsoft.JScript.Convert.ToObject(fileVariable, engine);
				Replace.obj = Microsoft.JScript.Convert.ToObject(Value.GetNonMissingValue(), engine);
				// Calls Replace on the path with a backslash and a doubled backslash. For example,
				// C:\x.bak becomes C:\\x.bak.
				object filePath = Replace.Call(new object[] {"\\", "\\\\"}, false, false, engine);
				// Only a string result has its single quotes doubled, so that they stay inside the
				// N'...' literal the prefix opened. For example, O'Brien.bak becomes O''Brien.bak.
				// A non-string result goes to echo unchanged.
				if (filePath is string)
				{
					filePath = ((string)filePath).Replace("\'", "\'\'");
				}
				locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				edvClient = ((EDV.EDVServer.Client)(locals[0]));
				edvSender = ((EDV.EDVServer.Variable)(locals[1]));
				edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
				_echocode = ((global::System.Text.StringBuilder)(locals[3]));
				session = locals[16];
				arguments = locals[17];
				returnValue = locals[18];
				// echo turns a non-string path into text with ToString, and undefined or the
				// script null into empty text.
				echoArgs[0] = filePath;
				// Appends the escaped path straight after N' with no line break, because newLine
				// is missing and therefore false.
				LateBinding.CallValue(echoThis, echoTarget, echoArgs, false, false, engine);
				locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				edvClient = ((EDV.EDVServer.Client)(locals[0]));
				edvSender = ((EDV.EDVServer.Variable)(locals[1]));
				edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
				_echocode = ((global::System.Text.StringBuilder)(locals[3]));
				session = locals[16];
				arguments = locals[17];
				returnValue = locals[18];
				locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = _echocode;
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
				locals[16] = session;
				locals[17] = arguments;
				locals[18] = returnValue;
				// Closes the path literal and then issues the RESTORE DATABASE statement from the
				// device with recovery.
				LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {"\'\r\nRESTORE DATABASE Veldetec FROM VELDETEC_Device\r\nWITH RECOVERY"}, false, false, engine);
				locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				edvClient = ((EDV.EDVServer.Client)(locals[0]));
				edvSender = ((EDV.EDVServer.Variable)(locals[1]));
				edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
				_echocode = ((global::System.Text.StringBuilder)(locals[3]));
				session = locals[16];
				arguments = locals[17];
				returnValue = locals[18];
				// The script-null test on the buffer. A buffer that echo never created yields
				// DBNull instead of text.
				if (!((Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))))
				{
					locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					locals[0] = edvClient;
					locals[1] = edvSender;
					locals[2] = edvJSData;
					locals[3] = _echocode;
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
					locals[16] = session;
					locals[17] = arguments;
					locals[18] = returnValue;
					// The buffer's whole text becomes the result. For a path C:\b.bak it reads:
					// the prefix ending in N', then C:\\b.bak, then a quote, a line break and the
					// RESTORE lines.
					string echoedText = _echocode.ToString();
					locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = ((EDV.EDVServer.Client)(locals[0]));
					edvSender = ((EDV.EDVServer.Variable)(locals[1]));
					edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
					_echocode = ((global::System.Text.StringBuilder)(locals[3]));
					session = locals[16];
					arguments = locals[17];
					returnValue = locals[18];
					returnValue = echoedText;
				}
				else
				{
					returnValue = System.DBNull.Value;
				}
				// Leaves the frame slots matching the final locals, including slot 18, before the
				// frame is popped.
				locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = _echocode;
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
				locals[16] = session;
				locals[17] = arguments;
				locals[18] = returnValue;
			}
			finally
			{
				// Pops the frame pushed at the start even when a helper throws, so the engine's
				// scope stack stays balanced.
				engine.PopScriptObject();
			}
			return returnValue;
		}
		
		/// <summary>
		/// Appends one value to the buffer held in slot 3 of the enclosing frame. Strings pass
		/// unchanged, booleans become true or false, and datetimes and other values use their own
		/// ToString. Undefined and the script null become empty text. The buffer is created on
		/// first use and written back to slot 3, which is how Where and later echo calls see it.
		/// </summary>
		[JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
					| JSFunctionAttributeEnum.HasEngine))]
		public static void echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
		{
			// The parent of the stack top is the enclosing function's frame, and its slot 3 holds
			// the buffer.
			ScriptObject echo = v.ScriptObjectStackTop().GetParent();
			global::System.Text.StringBuilder _echocode = ((global::System.Text.StringBuilder)(((StackFrame)(object)echo).localVars[3]));
			echo.GetParent();
			LateBinding ToString = new LateBinding("ToString");
			LateBinding ToStringDefault = new LateBinding("ToString");
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
			{
				case "string":
					break;
				case "boolean":
					// Converts with JScript truthiness, so only a true value gives "true".
					expr = (!Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true");
					break;
				case "datetime":
					ToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = ToString.Call(new object[] {}, false, false, v);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					object text;
					// The script null gives empty text rather than the word null.
					if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
					{
						text = "";
					}
					else
					{
						ToStringDefault.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						text = ToStringDefault.Call(new object[] {}, false, false, v);
					}
					expr = text;
					break;
			}
			// Lazily creates the buffer. Once it is written back below, later calls find it in
			// slot 3.
			if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
			{
				_echocode = new global::System.Text.StringBuilder();
			}
			if (newLine)
			{
				// With newLine the text is converted to a string and followed by a line break.
				// Otherwise Append takes the object as it is.
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else
			{
				_echocode.Append(expr);
			}
			ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			((StackFrame)(object)outerScope).localVars[3] = _echocode;
			outerScope.GetParent();
		}
		
		/// <summary>
		/// Runs edvServer.edvcode on pvar and echoes its result into the shared buffer. A non-null
		/// args is wrapped in a new EDVJSData; otherwise the caller's data from slot 2 is used. The
		/// return value stays null, because the result only goes to the buffer.
		/// </summary>
		[JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
					| JSFunctionAttributeEnum.HasEngine))]
		public static string edvechocode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			ScriptObject edvechocode = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((StackFrame)(object)edvechocode).localVars;
			string returnValue = null;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
			// echo is taken from slot 4, so it calls whatever function the frame holds at that
			// moment.
			ScriptFunction echo = ((ScriptFunction)(Microsoft.JScript.Convert.ToObject2(outerLocals[4], v)));
			edvechocode.GetParent();
			ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			outerLocals = ((StackFrame)(object)outerScope).localVars;
			// Writes client, data and echo back before the nested echo call, so that call finds
			// current values when it walks to the same frame.
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			outerLocals[4] = echo;
			outerScope.GetParent();
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData))}, false, false, v);
			outerScope = v.ScriptObjectStackTop().GetParent();
			outerLocals = ((StackFrame)(object)outerScope).localVars;
			// Reads the three slots again after echo, because echo works on the same enclosing
			// frame.
			edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
			edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
			echo = ((ScriptFunction)(Microsoft.JScript.Convert.ToObject2(outerLocals[4], v)));
			outerScope.GetParent();
			outerScope = v.ScriptObjectStackTop().GetParent();
			outerLocals = ((StackFrame)(object)outerScope).localVars;
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			outerLocals[4] = echo;
			outerScope.GetParent();
			return returnValue;
		}
		
		/// <summary>
		/// Follows a link. The Value of the variable pvarlink, as text, names another variable.
		/// psubvar is appended unless that name already ends with it, and the code result for the
		/// final name is echoed. For example, ".A.B" with psubvar ".C" gives ".A.B.C", while
		/// ".A.B.C" with ".C" stays unchanged.
		/// </summary>
		[JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
					| JSFunctionAttributeEnum.HasEngine))]
		public static void edvechocodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			ScriptObject edvechocodelinked = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((StackFrame)(object)edvechocodelinked).localVars;
			object varName;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
			ScriptFunction echo = ((ScriptFunction)(Microsoft.JScript.Convert.ToObject2(outerLocals[4], v)));
			edvechocodelinked.GetParent();
			LateBinding ToString = new LateBinding("ToString");
			LateBinding EndsWith = new LateBinding("EndsWith");
			ToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			varName = ToString.Call(new object[] {}, false, false, v);
			// A null or empty psubvar converts to false, so nothing is appended and the linked
			// name is used as it is.
			if (((bool)(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))))
			{
				EndsWith.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				if (!Microsoft.JScript.Convert.ToBoolean(EndsWith.Call(new object[] {psubvar}, false, false, v), true))
				{
					varName = Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
				}
			}
			ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			outerLocals = ((StackFrame)(object)outerScope).localVars;
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			outerLocals[4] = echo;
			outerScope.GetParent();
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
			outerScope = v.ScriptObjectStackTop().GetParent();
			outerLocals = ((StackFrame)(object)outerScope).localVars;
			edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
			edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
			echo = ((ScriptFunction)(Microsoft.JScript.Convert.ToObject2(outerLocals[4], v)));
			outerScope.GetParent();
			outerScope = v.ScriptObjectStackTop().GetParent();
			outerLocals = ((StackFrame)(object)outerScope).localVars;
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			outerLocals[4] = echo;
			outerScope.GetParent();
		}
		
		/// <summary>
		/// The same link step without the EndsWith check: psubvar is always appended, and the code
		/// result is returned, not echoed. For example, a link value ".X" and psubvar ".Y" give
		/// ".X.Y". A null psubvar adds nothing to the C# string concatenation.
		/// </summary>
		[JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
					| JSFunctionAttributeEnum.HasEngine))]
		public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			ScriptObject edvcodelinked = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((StackFrame)(object)edvcodelinked).localVars;
			object returnValue;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
			edvcodelinked.GetParent();
			LateBinding ToString = new LateBinding("ToString");
			ToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			returnValue = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(ToString.Call(new object[] {}, false, false, v), true) + psubvar, edvClient, edvJSData);
			ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			outerLocals = ((StackFrame)(object)outerScope).localVars;
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			outerScope.GetParent();
			return returnValue;
		}
		
		/// <summary>
		/// Returns a variable. With a sender, the sender's indexer resolves varName. Otherwise
		/// edvServer.edvar resolves it with the client and data from slots 0 and 2. Where calls
		/// this with one argument, which takes the second path.
		/// </summary>
		[JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
					| JSFunctionAttributeEnum.HasEngine))]
		public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject edvar = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((StackFrame)(object)edvar).localVars;
			EDV.EDVInterfaces.IVariable returnValue;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
			edvar.GetParent();
			// A missing sender arrives as null and counts as equal here.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				returnValue = edvSender[varName];
			}
			else
			{
				returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			outerLocals = ((StackFrame)(object)outerScope).localVars;
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			outerScope.GetParent();
			return returnValue;
		}
		
		/// <summary>
		/// Two lookups: the Value of varLinkName's variable, turned into text, names the variable
		/// that is returned.
		/// </summary>
		[JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
					| JSFunctionAttributeEnum.HasEngine))]
		public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			ScriptObject edvarlinked = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((StackFrame)(object)edvarlinked).localVars;
			EDV.EDVInterfaces.IVariable returnValue;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
			edvarlinked.GetParent();
			LateBinding ToString = new LateBinding("ToString");
			ToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			returnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(ToString.Call(new object[] {}, false, false, v), true), edvClient, edvJSData);
			ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			outerLocals = ((StackFrame)(object)outerScope).localVars;
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			outerScope.GetParent();
			return returnValue;
		}
		
		/// <summary>
		/// Returns the Value of the named variable, looked up with the frame's client and data.
		/// </summary>
		[JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
					| JSFunctionAttributeEnum.HasEngine))]
		public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			ScriptObject edvarvalue = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((StackFrame)(object)edvarvalue).localVars;
			object returnValue;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
			edvarvalue.GetParent();
			returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			outerLocals = ((StackFrame)(object)outerScope).localVars;
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			outerScope.GetParent();
			return returnValue;
		}
		
		/// <summary>
		/// Returns the named variable's ValueSerialized, or DBNull (the script null) when that
		/// value's runtime type is an array.
		/// </summary>
		[JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
					| JSFunctionAttributeEnum.HasEngine))]
		public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			ScriptObject edvarvalueserialized = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((StackFrame)(object)edvarvalueserialized).localVars;
			object returnValue;
			object value;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
			edvarvalueserialized.GetParent();
			LateBinding GetType = new LateBinding("GetType");
			LateBinding IsArray = new LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			GetType.obj = Microsoft.JScript.Convert.ToObject(value, v);
			IsArray.obj = Microsoft.JScript.Convert.ToObject(GetType.Call(new object[] {}, false, false, v), v);
			// IsArray is read from the Type object that GetType returned.
			if (Microsoft.JScript.Convert.ToBoolean(IsArray.GetNonMissingValue(), true))
			{
				returnValue = System.DBNull.Value;
			}
			else
			{
				returnValue = value;
			}
			ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			outerLocals = ((StackFrame)(object)outerScope).localVars;
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			outerScope.GetParent();
			return returnValue;
		}
		
		/// <summary>
		/// Returns a variable's Name, resolved through the sender's indexer when a sender is given
		/// and through edvServer.edvar otherwise.
		/// </summary>
		[JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
					| JSFunctionAttributeEnum.HasEngine))]
		public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject edvarname = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((StackFrame)(object)edvarname).localVars;
			string returnValue;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
			edvarname.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				returnValue = edvSender[varName].Name;
			}
			else
			{
				returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			outerLocals = ((StackFrame)(object)outerScope).localVars;
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			outerScope.GetParent();
			return returnValue;
		}
		
		/// <summary>
		/// Builds a variable from source with Variable.FromModel. With a newName, the client clones
		/// it under that name. Only slot 0, the client, is read and written back.
		/// </summary>
		[JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
					| JSFunctionAttributeEnum.HasEngine))]
		public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
		{
			ScriptObject edvnew = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable returnValue;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((StackFrame)(object)edvnew).localVars[0]));
			edvnew.GetParent();
			// An omitted newName arrives as null and returns the built variable without cloning.
			if ((newName == null))
			{
				returnValue = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				returnValue = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			((StackFrame)(object)outerScope).localVars[0] = edvClient;
			outerScope.GetParent();
			return returnValue;
		}
		
		/// <summary>
		/// Returns edvServer.edvcode for pvar. A non-null args is wrapped in a new EDVJSData;
		/// otherwise the frame's data from slot 2 is passed on.
		/// </summary>
		[JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
					| JSFunctionAttributeEnum.HasEngine))]
		public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			ScriptObject edvcode = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((StackFrame)(object)edvcode).localVars;
			object returnValue;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
			edvcode.GetParent();
			returnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
			ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			outerLocals = ((StackFrame)(object)outerScope).localVars;
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			outerScope.GetParent();
			return returnValue;
		}
		
		/// <summary>
		/// Debug loop. EDVDebug.Pause receives the data's debug id, the line, the current
		/// localValues and a this object. Each string it returns is evaluated here, and the result,
		/// or "Error : " plus the message, becomes localValues for the next Pause call. The loop
		/// ends when Pause returns null.
		/// </summary>
		[JSFunction((((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
					| JSFunctionAttributeEnum.HasStackFrame) | JSFunctionAttributeEnum.HasEngine))]
		public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			object msg = null, returnValue = null;
			ScriptObject edvDebugPause = v.ScriptObjectStackTop().GetParent();
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)(object)edvDebugPause).localVars[2]));
			edvDebugPause.GetParent();
			// The debug id is 0 when edvJSData is the script null. A thisObject that is null or
			// the script null falls back to the @this this method received.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L), line, localValues, (!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) 
										|| Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this))) != null)
			{
				try
				{
					// Before evaluation, the parent's slot 2 and all seven of this function's own
					// slots are filled, so the evaluated text can read line, localValues,
					// thisObject and the rest by name.
					ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
					((StackFrame)(object)parentScope).localVars[2] = edvJSData;
					parentScope.GetParent();
					object[] ownLocals = ((StackFrame)(object)v.ScriptObjectStackTop()).localVars;
					ownLocals[0] = line;
					ownLocals[1] = localValues;
					ownLocals[2] = thisObject;
					ownLocals[3] = toEval;
					ownLocals[4] = msg;
					ownLocals[5] = returnValue;
					ownLocals[6] = edvJSData;
					// Evaluates the returned text through the engine v.
					object evalResult = Eval.JScriptEvaluate(toEval, v);
					// Reads the values back, because the evaluated text may have assigned to any
					// of them. localValues is then replaced by the evaluation result.
					parentScope = v.ScriptObjectStackTop().GetParent();
					edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)(object)parentScope).localVars[2]));
					parentScope.GetParent();
					ownLocals = ((StackFrame)(object)v.ScriptObjectStackTop()).localVars;
					line = ((int)(Microsoft.JScript.Convert.Coerce2(ownLocals[0], System.TypeCode.Int32, false)));
					localValues = ownLocals[1];
					thisObject = ownLocals[2];
					toEval = Microsoft.JScript.Convert.ToString(ownLocals[3], true);
					msg = ownLocals[4];
					returnValue = ownLocals[5];
					edvJSData = ((EDV.EDVServer.EDVJSData)(ownLocals[6]));
					localValues = evalResult;
				}
				catch (Exception exception)
				{
					// Any exception becomes its script value and is passed to the next Pause call
					// as text, such as "Error : " followed by the message. The loop then
					// continues.
					msg = Try.JScriptExceptionValue(exception, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// After the loop, the data and this function's own slots are written back one last
			// time, so the enclosing frame and this frame hold the final values.
			ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			((StackFrame)(object)outerScope).localVars[2] = edvJSData;
			outerScope.GetParent();
			object[] frameLocals = ((StackFrame)(object)v.ScriptObjectStackTop()).localVars;
			frameLocals[0] = line;
			frameLocals[1] = localValues;
			frameLocals[2] = thisObject;
			frameLocals[3] = toEval;
			frameLocals[4] = msg;
			frameLocals[5] = returnValue;
			frameLocals[6] = edvJSData;
		}
	}
}
