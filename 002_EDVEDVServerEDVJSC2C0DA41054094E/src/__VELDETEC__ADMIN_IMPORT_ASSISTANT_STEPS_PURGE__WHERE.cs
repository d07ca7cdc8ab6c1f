/*
 * Runs one purge step: string flags on the arguments object choose which database tables are
 * emptied or rebuilt through a connection object and which directories have their files deleted,
 * and a step-done variable is then notified. Where pushes a JScript stack frame whose numbered
 * slots hold the client, sender, data object, an echo buffer and the helper functions. The static
 * helpers below run as nested functions and reach those slots through the parent frame, so the
 * slot order set in Where is state they all depend on. The helpers hand variable lookup and code
 * execution to edvServer. The flags are read in a fixed order, and the chargement flag can switch
 * on the cuverie flag for the block that follows it.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVInterfaces;
using Convert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// The constructor ties each instance to the parent of the variable it was built for, and Where
	/// carries out the purge.
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_PURGE__WHERE : JSCVariable
	{
		/// <summary>
		/// Holds the script text that Where follows step for step. It is set once in the static
		/// constructor and is not read anywhere else in this class.
		/// </summary>
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016655541e+21;
		public static int _edvjsc_line;

		static __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_PURGE__WHERE()
		{
			// Kept as data only: nothing in this class parses or runs this string.
			_edvjsc_source = "if(!arguments) return(\"Arguments manquants\");\r\nvar cx = edv.Veldetec.cx(true);\r\n\r\nif(arguments.purgeChargement == \"true\"){\r\n\tedvInfo = cx.execute(\"DELETE FROM cuveschargnts\");\r\n\tedvInfo = cx.execute(\"DELETE FROM chargement\");\r\n\targuments.purgeCuverie = true;\r\n}\r\nif(arguments.purgeCuverie == \"true\"){\r\n\tedvInfo = cx.execute(\"DELETE FROM cuveschargnts\");\r\n\tedvInfo = cx.execute(\"DELETE FROM `cuveschgcontenu`\");\r\n\tvar sql = \"INSERT INTO `cuveschgcontenu`( `IdCuve`, `DateChg`, `ContenuAvant`, `ContenuApres`, `DegrésAvant`, `DegrésApres`, `Info`, `TareAvant`, `TareApres`, `CodeSite`)\"\r\n\t\t+ \" SELECT IdCuve, CONCAT(YEAR(NOW()), '-01-01 13:00:00'), 0, 0, 0, 0, 'RESET', 0, 0, CodeSite\"\r\n\t\t+ \" FROM cuve\";\r\n\tedvInfo = cx.execute(sql);\r\n}\r\n\r\nif(arguments.purgeFiles == \"true\"){\r\n\tvar dirs = {\r\n\t\t\"c:\\\\temp\" : !edvar(\".{VELDETEC}.SYSTEM.ISDEV\").Value && arguments.purgeSynchro == \"true\" \r\n\t};\r\n\tfor(var dir in dirs)\r\n\t\tif(dirs[dir]\r\n\t\t&& Directory.Exists(dir))\r\n\t\t\tfor(var file in edvar(\".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.PURGE.GETFILES\").Where(dir, true)){\r\n\t\t\t\tedvInfo = file.FullName;\r\n\t\t\t\tFile.Delete(file.FullName);\r\n\t\t\t}\r\n}\r\nif(arguments.purgeSynchro == \"true\"){\r\n\tdirs = {};\r\n\tdirs[edvar(\".{VELDETEC}.SYNCHRO.PATH.ROOTPATH\").Value] = true;\r\n\tdirs[edvar(\".{VELDETEC}.GLOBAL.ROOTPATH\").Value + \"\\\\EDVSynchro\"] = true;\r\n\tdirs[edvar(\".{VELDETEC}.GLOBAL.ROOTPATH\").Value + \"\\\\Synchro\"] = true;\r\n\tdirs[\"c:\\\\temp\\\\Veldetec.Synchro\"] = true;\r\n\tdirs[\"c:\\\\temp\\\\EDVSync\"] = true;\r\n\tfor(var dir in dirs)\r\n\t\tif(dirs[dir]\r\n\t\t&& Directory.Exists(dir))\r\n\t\t\tfor(var file in edvar(\".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.PURGE.GETFILES\").Where(dir, true)){\r\n\t\t\t\tFile.Delete(file.FullName);\r\n\t\t\t}\r\n\tcx.execute(\"DELETE FROM edvsync\");\r\n}\r\nif(arguments.purgeVideos == \"true\"){\r\n\tdirs = {\r\n\t\t\"d:\\\\Videos\" : true\r\n\t};\r\n\tdirs[edvar(\".{VELDETEC}.GLOBAL.ROOTPATH\").Value + \"\\\\Videos\"] = true;\r\n\tfor(var dir in dirs)\r\n\t\tif(dirs[dir]\r\n\t\t&& Directory.Exists(dir))\r\n\t\t\tfor(var file in edvar(\".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.PURGE.GETFILES\").Where(dir, true)){\r\n\t\t\t\tedvInfo = edvSender.Name + \" : \" + file.FullName;\r\n\t\t\t\tFile.Delete(file.FullName);\r\n\t\t\t}\r\n}\r\ncx.close();\r\nedvar(\".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.STEPDONE\").Where(edvSender, edvClient);";
			_edvjsc_line = 5537;
		}

		private void InitConstants()
		{
		}

		/// <summary>
		/// Makes this instance the jscObject of v's parent. When v has no parent, the constructor
		/// returns and the instance stays attached to nothing. edvClient is not used here.
		/// </summary>
		public __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_PURGE__WHERE(Variable v, Client edvClient)
		{
			this.InitConstants();
			// me is the parent of v, not v itself, so the instance is attached one level up.
			this.me = (Variable)v.Parent;
			if (this.me == null)
				return;
			this.me.jscObject = this;
		}
		
		/// <summary>
		/// Returns "Arguments manquants" when arguments is missing. Otherwise it returns the echo
		/// buffer text if anything was echoed into this frame, or DBNull.Value (JScript null) if
		/// nothing was.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
			// The frame pushed next is what every nested helper finds through GetParent. Its slot
			// numbers are the indices they read: 0 client, 2 data, 3 echo buffer, 4 echo.
			// Reordering these entries would make each helper read the wrong object.
			VsaEngine engine = ((INeedEngine)this).GetEngine();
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
				new JSLocalField("session", typeof(System.Object).TypeHandle, 16),
				new JSLocalField("arguments", typeof(System.Object).TypeHandle, 17),
				new JSLocalField("return value", typeof(System.Object).TypeHandle, 18),
				new JSLocalField("cx", typeof(System.Object).TypeHandle, 19),
				new JSLocalField("sql", typeof(string).TypeHandle, 20),
				new JSLocalField("dirs", typeof(System.Object).TypeHandle, 21),
				new JSLocalField("dir", typeof(System.Object).TypeHandle, 22),
				new JSLocalField("file", typeof(System.Object).TypeHandle, 23)
			}, engine);
			// The finally block pops the frame on every exit, including the early return and any
			// exception thrown by a database or file call.
			try {
			StringBuilder _echocode = null;
			
			// Each ScriptFunction below wraps the static method of this class named by its second
			// string, with the listed parameter and local slots; the text passed is that
			// function's script form.
			ScriptFunction echo =
FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_PURGE__WHERE).TypeHandle, 
				"echo", "Echo", new String[] {"expr", "newLine"}, 
				new JSLocalField[] {
				new JSLocalField("expr", typeof(System.Object).TypeHandle, 0),
				new JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1),
				new JSLocalField("return value", typeof(object).TypeHandle, 2),
				new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
				}, false, false, 
"function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null
		, engine);
			
			ScriptFunction edvechocode =
FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_PURGE__WHERE).TypeHandle, 
				"edvechocode", "EdvEchoCode", new String[] {"pvar", "args"}, 
				new JSLocalField[] {
				new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),
				new JSLocalField("args", typeof(System.Object).TypeHandle, 1),
				new JSLocalField("return value", typeof(string).TypeHandle, 2),
				new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
				new JSLocalField("edvClient", typeof(Client).TypeHandle, 4),
				new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 5)
				}, false, false, 
"function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null
		, engine);
			
			ScriptFunction edvechocodelinked =
FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_PURGE__WHERE).TypeHandle, 
				"edvechocodelinked", "EdvEchoCodeLinked", new String[] {"pvarlink", "psubvar"}, 
				new JSLocalField[] {
				new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
				new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
				new JSLocalField("varName", typeof(System.Object).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
				new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4),
				new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)
				}, false, false, 
"function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null
		, engine);
			
			ScriptFunction edvcodelinked =
FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_PURGE__WHERE).TypeHandle, 
				"edvcodelinked", "EdvCodeLinked", new String[] {"pvarlink", "psubvar"}, 
				new JSLocalField[] {
				new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
				new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
				new JSLocalField("return value", typeof(object).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
				new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
				}, false, false, 
"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null
		, engine);
			
			// edvar is the helper Where itself invokes through LateBinding.CallValue for every
			// named variable lookup further down.
			ScriptFunction edvar =
FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_PURGE__WHERE).TypeHandle, 
				"edvar", "Edvar", new String[] {"varName", "edvSender"}, 
				new JSLocalField[] {
				new JSLocalField("varName", typeof(string).TypeHandle, 0),
				new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
				new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
				new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
				}, false, false, 
"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null
		, engine);
			
			ScriptFunction edvarlinked =
FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_PURGE__WHERE).TypeHandle, 
				"edvarlinked", "EdvarLinked", new String[] {"varLinkName"}, 
				new JSLocalField[] {
				new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
				new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
				new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
				new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)
				}, false, false, 
"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null
		, engine);
			
			ScriptFunction edvarvalue =
FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_PURGE__WHERE).TypeHandle, 
				"edvarvalue", "EdvarValue", new String[] {"varName"}, 
				new JSLocalField[] {
				new JSLocalField("varName", typeof(string).TypeHandle, 0),
				new JSLocalField("return value", typeof(System.Object).TypeHandle, 1),
				new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
				new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)
				}, false, false, 
"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null
		, engine);
			
			ScriptFunction edvarvalueserialized =
FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_PURGE__WHERE).TypeHandle, 
				"edvarvalueserialized", "EdvarValueSerialized", new String[] {"varName"}, 
				new JSLocalField[] {
				new JSLocalField("varName", typeof(string).TypeHandle, 0),
				new JSLocalField("value", typeof(System.Object).TypeHandle, 1),
				new JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
				new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
				}, false, false, 
"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null
		, engine);
			
			ScriptFunction edvarname =
FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_PURGE__WHERE).TypeHandle, 
				"edvarname", "EdvarName", new String[] {"varName", "edvSender"}, 
				new JSLocalField[] {
				new JSLocalField("varName", typeof(string).TypeHandle, 0),
				new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
				new JSLocalField("return value", typeof(string).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
				new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
				}, false, false, 
"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null
		, engine);
			
			ScriptFunction edvnew =
FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_PURGE__WHERE).TypeHandle, 
				"edvnew", "EdvNew", new String[] {"source", "newName"}, 
				new JSLocalField[] {
				new JSLocalField("source", typeof(System.Object).TypeHandle, 0),
				new JSLocalField("newName", typeof(string).TypeHandle, 1),
				new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(Client).TypeHandle, 3)
				}, false, false, 
"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null
		, engine);
			
			ScriptFunction edvcode =
FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_PURGE__WHERE).TypeHandle, 
				"edvcode", "EdvCode", new String[] {"pvar", "args"}, 
				new JSLocalField[] {
				new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),
				new JSLocalField("args", typeof(System.Object).TypeHandle, 1),
				new JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
				new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
				}, false, false, 
"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null
		, engine);
			
			// The first flag after the locals is true only for this helper, the one whose body
			// runs eval over its own locals.
			ScriptFunction edvDebugPause =
FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_PURGE__WHERE).TypeHandle, 
				"edvDebugPause", "EdvDebugPause", new String[] {"line", "localValues", "thisObject"}, 
				new JSLocalField[] {
				new JSLocalField("line", typeof(System.Int32).TypeHandle, 0),
				new JSLocalField("localValues", typeof(System.Object).TypeHandle, 1),
				new JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2),
				new JSLocalField("toEval", typeof(string).TypeHandle, 3),
				new JSLocalField("msg:72", typeof(object).TypeHandle, 4),
				new JSLocalField("return value", typeof(object).TypeHandle, 5),
				new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6)
				}, true, false, 
"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null
		, engine);

				// session is the client's jsObject, or null when there is no client; it goes into
				// slot 16.
				Object session = edvClient != null ? (object)edvClient.jsObject : null;
				
				// With no edvJSData, arguments is null, and the check below then returns early.
				Object arguments = edvJSData != null ? (object)edvJSData.Arguments : null;
				
				// JScript truthiness: null, undefined, false, 0 and an empty string all fail. In
				// that case the method returns before any connection is opened, and the finally
				// block still pops the frame.
				if (!Convert.ToBoolean(arguments, true)){
					return "Arguments manquants";
				}

				// These slots must be filled before any helper runs, because the helpers index
				// this array directly.
				object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				// _echocode is still null here. Echo creates the buffer on its first call and
				// writes it back into slot 3, which is why the end of Where rereads the slot
				// instead of this local.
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
				// thisObject is the frame's default this. It is passed as the this value every
				// time a helper is invoked through CallValue.
				object thisObject = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();

				// Resolves the connection factory in two late-bound steps: the named member of
				// JSCVariable.edv, then its cx member, which is then called.
				LateBinding veldetec = new LateBinding("Veldetec");
				LateBinding cxFactory = new LateBinding("cx");
				veldetec.obj = Convert.ToObject(JSCVariable.edv, engine);
				cxFactory.obj = Convert.ToObject(veldetec.GetNonMissingValue(), engine);
				// The argument true is passed to edv.Veldetec.cx as in the script. Every execute
				// and the close below use this one object.
				Object cx = cxFactory.Call(new Object[]{true}, false, false, engine);

				// Each flag is compared with JScript equality against "true". The string "true"
				// matches; a missing flag, "yes", or a boolean true does not, because true becomes
				// 1 and "true" becomes NaN.
				LateBinding purgeChargement = new LateBinding("purgeChargement");
				purgeChargement.obj = Convert.ToObject(arguments, engine);
				if (Equality.JScriptEquals(purgeChargement.GetNonMissingValue(), "true")){
					LateBinding execute = new LateBinding("execute");
					execute.obj = Convert.ToObject(cx, engine);
					// Each execute result is converted to a string and overwrites edvInfo, so
					// after a block it holds only the last statement's result.
					JSCVariable.edvInfo = Convert.ToString(execute.Call(new Object[]{"DELETE FROM cuveschargnts"}, false, false, engine), true);

					// obj is set again before every call because Call always targets whatever obj
					// currently holds.
					execute.obj = Convert.ToObject(cx, engine);
					JSCVariable.edvInfo = Convert.ToString(execute.Call(new Object[]{"DELETE FROM chargement"}, false, false, engine), true);

					// Turns on the cuverie block below by setting the flag to the string "true",
					// the value the next JScriptEquals test accepts. The cuverie flag must be read
					// after this point, so the two blocks cannot change places.
					LateBinding purgeCuverieFlag = new LateBinding("purgeCuverie");
					purgeCuverieFlag.obj = Convert.ToObject(arguments, engine);
					purgeCuverieFlag.SetValue("true");
				}
				// Runs when the caller asked for it or when the chargement block set it. Example:
				// purgeChargement "true" and purgeCuverie absent runs both blocks, and
				// cuveschargnts is emptied twice, the second time when it is already empty.
				LateBinding purgeCuverie = new LateBinding("purgeCuverie");
				purgeCuverie.obj = Convert.ToObject(arguments, engine);
				if (Equality.JScriptEquals(purgeCuverie.GetNonMissingValue(), "true")){
					LateBinding execute = new LateBinding("execute");
					execute.obj = Convert.ToObject(cx, engine);
					JSCVariable.edvInfo = Convert.ToString(execute.Call(new Object[]{"DELETE FROM cuveschargnts"}, false, false, engine), true);

					execute.obj = Convert.ToObject(cx, engine);
					JSCVariable.edvInfo = Convert.ToString(execute.Call(new Object[]{"DELETE FROM `cuveschgcontenu`"}, false, false, engine), true);

					// Rebuilds cuveschgcontenu with one RESET row per row of cuve, keeping IdCuve
					// and CodeSite and setting every content, degree and tare column to 0. DateChg
					// comes from the database server's current year: for year Y it is the text
					// Y-01-01 13:00:00. The DELETE above runs first, so only these rows remain.
					string sql = "INSERT INTO `cuveschgcontenu`( `IdCuve`, `DateChg`, `ContenuAvant`, `ContenuApres`, `DegrésAvant`, `DegrésApres`, `Info`, `TareAvant`, `TareApres`, `CodeSite`)" + 
					" SELECT IdCuve, CONCAT(YEAR(NOW()), \'-01-01 13:00:00\'), 0, 0, 0, 0, \'RESET\', 0, 0, CodeSite" + 
					" FROM cuve";
					execute.obj = Convert.ToObject(cx, engine);
					JSCVariable.edvInfo = Convert.ToString(execute.Call(new Object[]{sql}, false, false, engine), true);

				}
				LateBinding purgeFiles = new LateBinding("purgeFiles");
				purgeFiles.obj = Convert.ToObject(arguments, engine);
				if (Equality.JScriptEquals(purgeFiles.GetNonMissingValue(), "true")){
					// dirs maps a directory path to a flag. Only entries whose flag is truthy and
					// whose directory exists are scanned.
					JSObject dirs = engine.GetOriginalObjectConstructor().ConstructObject();
					LateBinding isDev = new LateBinding("Value");
					isDev.obj = Convert.ToObject(LateBinding.CallValue(thisObject, edvar, new Object[]{".{VELDETEC}.SYSTEM.ISDEV"}, false, false, engine), engine);
					// The temp directory starts enabled only when the ISDEV variable's Value is
					// falsy.
					bool purgeTemp = !Convert.ToBoolean(isDev.GetNonMissingValue(), true);
					// Example: ISDEV false and purgeSynchro "true" gives true. ISDEV true gives
					// false whatever purgeSynchro holds, and the temp directory is then skipped
					// even though its key is present.
					if (purgeTemp){
						LateBinding purgeSynchroFlag = new LateBinding("purgeSynchro");
						purgeSynchroFlag.obj = Convert.ToObject(arguments, engine);
						purgeTemp = Equality.JScriptEquals(purgeSynchroFlag.GetNonMissingValue(), "true");
					}
					dirs.SetMemberValue2("c:\\temp", purgeTemp);
					// The for-in enumeration yields the keys of dirs, which are the paths.
					IEnumerator dirEnumerator = ForIn.JScriptGetEnumerator(Convert.ToForInObject(dirs, engine));
					while (dirEnumerator.MoveNext()){
						Object dir = dirEnumerator.Current;
						// Reads dirs[dir] (the final true selects indexed access) and checks that
						// the directory exists. A directory that is missing is skipped without
						// error.
						if (Convert.ToBoolean(LateBinding.CallValue(thisObject, dirs, new Object[]{dir}, false, true, engine), true) && Directory.Exists(Convert.ToString(dir, true))){
							LateBinding getFiles = new LateBinding("Where");
							// The file list is whatever the Where of the GETFILES variable returns
							// for this directory and true. It is enumerated with for-in, and only
							// each item's FullName is read.
							getFiles.obj = Convert.ToObject(LateBinding.CallValue(thisObject, edvar, new Object[]{".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.PURGE.GETFILES"}, false, false, engine), engine);
							Object files = getFiles.Call(new Object[]{dir, true}, false, false, engine);
							IEnumerator fileEnumerator = ForIn.JScriptGetEnumerator(Convert.ToForInObject(files, engine));
							while (fileEnumerator.MoveNext()){
								Object file = fileEnumerator.Current;
								LateBinding fullName = new LateBinding("FullName");
								fullName.obj = Convert.ToObject(file, engine);
								// edvInfo holds the path about to be deleted, so after the loop it
								// names the last file handled.
								JSCVariable.edvInfo = Convert.ToString(fullName.GetNonMissingValue(), true);
								fullName.obj = Convert.ToObject(file, engine);
								// FullName is read a second time for the delete. An exception here
								// ends Where, with the frame popped in finally.
								File.Delete(Convert.ToString(fullName.GetNonMissingValue(), true));
							}
						}
					}
				}
				LateBinding purgeSynchro = new LateBinding("purgeSynchro");
				purgeSynchro.obj = Convert.ToObject(arguments, engine);
				if (Equality.JScriptEquals(purgeSynchro.GetNonMissingValue(), "true")){
					// Five candidate roots, all flagged true. Keys are set by indexed assignment,
					// so a path that appears twice becomes one key and is scanned once. Example: a
					// synchro root equal to the global root plus "\\Synchro" leaves four keys.
					JSObject dirs = engine.GetOriginalObjectConstructor().ConstructObject();
					LateBinding value = new LateBinding("Value");
					value.obj = Convert.ToObject(LateBinding.CallValue(thisObject, edvar, new Object[]{".{VELDETEC}.SYNCHRO.PATH.ROOTPATH"}, false, false, engine), engine);
					// The first key is the synchro root variable's Value as it is. The next two
					// append a folder name to the global root's Value converted to text.
					LateBinding.SetIndexedPropertyValueStatic(dirs, new Object[]{value.GetNonMissingValue()}, true);
					value.obj = Convert.ToObject(LateBinding.CallValue(thisObject, edvar, new Object[]{".{VELDETEC}.GLOBAL.ROOTPATH"}, false, false, engine), engine);
					LateBinding.SetIndexedPropertyValueStatic(dirs, new Object[]{Convert.ToString(value.GetNonMissingValue(), true) + "\\EDVSynchro"}, true);
					// GLOBAL.ROOTPATH is looked up again here rather than reused from the previous
					// line.
					value.obj = Convert.ToObject(LateBinding.CallValue(thisObject, edvar, new Object[]{".{VELDETEC}.GLOBAL.ROOTPATH"}, false, false, engine), engine);
					LateBinding.SetIndexedPropertyValueStatic(dirs, new Object[]{Convert.ToString(value.GetNonMissingValue(), true) + "\\Synchro"}, true);
					LateBinding.SetIndexedPropertyValueStatic(dirs, new Object[]{"c:\\temp\\Veldetec.Synchro"}, true);
					LateBinding.SetIndexedPropertyValueStatic(dirs, new Object[]{"c:\\temp\\EDVSync"}, true);
					IEnumerator dirEnumerator = ForIn.JScriptGetEnumerator(Convert.ToForInObject(dirs, engine));
					while (dirEnumerator.MoveNext()){
						Object dir = dirEnumerator.Current;
						if (Convert.ToBoolean(LateBinding.CallValue(thisObject, dirs, new Object[]{dir}, false, true, engine), true) && Directory.Exists(Convert.ToString(dir, true))){
							LateBinding getFiles = new LateBinding("Where");
							getFiles.obj = Convert.ToObject(LateBinding.CallValue(thisObject, edvar, new Object[]{".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.PURGE.GETFILES"}, false, false, engine), engine);
							Object files = getFiles.Call(new Object[]{dir, true}, false, false, engine);
							IEnumerator fileEnumerator = ForIn.JScriptGetEnumerator(Convert.ToForInObject(files, engine));
							while (fileEnumerator.MoveNext()){
								Object file = fileEnumerator.Current;
								LateBinding fullName = new LateBinding("FullName");
								fullName.obj = Convert.ToObject(file, engine);
								// Unlike the other two file loops, this one does not record paths
								// in edvInfo.
								File.Delete(Convert.ToString(fullName.GetNonMissingValue(), true));
							}
						}
					}
					// After the files, the edvsync table is emptied through the same connection.
					// Its result is not stored in edvInfo.
					LateBinding execute = new LateBinding("execute");
					execute.obj = Convert.ToObject(cx, engine);
					execute.Call(new Object[]{"DELETE FROM edvsync"}, false, false, engine);

				}
				LateBinding purgeVideos = new LateBinding("purgeVideos");
				purgeVideos.obj = Convert.ToObject(arguments, engine);
				// Scans a fixed videos path plus the Videos folder under the global root's Value.
				if (Equality.JScriptEquals(purgeVideos.GetNonMissingValue(), "true")){
					JSObject dirs = engine.GetOriginalObjectConstructor().ConstructObject();
					dirs.SetMemberValue2("d:\\Videos", true);
					LateBinding value = new LateBinding("Value");
					value.obj = Convert.ToObject(LateBinding.CallValue(thisObject, edvar, new Object[]{".{VELDETEC}.GLOBAL.ROOTPATH"}, false, false, engine), engine);
					LateBinding.SetIndexedPropertyValueStatic(dirs, new Object[]{Convert.ToString(value.GetNonMissingValue(), true) + "\\Videos"}, true);
					IEnumerator dirEnumerator = ForIn.JScriptGetEnumerator(Convert.ToForInObject(dirs, engine));
					while (dirEnumerator.MoveNext()){
						Object dir = dirEnumerator.Current;
						if (Convert.ToBoolean(LateBinding.CallValue(thisObject, dirs, new Object[]{dir}, false, true, engine), true) && Directory.Exists(Convert.ToString(dir, true))){
							LateBinding getFiles = new LateBinding("Where");
							getFiles.obj = Convert.ToObject(LateBinding.CallValue(thisObject, edvar, new Object[]{".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.PURGE.GETFILES"}, false, false, engine), engine);
							Object files = getFiles.Call(new Object[]{dir, true}, false, false, engine);
							IEnumerator fileEnumerator = ForIn.JScriptGetEnumerator(Convert.ToForInObject(files, engine));
							while (fileEnumerator.MoveNext()){
								Object file = fileEnumerator.Current;
								LateBinding fullName = new LateBinding("FullName");
								fullName.obj = Convert.ToObject(file, engine);
								// edvInfo holds the sender's Name and the path, as "name : path".
								JSCVariable.edvInfo = string.Concat(edvSender.Name, " : ", Convert.ToString(fullName.GetNonMissingValue(), true));
								fullName.obj = Convert.ToObject(file, engine);
								File.Delete(Convert.ToString(fullName.GetNonMissingValue(), true));
							}
						}
					}
				}
				// Closes the shared connection after every flagged block has run, then reports
				// completion.
				LateBinding close = new LateBinding("close");
				close.obj = Convert.ToObject(cx, engine);
				close.Call(new Object[]{}, false, false, engine);

				// STEPDONE's Where receives the sender and client. It is reached whichever flags
				// were set, including when none were.
				LateBinding stepDone = new LateBinding("Where");
				stepDone.obj = Convert.ToObject(LateBinding.CallValue(thisObject, edvar, new Object[]{".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.STEPDONE"}, false, false, engine), engine);
				stepDone.Call(new Object[]{edvSender, edvClient}, false, false, engine);

				// Reads slot 3 again because Echo stores a new buffer there; the local assigned
				// earlier stays null.
				_echocode = (StringBuilder)locals[3];
				if (_echocode != null)
					return _echocode.ToString();
				return DBNull.Value;
			}
			finally {
				// Pops the frame pushed at the start of Where.
				engine.PopScriptObject();
			}
		}

		/// <summary>
		/// Nested echo helper: converts expr to text and appends it to the buffer in slot 3 of the
		/// calling frame, creating the buffer on first use.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object thisObj, VsaEngine engine, object expr, bool newLine)
		{
			// ScriptObjectStackTop is this helper's own scope, so GetParent gives Where's frame,
			// where the buffer lives.
			StringBuilder echoCode = (StringBuilder)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[3];
			// Converts by JScript typeof. A string is unchanged, a boolean becomes "true" or
			// "false", undefined becomes empty text, and datetime and most other values go through
			// ToString. Example: false becomes "false".
			switch (Typeof.JScriptTypeof(expr))
			{
				case "string":
					break;
				case "boolean":
					expr = Convert.ToBoolean(expr, true) ? "true" : "false";
					break;
				case "datetime":
				{
					LateBinding toString = new LateBinding("ToString");
					toString.obj = Convert.ToObject(expr, engine);
					expr = toString.Call(new object[0], false, false, engine);
					break;
				}
				case "undefined":
					expr = "";
					break;
				default:
					// JScript null arrives as DBNull.Value and becomes empty text instead of being
					// passed to ToString.
					if (Equality.JScriptEquals(expr, DBNull.Value))
						expr = "";
					else
					{
						LateBinding toString = new LateBinding("ToString");
						toString.obj = Convert.ToObject(expr, engine);
						expr = toString.Call(new object[0], false, false, engine);
					}
					break;
			}
			// A new buffer persists only because the write-back after the appends stores it in the
			// parent slot.
			if (echoCode == null)
				echoCode = new StringBuilder();
			// With newLine the converted text and a line break are appended; otherwise expr is
			// passed to Append as an object.
			if (newLine)
				echoCode.AppendLine(Convert.ToString(expr, true));
			else
				echoCode.Append(expr);
			((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[3] = echoCode;
		}

		/// <summary>
		/// Runs edvcode for pvar and echoes its result into Where's buffer. A null args reuses the
		/// frame's data object; any other args is wrapped in a new EDVJSData. The return value is
		/// always null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode(object thisObj, VsaEngine engine, object pvar, object args)
		{
			object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			ScriptFunction echo = (ScriptFunction)Convert.ToObject2(parentLocals[4], engine);
			LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] { edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData) }, false, false, engine);
			return null;
		}

		/// <summary>
		/// The code variable's name is the text of pvarlink's Value, with psubvar appended unless
		/// the name already ends with it. Example: Value ".A" and psubvar ".B" gives ".A.B", while
		/// Value ".A.B" stays as is. A null or empty psubvar leaves the name unchanged. The result
		/// of running that code is echoed.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object thisObj, VsaEngine engine, string pvarlink, string psubvar)
		{
			object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			ScriptFunction echo = (ScriptFunction)Convert.ToObject2(parentLocals[4], engine);
			LateBinding toString = new LateBinding("ToString");
			LateBinding endsWith = new LateBinding("EndsWith");
			toString.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			object varName = toString.Call(new object[0], false, false, engine);
			if (Convert.ToBoolean(psubvar, true))
			{
				endsWith.obj = Convert.ToObject(varName, engine);
				if (!Convert.ToBoolean(endsWith.Call(new object[] { psubvar }, false, false, engine), true))
					varName = Convert.ToString(varName, true) + psubvar;
			}
			LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] { edvServer.edvcode(varName, edvClient, edvJSData) }, false, false, engine);
		}

		/// <summary>
		/// Same name rule as the linked echo, but psubvar is always appended with no ending check.
		/// string.Concat treats null as empty, so a null psubvar adds nothing. The result is
		/// returned, not echoed.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object thisObj, VsaEngine engine, string pvarlink, string psubvar)
		{
			object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			LateBinding toString = new LateBinding("ToString");
			toString.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			return edvServer.edvcode(string.Concat(Convert.ToString(toString.Call(new object[0], false, false, engine), true), psubvar), edvClient, edvJSData);
		}

		/// <summary>
		/// With a sender, the variable is looked up by indexing the sender with varName. Otherwise
		/// edvServer resolves it with the client and data taken from Where's frame.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable Edvar(object thisObj, VsaEngine engine, string varName, Variable edvSender)
		{
			object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			if (edvSender != null)
				return edvSender[varName];
			return edvServer.edvar(varName, edvClient, edvJSData);
		}

		/// <summary>
		/// Two lookups: the first variable's Value, as text, names the second. Example: a variable
		/// whose Value is ".X" makes this return the variable .X.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvarLinked(object thisObj, VsaEngine engine, string varLinkName)
		{
			object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			LateBinding toString = new LateBinding("ToString");
			toString.obj = Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			return edvServer.edvar(Convert.ToString(toString.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
		}

		/// <summary>
		/// Returns the Value of the variable resolved through edvServer with the frame's client and
		/// data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValue(object thisObj, VsaEngine engine, string varName)
		{
			object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			return edvServer.edvar(varName, edvClient, edvJSData).Value;
		}

		/// <summary>
		/// Returns ValueSerialized unless its runtime type is an array, in which case it returns
		/// DBNull.Value (JScript null).
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValueSerialized(object thisObj, VsaEngine engine, string varName)
		{
			object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			LateBinding getType = new LateBinding("GetType");
			LateBinding isArray = new LateBinding("IsArray");
			object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getType.obj = Convert.ToObject(value, engine);
			isArray.obj = Convert.ToObject(getType.Call(new object[0], false, false, engine), engine);
			if (Convert.ToBoolean(isArray.GetNonMissingValue(), true))
				return DBNull.Value;
			return value;
		}

		/// <summary>
		/// Returns the Name of the variable found by the same rule as Edvar: indexed on the sender
		/// when there is one, otherwise through edvServer.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvarName(object thisObj, VsaEngine engine, string varName, Variable edvSender)
		{
			object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			if (edvSender != null)
				return edvSender[varName].Name;
			return edvServer.edvar(varName, edvClient, edvJSData).Name;
		}

		/// <summary>
		/// Reads only the client slot. Without newName it returns the variable built from the
		/// model; with a name, the client clones that variable under it.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvNew(object thisObj, VsaEngine engine, object source, string newName)
		{
			Client edvClient = (Client)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[0];
			if (newName == null)
				return Variable.FromModel(source);
			return edvClient.Clone((IVariable)Variable.FromModel(source), newName);
		}

		/// <summary>
		/// Like EdvEchoCode, but returns the result instead of echoing it. A null args keeps the
		/// frame's data object.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object thisObj, VsaEngine engine, object pvar, object args)
		{
			object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			return edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
		}

		/// <summary>
		/// Debug loop: it keeps calling EDVDebug.Pause and evaluates each returned string until
		/// Pause returns null. Each evaluation's result, or an error text, becomes localValues for
		/// the next Pause call.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object thisObj, VsaEngine engine, int line, object localValues, object thisObject)
		{
			object msg = null, returnValue = null;
			// With no data object in Where's frame, the debug id passed to Pause is 0.
			EDVJSData edvJSData = (EDVJSData)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
			string toEval;
			// When thisObject is null or JScript null, the helper's own this is passed to Pause
			// instead.
			while ((toEval = EDVDebug.Pause(edvJSData != null ? edvJSData.edvDebugId : 0L, line, localValues,
				!(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : thisObj)) != null)
			{
				// The state is copied into this frame's slots before eval, so the evaluated code
				// can read and change it by name, and it is read back afterwards.
				try
				{
					((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
					object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					locals[0] = line;
					locals[1] = localValues;
					locals[2] = thisObject;
					locals[3] = toEval;
					locals[4] = msg;
					locals[5] = returnValue;
					locals[6] = edvJSData;
					// The string is evaluated in the current scope, which is this helper's frame.
					object result = Eval.JScriptEvaluate(toEval, engine);
					edvJSData = (EDVJSData)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
					locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					line = (int)Convert.Coerce2(locals[0], TypeCode.Int32, false);
					localValues = locals[1];
					thisObject = locals[2];
					toEval = Convert.ToString(locals[3], true);
					msg = locals[4];
					returnValue = locals[5];
					edvJSData = (EDVJSData)locals[6];
					// The eval result replaces whatever localValues the slots held and is what the
					// next Pause call receives.
					localValues = result;
				}
				catch (Exception e)
				{
					// A failed eval does not end the loop: localValues becomes "Error : " followed
					// by the message, and Pause is called again.
					msg = Try.JScriptExceptionValue(e, engine);
					localValues = string.Concat("Error : ", Convert.ToString(msg, true));
				}
			}
			((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
			object[] frameLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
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
