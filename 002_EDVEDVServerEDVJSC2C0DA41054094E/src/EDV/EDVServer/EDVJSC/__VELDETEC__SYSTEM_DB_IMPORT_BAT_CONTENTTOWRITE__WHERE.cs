/*
 * Builds the text of a Windows batch file that restores a MySQL database from a dump file, and
 * returns that text from Where as one string. Where pushes a JScript stack frame with nineteen
 * numbered slots, fills them with the call's client, sender and data, a null text buffer and a set
 * of script functions, then calls echo five times: fixed batch lines, the path of mysql.exe beside
 * the configured mysqldump executable, and the configured password. The static helpers run as
 * nested functions: each reads what it needs from that parent frame by slot number and writes it
 * back afterwards. echo keeps the shared StringBuilder in slot 3, and Where reads it from there
 * once all calls are done. The frame is popped in a finally block, so it is removed even when a
 * lookup or call throws.
 */
using System;

using System.Text;

namespace EDV.EDVServer.EDVJSC
{
	namespace _2C0DA410_5409_4E9F_8139_C79A99D1AF3B
	{

		/// <summary>
		/// Script-backed variable whose Where call produces the restore batch text; an instance
		/// attaches itself to the parent of the variable it is built for.
		/// </summary>
		[Serializable]
		public class __VELDETEC__SYSTEM_DB_IMPORT_BAT_CONTENTTOWRITE__WHERE : JSCVariable
		{
			/// <summary>
			/// Holds the batch-building script as text; the batch fragments and the two variable
			/// paths it names are the same ones Where uses below.
			/// </summary>
			public static object _edvjsc_source = "echo(\"@echo off\\r\\nif \\\"%2\\\"==\\\"\\\" (set base=veldetec) else (set base=%2)\\r\\nset file=%1\\r\\n\\r\\necho \\\"restauration de %base% depuis %file%\\\";\\r\\n\");\r\necho(Path.Combine(Path.GetDirectoryName(edvar(\".{APPLICATIONS}.MYSQL.AUTOBACKUP.MYSQLDUMPEXE\").Value), \"mysql.exe\"));\r\necho(\" -u root \\\"-p\");\r\nvar password = edvar(\".{APPLICATIONS}.MYSQL.AUTOBACKUP.PARAMS.PASSWORD\").Value;\r\necho(typeof(password) == \"string\" ? password.replace(/%/g, \"%%\") : password);\r\necho(\"\\\" %base% < \\\"%file%\\\"\\r\\n\\r\\n\");";
			public const double _edvjsc_time = 1833186701668256000000.0;
			public static int _edvjsc_line = 43752;

			/// <summary>
			/// Binds this object to the parent of v rather than to v itself, so the parent
			/// variable's jscObject ends up pointing here.
			/// </summary>
			public __VELDETEC__SYSTEM_DB_IMPORT_BAT_CONTENTTOWRITE__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
			{
				EDV.EDVInterfaces.IVariable parent;
				// base.me is assigned before the null test, so it is set to the parent even when
				// the constructor returns early; a parent that is not a Variable makes the cast
				// throw InvalidCastException.
				base.me = (EDV.EDVServer.Variable)(parent = v.Parent);
				// DBNull.Value is how JScript's null is compared here; with no parent there is
				// nothing to attach to, and jscObject stays untouched.
				if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
					return;
				base.me.jscObject = this;
			}

			/// <summary>
			/// HasStackFrame tells the JScript runtime that this method pushes its own frame, which
			/// the nested helpers then reach as their parent frame.
			/// </summary>
			[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
			public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
			{
				// Stays null unless the end of the try block is reached; it is written to slot 18
				// of the frame and later replaced by the batch text.
				object __retObj = null;
				Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
				System.RuntimeTypeHandle thisType = typeof(__VELDETEC__SYSTEM_DB_IMPORT_BAT_CONTENTTOWRITE__WHERE).TypeHandle;
				Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]{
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
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18)
				}, engine);
				// Everything after the push sits in this try so that the finally block can pop the
				// frame on any exit.
				try
				{
					// Creates a script function bound to the static method Echo of this type; the
					// field list is the layout of its own frame, and the string is its JScript
					// text. The plain C# method reads the buffer from the parent frame rather than
					// from its own slot 3.
					Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(thisType, "echo", "Echo", new string[]{"expr", "newLine"}, new Microsoft.JScript.JSLocalField[]{
						new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
					}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
					// Wraps EdvEchoCode: runs edvcode for pvar and appends the result through
					// echo, using new EDVJSData(args) when args are given and the current
					// edvJSData otherwise.
					Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(thisType, "edvechocode", "EdvEchoCode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{
						new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)
					}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
					// Wraps EdvEchoCodeLinked: the value of the variable named by pvarlink is used
					// as a variable name, optionally extended by psubvar, and that variable's code
					// output is appended.
					Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(thisType, "edvechocodelinked", "EdvEchoCodeLinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{
						new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
						new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)
					}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
					// Wraps EdvCodeLinked, which returns the code output instead of appending it
					// and always adds psubvar to the linked name.
					Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(thisType, "edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{
						new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
					// Wraps Edvar, the variable lookup used twice in this method: with a sender it
					// indexes the sender by name, without one it asks edvServer.
					Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(thisType, "edvar", "Edvar", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{
						new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
					// Wraps EdvarLinked, a two-step lookup in which the first variable's value is
					// the name of the second.
					Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(thisType, "edvarlinked", "EdvarLinked", new string[]{"varLinkName"}, new Microsoft.JScript.JSLocalField[]{
						new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
					}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
					// Wraps EdvarValue, which returns only the Value of the looked-up variable.
					Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(thisType, "edvarvalue", "EdvarValue", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{
						new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
					}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
					// Wraps EdvarValueSerialized, which returns the serialized value, or null when
					// that value is an array.
					Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(thisType, "edvarvalueserialized", "EdvarValueSerialized", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{
						new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
					// Wraps EdvarName, which returns the Name of the variable found the same way
					// as in Edvar.
					Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(thisType, "edvarname", "EdvarName", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{
						new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
					// Wraps EdvNew: builds a variable from a model, and clones it under newName
					// through the client when a name is given.
					Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(thisType, "edvnew", "EdvNew", new string[]{"source", "newName"}, new Microsoft.JScript.JSLocalField[]{
						new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
					}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
					// Wraps EdvCode, the returning form of edvechocode.
					Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(thisType, "edvcode", "EdvCode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{
						new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
					// The only declaration with its first flag set, matching the HasStackFrame
					// attribute on EdvDebugPause, which gives that helper a frame of its own
					// holding these seven slots.
					Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(thisType, "edvDebugPause", "EdvDebugPause", new string[]{"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{
						new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("msg:583", typeof(object).TypeHandle, 4),
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
					}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);

					// Starts as null so that the first echo call creates the StringBuilder.
					System.Text.StringBuilder _echocode = null;
					// session exposes the client's jsObject to script code, and is null when there
					// is no client.
					object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
					// arguments exposes the call data's Arguments, and is null when there is no
					// call data.
					object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;

					// These are the slots of the frame pushed above; the helpers reach this same
					// array as the parent of their own frame.
					object[] localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					// Slots 0 and 2 hold the client and call data that every lookup helper reads
					// before it calls edvServer.
					localVars[0] = edvClient;
					localVars[1] = edvSender;
					localVars[2] = edvJSData;
					// Slot 3 is the shared text buffer: Echo reads it, creates it when null and
					// stores it back after each append.
					localVars[3] = _echocode;
					// Slot 4 holds echo itself, so that EdvEchoCode and EdvEchoCodeLinked can call
					// it from their own frames.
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
					// Slot 18 is the frame's return slot, set here to the still-null __retObj.
					localVars[18] = __retObj;

					// The frame's default this object is passed as this to every late-bound call
					// below.
					object thisObject = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
					// echo is called with newLine false, so the text goes in through Append and
					// must carry its own \r\n. The batch sets base to the second argument, or to
					// veldetec when %2 is empty, and sets file to the first argument.
					Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[]{"@echo off\r\nif \"%2\"==\"\" (set base=veldetec) else (set base=%2)\r\nset file=%1\r\n\r\necho \"restauration de %base% depuis %file%\";\r\n"}, false, false, engine);

					// The Value property of the returned variable is read through late binding,
					// since edvar returns it as a plain object.
					Microsoft.JScript.LateBinding dumpExeValue = new Microsoft.JScript.LateBinding("Value");
					// The call passes no sender, so edvar looks the path up through edvServer with
					// this call's client and data.
					dumpExeValue.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(thisObject, edvar, new object[]{".{APPLICATIONS}.MYSQL.AUTOBACKUP.MYSQLDUMPEXE"}, false, false, engine), engine);
					// Only the directory of the mysqldump path is kept and mysql.exe is put in it;
					// for C:\db\bin\mysqldump.exe this yields C:\db\bin\mysql.exe. For a bare
					// mysqldump.exe the directory is an empty string and the result is just
					// mysql.exe.
					string mysqlExe = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Microsoft.JScript.Convert.ToString(dumpExeValue.GetNonMissingValue(), true)), "mysql.exe");
					// The executable path, " -u root \"-p", the password and the trailing arguments
					// are appended with no newline between them, so together they form one command
					// line in the batch.
					Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[]{mysqlExe}, false, false, engine);

					// Opens the quote that the password goes into, and puts -p right against the
					// password with no space between them.
					Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[]{" -u root \"-p"}, false, false, engine);

					// The password is read the same way as the executable path, from the
					// variable's Value through late binding.
					Microsoft.JScript.LateBinding passwordValue = new Microsoft.JScript.LateBinding("Value");
					passwordValue.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(thisObject, edvar, new object[]{".{APPLICATIONS}.MYSQL.AUTOBACKUP.PARAMS.PASSWORD"}, false, false, engine), engine);
					// The password is written into the batch text between the quotes that the
					// fragments around it open and close, so cmd takes &, | or < in it as plain text.
					// Each % in a string is doubled, since cmd reads %% as one % and would expand
					// %name% even in quotes.
					object password = passwordValue.GetNonMissingValue();
					// A non-string password, such as a number, is passed through unchanged and
					// turned into text by Echo's default branch.
					Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[]{password is string text ? text.Replace("%", "%%") : password}, false, false, engine);

					// The database comes from %base% and the dump is redirected from %file%. The
					// file name is quoted so that paths with spaces work. A sample final line, for the
					// password X%YZ, is C:\db\bin\mysql.exe -u root "-pX%%YZ" %base% < "%file%".
					Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[]{"\" %base% < \"%file%\"\r\n\r\n"}, false, false, engine);

					_echocode = (System.Text.StringBuilder)localVars[3];
					// With the five echo calls above the buffer always exists here; the DBNull
					// branch applies only when no echo has run.
					if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
						__retObj = _echocode.ToString();
					else
						__retObj = System.DBNull.Value;
				}
				finally
				{
					// Popping in finally keeps the engine's object stack balanced, so the next
					// script call does not see this frame.
					engine.PopScriptObject();
				}
				// The batch text, or null when an exception left the try block.
				return __retObj;
			}

			/// <summary>
			/// Backs the script function echo; it runs as a nested function, so its enclosing
			/// frame, the one Where pushed, is the parent of the top of the stack.
			/// </summary>
			[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
			public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
			{
				// The parent of the top frame is Where's frame, which holds the shared buffer in
				// slot 3.
				Microsoft.JScript.ScriptObject stackFrameHelper = v.ScriptObjectStackTop().GetParent();
				object exprString;
				System.Text.StringBuilder _echocode;
				_echocode = (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)stackFrameHelper).localVars[3];
				stackFrameHelper.GetParent();
				Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
				Microsoft.JScript.LateBinding defaultToString = new Microsoft.JScript.LateBinding("ToString");
				// The JScript type name of expr decides how it becomes text before it is appended.
				switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
				{
					// Strings are appended as they are.
					case "string":
					{
						break;
					}
				
					case "boolean":
					{
						// Booleans become lowercase "true" or "false", where .NET's own ToString
						// would give "True" or "False".
						expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
						break;
					}
				
					// A value of this type has its ToString called through late binding.
					case "datetime":
					{
						dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						expr = dateToString.Call(new object[]{}, false, false, v);
						break;
					}
				
					// An undefined value, such as a missing argument, appends nothing.
					case "undefined":
					{
						expr = "";
						break;
					}
				
					default:
					{
						// In the default branch a JScript null appends nothing, so null does not
						// show up in the batch as text.
						if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
						{
							exprString = "";
						}
						else
						{
							// Any other value, such as the number 42, is turned into text by its
							// own ToString, giving "42".
							defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
							exprString = defaultToString.Call(new object[]{}, false, false, v);
						}
					
						expr = exprString;
						break;
					}
				
				}
				// The first call finds the slot null and creates the buffer; later calls reuse the
				// one stored in slot 3.
				if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
				{
					_echocode = new System.Text.StringBuilder();
				}
			
				// When echo is called without newLine, as in all of Where's calls, the parameter
				// is false and no line break is added.
				if (newLine)
				{
					// AppendLine adds Environment.NewLine, which is \r\n on Windows.
					_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
				}
				else
				{
					_echocode.Append(expr);
				}
			
				Microsoft.JScript.ScriptObject stackFrameHelper2 = v.ScriptObjectStackTop().GetParent();
				((Microsoft.JScript.StackFrame)stackFrameHelper2).localVars[3] = _echocode;
				stackFrameHelper2.GetParent();
			}
		
			/// <summary>
			/// Backs edvechocode; the code output reaches the caller through echo, and the returned
			/// string stays null.
			/// </summary>
			[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
			public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
			{
				// Reads the client, call data and echo from the parent frame's slots 0, 2 and 4.
				Microsoft.JScript.ScriptObject stackFrameHelper = v.ScriptObjectStackTop().GetParent();
				object[] localVars = ((Microsoft.JScript.StackFrame)stackFrameHelper).localVars;
				string __retObj = null;
				EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
				EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
				Microsoft.JScript.ScriptFunction echo;
				echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], v);
				stackFrameHelper.GetParent();
				// The locals are written back before the call so that any code run by edvcode sees
				// the current values in the shared frame.
				Microsoft.JScript.ScriptObject stackFrameHelper2 = v.ScriptObjectStackTop().GetParent();
				object[] localVars2 = ((Microsoft.JScript.StackFrame)stackFrameHelper2).localVars;
				localVars2[0] = edvClient;
				localVars2[2] = edvJSData;
				localVars2[4] = echo;
				stackFrameHelper2.GetParent();
				// A null args keeps the current call data; any other value is wrapped in a new
				// EDVJSData. The code output is appended through the script's own echo function.
				Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, v);
				// Re-reads the three slots after the call, since the code that ran may have
				// changed them, and then stores them back again.
				Microsoft.JScript.ScriptObject stackFrameHelper3 = v.ScriptObjectStackTop().GetParent();
				object[] localVars3 = ((Microsoft.JScript.StackFrame)stackFrameHelper3).localVars;
				edvClient = (EDV.EDVServer.Client)localVars3[0];
				edvJSData = (EDV.EDVServer.EDVJSData)localVars3[2];
				echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars3[4], v);
				stackFrameHelper3.GetParent();
				Microsoft.JScript.ScriptObject stackFrameHelper4 = v.ScriptObjectStackTop().GetParent();
				object[] localVars4 = ((Microsoft.JScript.StackFrame)stackFrameHelper4).localVars;
				localVars4[0] = edvClient;
				localVars4[2] = edvJSData;
				localVars4[4] = echo;
				stackFrameHelper4.GetParent();
				return __retObj;
			}
		
			/// <summary>
			/// Backs edvechocodelinked; it appends instead of returning.
			/// </summary>
			[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
			public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
			{
				Microsoft.JScript.ScriptObject stackFrameHelper = v.ScriptObjectStackTop().GetParent();
				object[] localVars = ((Microsoft.JScript.StackFrame)stackFrameHelper).localVars;
				object varName;
				EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
				EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
				Microsoft.JScript.ScriptFunction echo;
				echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], v);
				stackFrameHelper.GetParent();
				// ToString and EndsWith are called through late binding, because the variable's
				// Value is a plain object.
				Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
				Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
				// The looked-up variable's value is taken as a variable name, e.g. a link holding
				// .A.B points to the variable .A.B.
				toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
				varName = toStringBinding.Call(new object[]{}, false, false, v);
				// psubvar is used only when it is truthy in JScript terms, so null or an empty
				// string leaves the name unchanged.
				if (Microsoft.JScript.Convert.ToBoolean(psubvar, true))
				{
					endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
					// The suffix is added only when the name does not already end with it: .A.B
					// plus .C gives .A.B.C, while .A.B.C stays .A.B.C.
					if (!(Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[]{psubvar}, false, false, v), true)))
						varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
				}
			
				// Slots 0, 2 and 4 are written back before the nested code runs, the same as in
				// EdvEchoCode.
				Microsoft.JScript.ScriptObject stackFrameHelper2 = v.ScriptObjectStackTop().GetParent();
				object[] localVars2 = ((Microsoft.JScript.StackFrame)stackFrameHelper2).localVars;
				localVars2[0] = edvClient;
				localVars2[2] = edvJSData;
				localVars2[4] = echo;
				stackFrameHelper2.GetParent();
				// The code of the resolved variable runs with the current client and call data,
				// and its output is appended.
				Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
				Microsoft.JScript.ScriptObject stackFrameHelper3 = v.ScriptObjectStackTop().GetParent();
				object[] localVars3 = ((Microsoft.JScript.StackFrame)stackFrameHelper3).localVars;
				edvClient = (EDV.EDVServer.Client)localVars3[0];
				edvJSData = (EDV.EDVServer.EDVJSData)localVars3[2];
				echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars3[4], v);
				stackFrameHelper3.GetParent();
				Microsoft.JScript.ScriptObject stackFrameHelper4 = v.ScriptObjectStackTop().GetParent();
				object[] localVars4 = ((Microsoft.JScript.StackFrame)stackFrameHelper4).localVars;
				localVars4[0] = edvClient;
				localVars4[2] = edvJSData;
				localVars4[4] = echo;
				stackFrameHelper4.GetParent();
			}
		
			/// <summary>
			/// Backs edvcodelinked; unlike EdvEchoCodeLinked, it returns the code output and does
			/// not check for the suffix first.
			/// </summary>
			[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
			public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
			{
				Microsoft.JScript.ScriptObject stackFrameHelper = v.ScriptObjectStackTop().GetParent();
				object[] localVars = ((Microsoft.JScript.StackFrame)stackFrameHelper).localVars;
				object __retObj;
				EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
				EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
				stackFrameHelper.GetParent();
				Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
				toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
				// psubvar is always concatenated: with .A.B and .C the name becomes .A.B.C, a name
				// already ending in .C gets it a second time, and a null psubvar adds nothing in
				// C#.
				__retObj = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[]{}, false, false, v), true) + psubvar, edvClient, edvJSData);
				Microsoft.JScript.ScriptObject stackFrameHelper2 = v.ScriptObjectStackTop().GetParent();
				object[] localVars2 = ((Microsoft.JScript.StackFrame)stackFrameHelper2).localVars;
				localVars2[0] = edvClient;
				localVars2[2] = edvJSData;
				stackFrameHelper2.GetParent();
				return __retObj;
			}
		
			/// <summary>
			/// Backs edvar, the lookup that Where calls for both configuration paths.
			/// </summary>
			[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
			public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
			{
				Microsoft.JScript.ScriptObject stackFrameHelper = v.ScriptObjectStackTop().GetParent();
				object[] localVars = ((Microsoft.JScript.StackFrame)stackFrameHelper).localVars;
				EDV.EDVInterfaces.IVariable __retObj;
				EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
				EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
				stackFrameHelper.GetParent();
				// A sender given by the caller takes precedence: the name is resolved through the
				// sender's indexer and edvServer is not asked.
				if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
				{
					__retObj = edvSender[varName];
				}
				else
				{
					// With no sender, the name is resolved by edvServer using this call's client
					// and data.
					__retObj = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
				}
			
				Microsoft.JScript.ScriptObject stackFrameHelper2 = v.ScriptObjectStackTop().GetParent();
				object[] localVars2 = ((Microsoft.JScript.StackFrame)stackFrameHelper2).localVars;
				localVars2[0] = edvClient;
				localVars2[2] = edvJSData;
				stackFrameHelper2.GetParent();
				return __retObj;
			}
		
			/// <summary>
			/// Backs edvarlinked, which follows one level of indirection.
			/// </summary>
			[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
			public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
			{
				Microsoft.JScript.ScriptObject stackFrameHelper = v.ScriptObjectStackTop().GetParent();
				object[] localVars = ((Microsoft.JScript.StackFrame)stackFrameHelper).localVars;
				EDV.EDVInterfaces.IVariable __retObj;
				EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
				EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
				stackFrameHelper.GetParent();
				Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
				// The first lookup's Value, turned into text, is the name used for the second
				// lookup.
				toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
				// For a variable .L whose value is .X.Y, the result is the variable .X.Y and not
				// .L.
				__retObj = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[]{}, false, false, v), true), edvClient, edvJSData);
				Microsoft.JScript.ScriptObject stackFrameHelper2 = v.ScriptObjectStackTop().GetParent();
				object[] localVars2 = ((Microsoft.JScript.StackFrame)stackFrameHelper2).localVars;
				localVars2[0] = edvClient;
				localVars2[2] = edvJSData;
				stackFrameHelper2.GetParent();
				return __retObj;
			}
		
			/// <summary>
			/// Backs edvarvalue; it returns the Value alone, without the variable object.
			/// </summary>
			[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
			public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
			{
				Microsoft.JScript.ScriptObject stackFrameHelper = v.ScriptObjectStackTop().GetParent();
				object[] localVars = ((Microsoft.JScript.StackFrame)stackFrameHelper).localVars;
				object __retObj;
				EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
				EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
				stackFrameHelper.GetParent();
				// The variable is resolved by edvServer with the client and data read from the
				// parent frame.
				__retObj = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
				Microsoft.JScript.ScriptObject stackFrameHelper2 = v.ScriptObjectStackTop().GetParent();
				object[] localVars2 = ((Microsoft.JScript.StackFrame)stackFrameHelper2).localVars;
				localVars2[0] = edvClient;
				localVars2[2] = edvJSData;
				stackFrameHelper2.GetParent();
				return __retObj;
			}
		
			/// <summary>
			/// Backs edvarvalueserialized.
			/// </summary>
			[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
			public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
			{
				Microsoft.JScript.ScriptObject stackFrameHelper = v.ScriptObjectStackTop().GetParent();
				object[] localVars = ((Microsoft.JScript.StackFrame)stackFrameHelper).localVars;
				object serializedValue, __retObj;
				EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
				EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
				stackFrameHelper.GetParent();
				Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
				Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
				// ValueSerialized is read once, and its runtime type is then checked through
				// late-bound GetType and IsArray.
				serializedValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(serializedValue, v);
				isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[]{}, false, false, v), v);
				// An array value is replaced by JScript null, so callers get either a non-array
				// value or null.
				if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
					__retObj = System.DBNull.Value;
				else
					__retObj = serializedValue;
				Microsoft.JScript.ScriptObject stackFrameHelper2 = v.ScriptObjectStackTop().GetParent();
				object[] localVars2 = ((Microsoft.JScript.StackFrame)stackFrameHelper2).localVars;
				localVars2[0] = edvClient;
				localVars2[2] = edvJSData;
				stackFrameHelper2.GetParent();
				return __retObj;
			}
		
			/// <summary>
			/// Backs edvarname; it resolves the variable the same way as Edvar and returns its
			/// Name.
			/// </summary>
			[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
			public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
			{
				Microsoft.JScript.ScriptObject stackFrameHelper = v.ScriptObjectStackTop().GetParent();
				object[] localVars = ((Microsoft.JScript.StackFrame)stackFrameHelper).localVars;
				string __retObj;
				EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
				EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
				stackFrameHelper.GetParent();
				// As in Edvar, a sender wins over the edvServer lookup.
				if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
				{
					__retObj = edvSender[varName].Name;
				}
				else
				{
					__retObj = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
				}
			
				Microsoft.JScript.ScriptObject stackFrameHelper2 = v.ScriptObjectStackTop().GetParent();
				object[] localVars2 = ((Microsoft.JScript.StackFrame)stackFrameHelper2).localVars;
				localVars2[0] = edvClient;
				localVars2[2] = edvJSData;
				stackFrameHelper2.GetParent();
				return __retObj;
			}
		
			/// <summary>
			/// Backs edvnew; only the client in slot 0 is read from the parent frame, since the
			/// call data is not needed.
			/// </summary>
			[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
			public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
			{
				Microsoft.JScript.ScriptObject stackFrameHelper = v.ScriptObjectStackTop().GetParent();
				EDV.EDVInterfaces.IVariable __retObj;
				EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)stackFrameHelper).localVars[0];
				stackFrameHelper.GetParent();
				// With no new name, the variable built from the model is returned as it is.
				if (newName == null)
				{
					__retObj = EDV.EDVServer.Variable.FromModel(source);
				}
				else
				{
					// With a name, the client makes a clone of the built variable under that name.
					__retObj = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
				}
			
				Microsoft.JScript.ScriptObject stackFrameHelper2 = v.ScriptObjectStackTop().GetParent();
				((Microsoft.JScript.StackFrame)stackFrameHelper2).localVars[0] = edvClient;
				stackFrameHelper2.GetParent();
				return __retObj;
			}
		
			/// <summary>
			/// Backs edvcode, the returning form of edvechocode.
			/// </summary>
			[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
			public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
			{
				Microsoft.JScript.ScriptObject stackFrameHelper = v.ScriptObjectStackTop().GetParent();
				object[] localVars = ((Microsoft.JScript.StackFrame)stackFrameHelper).localVars;
				object __retObj;
				EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
				EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
				stackFrameHelper.GetParent();
				// A null args keeps the current call data; anything else is wrapped in a new
				// EDVJSData for the code that runs.
				__retObj = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
				Microsoft.JScript.ScriptObject stackFrameHelper2 = v.ScriptObjectStackTop().GetParent();
				object[] localVars2 = ((Microsoft.JScript.StackFrame)stackFrameHelper2).localVars;
				localVars2[0] = edvClient;
				localVars2[2] = edvJSData;
				stackFrameHelper2.GetParent();
				return __retObj;
			}
		
			/// <summary>
			/// Backs edvDebugPause, which loops while a debugger returns expressions to evaluate;
			/// it reads its own frame from the stack top and Where's frame from its parent.
			/// </summary>
			[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
			public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
			{
				// msg and returnValue mirror slots 4 and 5 of this helper's own frame and are kept
				// in step with it around each evaluation.
				object msg = null, returnValue = null;
				Microsoft.JScript.ScriptObject stackFrameHelper = v.ScriptObjectStackTop().GetParent();
				string toEval;
				EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)stackFrameHelper).localVars[2];
				stackFrameHelper.GetParent();
			
				// EDVDebug.Pause gets debug id 0 when there is no call data, and @this when
				// thisObject is null; the loop ends once Pause returns null.
				while ((toEval = EDV.EDVServer.EDVDebug.Pause(Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? 0 : edvJSData.edvDebugId, line, localValues, (Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject)) != null)
				{
					try
					{
						// Slot 2 of the parent frame and all seven local slots are stored before
						// eval, so the evaluated text reads the current values by name.
						Microsoft.JScript.ScriptObject stackFrameHelper2 = v.ScriptObjectStackTop().GetParent();
						((Microsoft.JScript.StackFrame)stackFrameHelper2).localVars[2] = edvJSData;
						stackFrameHelper2.GetParent();
						Microsoft.JScript.ScriptObject stackFrameHelper3 = v.ScriptObjectStackTop();
						object[] localVars = ((Microsoft.JScript.StackFrame)stackFrameHelper3).localVars;
						localVars[0] = line;
						localVars[1] = localValues;
						localVars[2] = thisObject;
						localVars[3] = toEval;
						localVars[4] = msg;
						localVars[5] = returnValue;
						localVars[6] = edvJSData;
						// The text runs in the engine's current scope, this helper's frame.
						object evalResult = (Microsoft.JScript.Eval.JScriptEvaluate(toEval, v));
						// The slots are read back after eval, since the evaluated text may have
						// assigned to them.
						Microsoft.JScript.ScriptObject stackFrameHelper4 = v.ScriptObjectStackTop().GetParent();
						edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)stackFrameHelper4).localVars[2];
						stackFrameHelper4.GetParent();
						Microsoft.JScript.ScriptObject stackFrameHelper5 = v.ScriptObjectStackTop();
						object[] localVars2 = ((Microsoft.JScript.StackFrame)stackFrameHelper5).localVars;
						line = (int)(Microsoft.JScript.Convert.Coerce2(localVars2[0], System.TypeCode.Int32, false));
						localValues = localVars2[1];
						thisObject = localVars2[2];
						toEval = Microsoft.JScript.Convert.ToString(localVars2[3], true);
						msg = localVars2[4];
						returnValue = localVars2[5];
						edvJSData = (EDV.EDVServer.EDVJSData)localVars2[6];
						// The evaluation result replaces localValues, and is passed to Pause on
						// the next turn of the loop.
						localValues = evalResult;
					}
					catch (System.Exception __exception)
					{
						// A failing evaluation does not end the loop; the error text becomes
						// localValues, so the next Pause call receives it.
						msg = Microsoft.JScript.Try.JScriptExceptionValue(__exception, v);
						localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
					}
				}
			
				// On exit the final values are stored back into both frames, the same as after
				// each evaluation.
				Microsoft.JScript.ScriptObject stackFrameHelper6 = v.ScriptObjectStackTop().GetParent();
				((Microsoft.JScript.StackFrame)stackFrameHelper6).localVars[2] = edvJSData;
				stackFrameHelper6.GetParent();
				Microsoft.JScript.ScriptObject stackFrameHelper7 = v.ScriptObjectStackTop();
				object[] localVars3 = ((Microsoft.JScript.StackFrame)stackFrameHelper7).localVars;
				localVars3[0] = line;
				localVars3[1] = localValues;
				localVars3[2] = thisObject;
				localVars3[3] = toEval;
				localVars3[4] = msg;
				localVars3[5] = returnValue;
				localVars3[6] = edvJSData;
			}
		
		}
		
	}
}
