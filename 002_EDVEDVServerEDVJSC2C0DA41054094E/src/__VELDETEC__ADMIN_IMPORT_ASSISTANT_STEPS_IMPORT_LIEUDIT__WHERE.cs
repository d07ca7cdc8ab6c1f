/*
 * Runs one step of an import assistant. The Where method loads a commune file and then a lieu-dit
 * file through shared server variables, and if neither load reports an error it calls the
 * step-done variable's Where. Where pushes a JScript stack frame with 19 slots and copies its C#
 * locals into and out of it with storeLocals and loadLocals. It does this because the nested
 * static helpers (Echo, EdvVar, EdvCode and the others) read the client, the call data and the
 * echo buffer from slots 0, 2 and 3 of that frame, and Echo writes its buffer back to slot 3.
 * Members of script objects such as arguments are reached by late binding through GetMember,
 * SetMember and CallMember, so a missing member fails only when the step runs.
 */
using System;
using Microsoft.JScript;
using EDV;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using System.Data;
using System.IO;
using System.Diagnostics;
using System.Text;
using EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B

{	[Serializable]
	public class __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_LIEUDIT__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// Holds this step's script text as one string, set by the static constructor. Where
		/// follows the same branches in C#, so a change to one should be mirrored in the other.
		/// </summary>
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.833186701665554e+21;
		public static int _edvjsc_line;
	
	
	    /// <summary>
	    /// Builds the script text once per type by joining the lines, each ending in CRLF.
	    /// </summary>
	    static __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_LIEUDIT__WHERE()
	    {
	        _edvjsc_source = "if(!arguments) return(\"Arguments manquants\");\r\n\r\n" +
	            "if(arguments.fileCommune && File.Exists(arguments.fileCommune)){\r\n" +
	            "\tif(arguments.purge){\r\n" +
	            "\t\tedvInfo = edv.Veldetec.cx().execute(\"DELETE FROM LieuDit\");\r\n" +
	            "\t\tedvInfo = edv.Veldetec.cx().execute(\"DELETE FROM Commune\");\r\n" +
	            "\t}\r\n" +
	            "\tedvar(\".{VELDETEC}.ADMIN.IMPORT.DATA.TABLENAME\").Value = \"Commune\";\r\n" +
	            "\tedvar(\".{VELDETEC}.ADMIN.IMPORT.DATA.FILE\").Value = arguments.fileCommune;\r\n" +
	            "\tedvar(\".{VELDETEC}.ADMIN.IMPORT.DATA.IMPORT\").Value = true;\r\n" +
	            "\tif(edvar(\".{VELDETEC}.ADMIN.IMPORT.DATA.ERROR\").Value)\r\n" +
	            "\t\treturn(\"Importation des communes : \" + edvar(\".{VELDETEC}.ADMIN.IMPORT.DATA.ERROR\").Value);\r\n" +
	            "}\r\n" +
	            "if(arguments.fileLieuDit && File.Exists(arguments.fileLieuDit)){\r\n" +
	            "\tedvar(\".{VELDETEC}.ADMIN.IMPORT.DATA.TABLENAME\").Value = \"LieuDit\";\r\n" +
	            "\tedvar(\".{VELDETEC}.ADMIN.IMPORT.DATA.FILE\").Value = arguments.fileLieuDit;\r\n" +
	            "\tedvar(\".{VELDETEC}.ADMIN.IMPORT.DATA.IMPORT\").Value = true;\r\n" +
	            "\tif(edvar(\".{VELDETEC}.ADMIN.IMPORT.DATA.ERROR\").Value)\r\n" +
	            "\t\treturn(\"Importation des lieux-dits : \" + edvar(\".{VELDETEC}.ADMIN.IMPORT.DATA.ERROR\").Value);\r\n" +
	            "}\r\n" +
	            "edvar(\".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.STEPDONE\").Where(edvSender, edvClient);";
	        _edvjsc_line = 45993;
	    }
	
	
	
	
		private void InitializeFields(){
		}
		
		/// <summary>
		/// Binds this script object to the parent of v, not to v itself.
		/// </summary>
		public __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_LIEUDIT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{InitializeFields();
			
			EDV.EDVInterfaces.IVariable parent;
			// base.me is assigned before the null check, so for a variable with no parent me ends
			// up null and jscObject is left unset.
			base.me = (EDV.EDVServer.Variable)(parent = v.Parent);
        	if(parent == null) return;
			
			// Registers this instance on the parent variable. This only happens when a parent
			// exists.
			base.me.jscObject = this;
		}

		/// <summary>
		/// Reads a named member of any script value by late binding. The target is first turned
		/// into a JScript object, so primitives such as strings expose their members too.
		/// GetNonMissingValue turns a missing member into undefined instead of a missing marker.
		/// </summary>
		private static object GetMember(object target, string name, Microsoft.JScript.Vsa.VsaEngine engine)
		{
			Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.GetNonMissingValue();
		}

		/// <summary>
		/// Writes a named member by late binding. The steps below use it to assign the Value
		/// property of server variables.
		/// </summary>
		private static void SetMember(object target, string name, object value, Microsoft.JScript.Vsa.VsaEngine engine)
		{
			Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			binding.SetValue(value);
		}

		/// <summary>
		/// Calls a named method on a script value by late binding, passing args in order. For
		/// example, CallMember(x, "ToString", v) calls x.ToString().
		/// </summary>
		private static object CallMember(object target, string name, Microsoft.JScript.Vsa.VsaEngine engine, params object[] args)
		{
			Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.Call(args, false, false, engine);
		}

		/// <summary>
		/// Calls a ScriptFunction value as a plain function, the way the script would call
		/// edvar(name).
		/// </summary>
		private static object CallFunction(object function, Microsoft.JScript.Vsa.VsaEngine engine, params object[] args)
		{
			// Takes the this value from the activation object on top of the engine's scope stack.
			// Inside Where, that object is the frame pushed at its start.
			object thisObject = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
			return Microsoft.JScript.LateBinding.CallValue(thisObject, function, args, false, false, engine);
		}
		
	    /// <summary>
	    /// HasStackFrame tells the JScript runtime that this method pushes its own frame, which the
	    /// nested helpers then find as the parent of their own scope.
	    /// </summary>
	    [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{object returnValue = null;
			// The same engine is used for every late-bound call and every helper declaration
			// below, so all of them share one scope stack.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
		
			// The slot order here is a contract. storeLocals, loadLocals and every nested helper
			// index localVars by these numbers (0 client, 1 sender, 2 call data, 3 echo buffer, 4
			// echo function, 16 session, 17 arguments, 18 return value), so inserting or
			// reordering an entry breaks all of them.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this,new Microsoft.JScript.JSLocalField[]{
				new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,0),
				new Microsoft.JScript.JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1),
				new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,2),
				new Microsoft.JScript.JSLocalField("_echocode",typeof(System.Text.StringBuilder).TypeHandle,3),
				new Microsoft.JScript.JSLocalField("echo",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,4),
				new Microsoft.JScript.JSLocalField("edvechocode",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,5),
				new Microsoft.JScript.JSLocalField("edvechocodelinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,6),
				new Microsoft.JScript.JSLocalField("edvcodelinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,7),
				new Microsoft.JScript.JSLocalField("edvar",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,8),
				new Microsoft.JScript.JSLocalField("edvarlinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,9),
				new Microsoft.JScript.JSLocalField("edvarvalue",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,10),
				new Microsoft.JScript.JSLocalField("edvarvalueserialized",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,11),
				new Microsoft.JScript.JSLocalField("edvarname",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,12),
				new Microsoft.JScript.JSLocalField("edvnew",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,13),
				new Microsoft.JScript.JSLocalField("edvcode",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,14),
				new Microsoft.JScript.JSLocalField("edvDebugPause",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,15),
				new Microsoft.JScript.JSLocalField("session",typeof(object).TypeHandle,16),
				new Microsoft.JScript.JSLocalField("arguments",typeof(object).TypeHandle,17),
				new Microsoft.JScript.JSLocalField("return value",typeof(object).TypeHandle,18)},
			engine);
			// The finally pops the frame pushed above, so the engine's scope stack stays balanced
			// whether the step returns or throws.
			try{
		
			// Stays null until the first echo. Echo creates the buffer in frame slot 3, and
			// loadLocals copies it back here.
			System.Text.StringBuilder echoCode = null;
			// Each helper is declared with its script source, parameter names and its own local
			// layout. The third argument names the static method of this class that runs it, here
			// Echo.
			ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_LIEUDIT__WHERE).TypeHandle, "echo", "Echo", new string[]{"expr", "newLine"}, new Microsoft.JScript.JSLocalField[]{		
		new Microsoft.JScript.JSLocalField("expr",typeof(object).TypeHandle, 0),
		new Microsoft.JScript.JSLocalField("newLine",typeof(bool).TypeHandle, 1),
		new Microsoft.JScript.JSLocalField("return value",typeof(object).TypeHandle, 2),
		new Microsoft.JScript.JSLocalField("_echocode",typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, 
		"function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
		// Declares edvechocode: it runs edvcode on pvar and echoes the result instead of returning
		// it. EdvEchoCode runs it.
		ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_LIEUDIT__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{		
		new Microsoft.JScript.JSLocalField("pvar",typeof(object).TypeHandle, 0),
		new Microsoft.JScript.JSLocalField("args",typeof(object).TypeHandle, 1),
		new Microsoft.JScript.JSLocalField("return value",typeof(string).TypeHandle, 2),
		new Microsoft.JScript.JSLocalField("echo",typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
		new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle, 4),
		new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, 
		"function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
		// Declares edvechocodelinked: it reads a variable whose value is another variable's name,
		// appends psubvar when that name lacks it, and echoes the code result. EdvEchoCodeLinked
		// runs it.
		ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_LIEUDIT__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{		
		new Microsoft.JScript.JSLocalField("pvarlink",typeof(string).TypeHandle, 0),
		new Microsoft.JScript.JSLocalField("psubvar",typeof(string).TypeHandle, 1),
		new Microsoft.JScript.JSLocalField("varName",typeof(object).TypeHandle, 2),
		new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle, 3),
		new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
		new Microsoft.JScript.JSLocalField("echo",typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, 
		"function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
		// Declares edvcodelinked, which works like edvechocodelinked but always appends psubvar
		// and returns the result instead of echoing it. EdvCodeLinked runs it.
		ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_LIEUDIT__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{		
		new Microsoft.JScript.JSLocalField("pvarlink",typeof(string).TypeHandle, 0),
		new Microsoft.JScript.JSLocalField("psubvar",typeof(string).TypeHandle, 1),
		new Microsoft.JScript.JSLocalField("return value",typeof(object).TypeHandle, 2),
		new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle, 3),
		new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, 
		"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
		// Declares edvar, the lookup behind getVariable. With a sender it indexes that variable,
		// and otherwise it asks edvServer. EdvVar runs it.
		ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_LIEUDIT__WHERE).TypeHandle, "edvar", "EdvVar", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{		
		new Microsoft.JScript.JSLocalField("varName",typeof(string).TypeHandle, 0),
		new Microsoft.JScript.JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle, 1),
		new Microsoft.JScript.JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
		new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle, 3),
		new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, 
		"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
		// Declares edvarlinked, which follows one level of indirection: the first variable's value
		// is the name of the variable returned. EdvVarLinked runs it.
		ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_LIEUDIT__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[]{"varLinkName"}, new Microsoft.JScript.JSLocalField[]{		
		new Microsoft.JScript.JSLocalField("varLinkName",typeof(string).TypeHandle, 0),
		new Microsoft.JScript.JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
		new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle, 2),
		new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, 
		"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
		// Declares edvarvalue, a shortcut that returns the Value of a named variable. EdvVarValue
		// runs it.
		ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_LIEUDIT__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{		
		new Microsoft.JScript.JSLocalField("varName",typeof(string).TypeHandle, 0),
		new Microsoft.JScript.JSLocalField("return value",typeof(object).TypeHandle, 1),
		new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle, 2),
		new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, 
		"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
		// Declares edvarvalueserialized, which returns a variable's serialized value unless that
		// value is an array. EdvVarValueSerialized runs it.
		ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_LIEUDIT__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{		
		new Microsoft.JScript.JSLocalField("varName",typeof(string).TypeHandle, 0),
		new Microsoft.JScript.JSLocalField("value",typeof(object).TypeHandle, 1),
		new Microsoft.JScript.JSLocalField("return value",typeof(object).TypeHandle, 2),
		new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle, 3),
		new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, 
		"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
		// Declares edvarname, which returns the Name of a variable found by the same rules as
		// edvar. EdvVarName runs it.
		ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_LIEUDIT__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{		
		new Microsoft.JScript.JSLocalField("varName",typeof(string).TypeHandle, 0),
		new Microsoft.JScript.JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle, 1),
		new Microsoft.JScript.JSLocalField("return value",typeof(string).TypeHandle, 2),
		new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle, 3),
		new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, 
		"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
		// Declares edvnew, which builds a variable from a model and, when newName is given, clones
		// it under that name through the client. EdvNew runs it.
		ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_LIEUDIT__WHERE).TypeHandle, "edvnew", "EdvNew", new string[]{"source", "newName"}, new Microsoft.JScript.JSLocalField[]{		
		new Microsoft.JScript.JSLocalField("source",typeof(object).TypeHandle, 0),
		new Microsoft.JScript.JSLocalField("newName",typeof(string).TypeHandle, 1),
		new Microsoft.JScript.JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
		new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, 
		"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
		// Declares edvcode, which runs a variable's code with the current call data, or with new
		// call data built from args. EdvCode runs it.
		ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_LIEUDIT__WHERE).TypeHandle, "edvcode", "EdvCode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{		
		new Microsoft.JScript.JSLocalField("pvar",typeof(object).TypeHandle, 0),
		new Microsoft.JScript.JSLocalField("args",typeof(object).TypeHandle, 1),
		new Microsoft.JScript.JSLocalField("return value",typeof(object).TypeHandle, 2),
		new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle, 3),
		new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, 
		"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
		// Declares edvDebugPause, which has its own stack frame so that text it evaluates can see
		// its locals. EdvDebugPause runs it.
		ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_LIEUDIT__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{		
		new Microsoft.JScript.JSLocalField("line",typeof(int).TypeHandle, 0),
		new Microsoft.JScript.JSLocalField("localValues",typeof(object).TypeHandle, 1),
		new Microsoft.JScript.JSLocalField("thisObject",typeof(object).TypeHandle, 2),
		new Microsoft.JScript.JSLocalField("toEval",typeof(string).TypeHandle, 3),
		new Microsoft.JScript.JSLocalField("msg:611",typeof(object).TypeHandle, 4),
		new Microsoft.JScript.JSLocalField("return value",typeof(object).TypeHandle, 5),
		new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, 
		"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());

		// session is the client's script object, or null when the step runs without a client.
		object session = null;
		if (edvClient != null) session = edvClient.jsObject;
		// arguments stays null when there is no call data, which makes the check below return the
		// missing-arguments message.
		object arguments = null;
		if (edvJSData != null) arguments = edvJSData.Arguments;

		// Copies every C# local into the frame before any call that may run a helper, so the
		// helper reads current values from the parent frame.
		Action storeLocals = () =>
		{
			// Reads the frame on top of the scope stack, which must still be the one Where pushed.
			// Calling this from inside a nested scope would write into the wrong frame.
			object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
			locals[0] = edvClient; locals[1] = edvSender; locals[2] = edvJSData; locals[3] = echoCode;
			locals[4] = echo; locals[5] = edvechocode; locals[6] = edvechocodelinked; locals[7] = edvcodelinked;
			locals[8] = edvar; locals[9] = edvarlinked; locals[10] = edvarvalue; locals[11] = edvarvalueserialized;
			locals[12] = edvarname; locals[13] = edvnew; locals[14] = edvcode; locals[15] = edvDebugPause;
			locals[16] = session; locals[17] = arguments; locals[18] = returnValue;
		};
		// Reads back only the slots a helper may change: client, sender, call data, echo buffer,
		// session, arguments and return value. The function slots 4 to 15 are written but never
		// reloaded.
		Action loadLocals = () =>
		{
			object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
			edvClient = (EDV.EDVServer.Client)locals[0];
			edvSender = (EDV.EDVServer.Variable)locals[1];
			edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			echoCode = (System.Text.StringBuilder)locals[3];
			session = locals[16];
			arguments = locals[17];
			returnValue = locals[18];
		};
		// Looks up a server variable by name through the edvar script function, with the frame
		// synced on both sides of the call. Only the name is passed, so no sender is given.
		Func<string, object> getVariable = name =>
		{
			storeLocals();
			object result = CallFunction(edvar, engine, name);
			loadLocals();
			return result;
		};
		// Runs one SQL statement through edv.Veldetec.cx().execute and returns its result as a
		// string.
		Func<string, string> execute = sql =>
		{
			storeLocals();
			// The call reaches edv.Veldetec.cx() through late binding, so a missing Veldetec member
			// or cx method fails only at run time, inside this step.
			object connection = CallMember(GetMember(EDV.EDVServer.EDVJSC.JSCVariable.edv, "Veldetec", engine), "cx", engine);
			loadLocals();
			// The result is converted with JScript rules, so a null or undefined result becomes
			// the text JScript gives for it, not a C# null.
			string info = Microsoft.JScript.Convert.ToString(CallMember(connection, "execute", engine, sql), true);
			loadLocals();
			return info;
		};

		// finished plays the part of the script's early return: once set, every later block is
		// skipped and returnValue is kept as it is.
		bool finished = false;
		// Uses JScript truthiness, so null, undefined, false, 0 and an empty string all count as
		// missing arguments.
		if (!Microsoft.JScript.Convert.ToBoolean(arguments, true))
		{
			returnValue = "Arguments manquants";
			finished = true;
		}

		// A falsy fileCommune skips the whole commune block, including the purge. The lieu-dit
		// block can still run.
		if (!finished && Microsoft.JScript.Convert.ToBoolean(GetMember(arguments, "fileCommune", engine), true))
		{
			storeLocals();
			// The path is converted with JScript rules before the existence check. A path that
			// does not exist skips the block without reporting anything.
			bool communeFileExists = System.IO.File.Exists(Microsoft.JScript.Convert.ToString(GetMember(arguments, "fileCommune", engine), true));
			loadLocals();
			if (communeFileExists)
			{
				// Purge takes effect only when the commune file exists. LieuDit rows are deleted
				// before Commune rows, in the same order as the script.
				if (Microsoft.JScript.Convert.ToBoolean(GetMember(arguments, "purge", engine), true))
				{
					// edvInfo is a shared static field. The second deletion overwrites the first,
					// so afterwards it holds only the Commune deletion's result.
					EDV.EDVServer.EDVJSC.JSCVariable.edvInfo = execute("DELETE FROM LieuDit");
					EDV.EDVServer.EDVJSC.JSCVariable.edvInfo = execute("DELETE FROM Commune");
				}
				// TABLENAME and FILE are set before IMPORT, so whatever reacts to IMPORT sees the
				// target table and path already in place.
				SetMember(getVariable(".{VELDETEC}.ADMIN.IMPORT.DATA.TABLENAME"), "Value", "Commune", engine);
				SetMember(getVariable(".{VELDETEC}.ADMIN.IMPORT.DATA.FILE"), "Value", GetMember(arguments, "fileCommune", engine), engine);
				// Setting IMPORT to true starts the load, and the ERROR check that follows sees
				// whatever ERROR holds once this assignment returns.
				SetMember(getVariable(".{VELDETEC}.ADMIN.IMPORT.DATA.IMPORT"), "Value", true, engine);
				// Any truthy ERROR value counts as a failure. An empty string, null or false lets
				// the step continue.
				if (Microsoft.JScript.Convert.ToBoolean(GetMember(getVariable(".{VELDETEC}.ADMIN.IMPORT.DATA.ERROR"), "Value", engine), true))
				{
					// The message is the French prefix followed by the ERROR value as text. For
					// example, an ERROR of "colonne absente" gives "Importation des communes :
					// colonne absente".
					returnValue = "Importation des communes : " + Microsoft.JScript.Convert.ToString(GetMember(getVariable(".{VELDETEC}.ADMIN.IMPORT.DATA.ERROR"), "Value", engine), true);
					finished = true;
				}
			}
		}

		// Runs when fileLieuDit is truthy and the commune block did not fail, even if fileCommune
		// was absent. For example, arguments {fileLieuDit: path} with that file present loads only
		// LieuDit and touches no Commune rows.
		if (!finished && Microsoft.JScript.Convert.ToBoolean(GetMember(arguments, "fileLieuDit", engine), true))
		{
			storeLocals();
			// The same existence rule as the commune file applies: a missing file is skipped
			// without any message.
			bool lieuDitFileExists = System.IO.File.Exists(Microsoft.JScript.Convert.ToString(GetMember(arguments, "fileLieuDit", engine), true));
			loadLocals();
			if (lieuDitFileExists)
			{
				// Reuses the same import variables as the commune block, now pointed at the
				// LieuDit table and its file.
				SetMember(getVariable(".{VELDETEC}.ADMIN.IMPORT.DATA.TABLENAME"), "Value", "LieuDit", engine);
				SetMember(getVariable(".{VELDETEC}.ADMIN.IMPORT.DATA.FILE"), "Value", GetMember(arguments, "fileLieuDit", engine), engine);
				SetMember(getVariable(".{VELDETEC}.ADMIN.IMPORT.DATA.IMPORT"), "Value", true, engine);
				// The ERROR value read here reflects the lieu-dit load, since the commune block
				// would already have stopped the step on its own error.
				if (Microsoft.JScript.Convert.ToBoolean(GetMember(getVariable(".{VELDETEC}.ADMIN.IMPORT.DATA.ERROR"), "Value", engine), true))
				{
					returnValue = "Importation des lieux-dits : " + Microsoft.JScript.Convert.ToString(GetMember(getVariable(".{VELDETEC}.ADMIN.IMPORT.DATA.ERROR"), "Value", engine), true);
					finished = true;
				}
			}
		}

		// Reached only when neither import reported an error. For example, arguments {fileCommune:
		// existing path, purge: true} with an empty ERROR deletes both tables, loads communes,
		// skips lieux-dits and arrives here.
		if (!finished)
		{
			storeLocals();
			// STEPDONE is looked up fresh on each run, and its Where receives this step's sender
			// and client.
			object stepDone = getVariable(".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.STEPDONE");
			CallMember(stepDone, "Where", engine, edvSender, edvClient);
			loadLocals();
			// If anything was echoed during the step, the buffered text becomes the return value.
			if (echoCode != null)
			{
				storeLocals();
				string echoed = echoCode.ToString();
				loadLocals();
				returnValue = echoed;
			}
			else
			{
				returnValue = System.DBNull.Value;
			}
		}
		// Leaves the frame holding the final locals, including returnValue, before the finally
		// pops it.
		storeLocals();
		}finally{engine.PopScriptObject();}return returnValue;}

		/// <summary>
		/// Runs the script's echo. It reads the echo buffer from slot 3 of Where's frame, appends
		/// the formatted value and stores the buffer back, which is how Where later picks it up.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine){
		// GetParent reaches Where's frame because this nested function runs in its own scope,
		// pushed on top of the caller's.
		System.Text.StringBuilder _echocode = (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[3];
		
		// Turns the value into text by its JScript type. For example, true becomes "true",
		// undefined becomes "", a string passes through unchanged, and other values use ToString.
		switch(Microsoft.JScript.Typeof.JScriptTypeof(expr)){
					case "string" : break;
					case "boolean" : expr = Microsoft.JScript.Convert.ToBoolean(expr,true) ? "true" : "false"; break;
					case "datetime" :	expr = CallMember(expr, "ToString", v); break;
					case "undefined" : expr = ""; break;
					// DBNull, the runtime form of null, becomes an empty string, so echo(null)
					// adds nothing visible.
					default : expr = Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value) ? "" : CallMember(expr, "ToString", v); break;
				}
				// The buffer is created on the first echo, which is why Where's echoCode can be
				// null when nothing was echoed.
				if (_echocode == null)
					_echocode = new System.Text.StringBuilder(); 
				// With newLine set, the text is followed by the environment line terminator.
				// Otherwise it is appended directly.
				if (newLine) _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr,true));
				else _echocode.Append(expr);
			((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[3]=_echocode;}

	/// <summary>
	/// Runs a variable's code and echoes the result. It uses the frame's call data when args is
	/// null, and otherwise wraps args in new call data.
	/// </summary>
	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args){
		object[] session=((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
		// The echo function is taken from slot 4 of Where's frame, so the echoed text lands in the
		// same buffer as direct echo calls.
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)session[0];EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)session[2];ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(session[4], v);
		// Always returns null. The result reaches the caller only through the echo buffer.
		CallFunction(echo, v, EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
		return null;}

	/// <summary>
	/// Resolves a link variable to the name of a target variable, optionally extends that name,
	/// then runs the target's code and echoes the result.
	/// </summary>
	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar){
		object[] session=((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)session[0];EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)session[2];ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(session[4], v);
		// The link variable's Value is turned into text by calling its ToString through late
		// binding.
		object varName = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", v);
		// Appends psubvar only when it is non-empty and not already the ending. For example, a
		// value ".A.B" with psubvar ".C" gives ".A.B.C", while ".A.B.C" with ".C" is left as it
		// is.
		if(!string.IsNullOrEmpty(psubvar) && !Microsoft.JScript.Convert.ToBoolean(CallMember(varName, "EndsWith", v, psubvar),true)) varName = Microsoft.JScript.Convert.ToString(varName,true) + psubvar;
		CallFunction(echo, v, EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData));}

	/// <summary>
	/// Works like EdvEchoCodeLinked but returns the code result and appends psubvar
	/// unconditionally. For example, ".A.B.C" with ".C" becomes ".A.B.C.C".
	/// </summary>
	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar){
		object[] session=((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)session[0];EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)session[2];
		// string.Concat treats a null psubvar as empty, so a missing suffix leaves the resolved
		// name unchanged.
		return(EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(CallMember(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", v),true), psubvar), edvClient, edvJSData));}

	/// <summary>
	/// Returns a variable by name. A given sender is indexed directly by varName, and otherwise the
	/// name is resolved through edvServer with the frame's client and call data.
	/// </summary>
	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender){
		object[] session=((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)session[0];EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)session[2];
		if (edvSender != null) return(edvSender[varName]);
		return(EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData));}

	/// <summary>
	/// Follows one level of indirection. The variable named varLinkName holds, as its Value, the
	/// name of the variable that is returned.
	/// </summary>
	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName){
		object[] session=((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)session[0];EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)session[2];
		return(EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(CallMember(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString", v),true), edvClient, edvJSData));}

	/// <summary>
	/// Returns only the Value of the variable resolved through edvServer. No sender is considered.
	/// </summary>
	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName){
		object[] session=((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)session[0];EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)session[2];
		return(EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value);}

	/// <summary>
	/// Returns a variable's serialized value, giving DBNull.Value in place of any array so that
	/// callers get a script null rather than an array.
	/// </summary>
	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName){
		object[] session=((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)session[0];EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)session[2];
		object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
		// GetType and IsArray are reached by late binding, so this check applies whatever runtime
		// type the serialized value has.
		return(Microsoft.JScript.Convert.ToBoolean(GetMember(CallMember(value, "GetType", v), "IsArray", v), true) ? System.DBNull.Value : value);}

	/// <summary>
	/// Returns the Name of a variable, found by the same two rules as EdvVar.
	/// </summary>
	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender){
		object[] session=((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)session[0];EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)session[2];
		if (edvSender != null) return(edvSender[varName].Name);
		return(EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name);}

	/// <summary>
	/// Builds a variable from a model. It reads only the client from Where's frame, since the call
	/// data is not needed.
	/// </summary>
	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName){
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0];
		// Without a new name the built variable is returned directly. With one, the client clones
		// it under that name.
		if (newName == null) return(EDV.EDVServer.Variable.FromModel(source));
		return(edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName));}

	/// <summary>
	/// Runs a variable's code, with fresh call data built from args when args is given, and
	/// otherwise with the frame's call data.
	/// </summary>
	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args){
		object[] session=((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)session[0];EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)session[2];
		return(EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData));}

	/// <summary>
	/// Pauses in the debugger and evaluates each text the debugger sends back, until Pause returns
	/// null. Each evaluation's result, or its error text, is handed to the next Pause as
	/// localValues.
	/// </summary>
	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject){
		object error = null, returnValue = null;
		// Call data comes from Where's frame. Without it the debug id passed to Pause is 0.
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
		string toEval;
		// When thisObject is null or DBNull, the helper's own this is reported to the debugger
		// instead.
		while((toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData != null ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
		{
			try {
				((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2]=edvJSData;
				object[] session=((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
				session[0]=line; session[1]=localValues; session[2]=thisObject; session[3]=toEval; session[4]=error; session[5]=returnValue; session[6]=edvJSData;
				// Evaluates the debugger's text in the current engine scope, which is this
				// helper's frame.
				object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
				// After evaluation the locals are read back from the frame, so assignments made by
				// the evaluated text take effect on the next Pause call.
				edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
				object[] session0=((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
				line = (int)Microsoft.JScript.Convert.Coerce2(session0[0],System.TypeCode.Int32,false); localValues = session0[1]; thisObject = session0[2]; toEval = Microsoft.JScript.Convert.ToString(session0[3],true); error = session0[4]; returnValue = session0[5]; edvJSData = (EDV.EDVServer.EDVJSData)session0[6];
				// The evaluation result replaces localValues and is sent to the debugger on the
				// next loop turn.
				localValues = result;
			}catch(System.Exception exception){
			    // A failed evaluation does not end the loop. The error is shown to the debugger as
			    // "Error : " followed by its text, and the pause goes on.
			    error = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
			    localValues = "Error : " + Microsoft.JScript.Convert.ToString(error,true);}
		}
		((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2]=edvJSData;
		// Leaves the helper's frame and Where's call-data slot in step with the final locals after
		// the debugger ends the pause.
		object[] finalLocals=((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
		finalLocals[0]=line; finalLocals[1]=localValues; finalLocals[2]=thisObject; finalLocals[3]=toEval; finalLocals[4]=error; finalLocals[5]=returnValue; finalLocals[6]=edvJSData;}
	}
}
