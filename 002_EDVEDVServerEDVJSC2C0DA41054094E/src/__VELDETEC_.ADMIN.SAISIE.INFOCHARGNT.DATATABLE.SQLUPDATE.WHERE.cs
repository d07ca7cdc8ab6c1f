/*
 * Builds the text of an SQL UPDATE statement from server variable values and returns it as the
 * result of Where. Where pushes a JScript stack frame and fills its local slots with the client,
 * the sender, the call data, the echo buffer and a set of helper function objects. It then reads a
 * table name and the current row's id and designation through edvar, and appends each piece of the
 * statement to a shared StringBuilder through echo. Every static helper finds its context by
 * taking the parent of the engine's top script object as that frame and reading fixed slot
 * numbers. The frame must therefore be pushed before any helper runs, and it is popped in a
 * finally block.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVInterfaces;
using EDV.EDVServer;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// A variable class that can be serialized and derives from JSCVariable; its only override is
	/// Where, which produces the statement text.
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLUPDATE__WHERE: EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// Holds the script text that the body of Where mirrors step by step; it is assigned once,
		/// in the static constructor.
		/// </summary>
		public static object _edvjsc_source;
		/// <summary>
		/// Being const, this value is copied into any assembly that reads it at compile time, so
		/// changing it needs those readers rebuilt.
		/// </summary>
		public const double _edvjsc_time = 1.833186701665837E+21;
		/// <summary>
		/// A static value set once by the static constructor alongside the source text.
		/// </summary>
		public static int _edvjsc_line;
		
		/// <summary>
		/// Runs once before the type is first used, so both statics are set before any instance or
		/// Where call can read them.
		/// </summary>
		static __VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLUPDATE__WHERE ()
		{
			// With table name T, id 5 and designation l'eau, the script produces "UPDATE T\r\nSET
			// IdT = '5'\r\n, Désignation= 'l''eau'\r\nWHERE IdT = '5'\r\n"; the single quote
			// inside the designation is doubled.
			_edvjsc_source = "var lsTableName = edvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.TABLENAME\").Value;\r\necho(\"UPDATE \");\r\necho(lsTableName);\r\necho(\"\\r\\nSET Id\");\r\necho(lsTableName);\r\necho(\" = '\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.ROW.ID\").Value);\r\necho(\"'\\r\\n, Désignation= '\");\r\necho((edvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.ROW.DESIGNATION\").Value).Replace(\"'\",\"''\"));\r\necho(\"'\\r\\nWHERE Id\");\r\necho(lsTableName);\r\necho(\" = '\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.ROW.ID\").Value);\r\necho(\"'\\r\\n\");";
			_edvjsc_line = 23133;
		}
		
		/// <summary>
		/// Binds this object to the parent of v rather than to v itself; the client argument plays
		/// no part in the binding.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLUPDATE__WHERE (EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient): base()
		{
			this.me = (EDV.EDVServer.Variable)v.Parent;
			// A variable without a parent leaves me null and is not linked to this object.
			if (this.me == null)
				return;
			// Lets the parent variable reach this object later through its jscObject field.
			this.me.jscObject = this;
		}
		
		/// <summary>
		/// Calls a script function through late binding, with the default this object of the
		/// current top scope. The helpers treat the parent of the top script object as Where's
		/// frame, so they only find the right slots while that frame is current.
		/// </summary>
		private object CallFunction(Microsoft.JScript.ScriptFunction function, object[] arguments)
		{
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			object thisObject = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
			return Microsoft.JScript.LateBinding.CallValue(thisObject, function, arguments, false, false, engine);
		}
		
		/// <summary>
		/// Points the late binding at the target, converted to a JScript object, and reads its
		/// member; the same binding object is retargeted on every call.
		/// </summary>
		private object ReadMember(Microsoft.JScript.LateBinding binding, object target)
		{
			binding.obj = Microsoft.JScript.Convert.ToObject(target, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			return binding.GetNonMissingValue();
		}
		
		/// <summary>
		/// Doubles single quotes only when the value is a string: "O'Neil" becomes "O''Neil", while
		/// a number such as 42 or a null passes through unchanged.
		/// </summary>
		private static object EscapeQuotes(object value)
		{
			string text = value as string;
			return text == null ? value : text.Replace("'", "''");
		}
		
		/// <summary>
		/// Runs the script body against a pushed stack frame and returns the accumulated echo text,
		/// or DBNull when no buffer was created.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasStackFrame)]
		override public object Where (EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData){
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// The slot numbers here are a contract with the static helpers, which read slots 0
			// (client), 2 (data), 3 (echo buffer) and 4 (echo function) by index; reordering the
			// entries breaks them.
			JSLocalField[] locals = {
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
				new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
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
				new JSLocalField("session", typeof(Object).TypeHandle, 16),
				new JSLocalField("arguments", typeof(Object).TypeHandle, 17),
				new JSLocalField("lsTableName", typeof(Object).TypeHandle, 18),
				new JSLocalField("return value", typeof(Object).TypeHandle, 19)};
			// Pushes the frame described by locals; it has to be on top before the helpers are
			// created or called, and the finally block pops it.
			StackFrame.PushStackFrameForMethod(this, locals, engine);
			object returnValue = null;
			// Everything from here on runs inside try so the frame is popped even when a variable
			// lookup or a late-bound call throws.
			try{
			// Creates the script function object for echo, tied by name to the static echo method
			// of this class; its local table puts the shared buffer at index 3.
			Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
				typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLUPDATE__WHERE).TypeHandle,
				"echo",
				"echo",
				new string[]{"expr", "newLine"},
				new JSLocalField[]{
					new JSLocalField("expr", typeof(Object).TypeHandle, 0),
					new JSLocalField("newLine", typeof(bool).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)},
				false,
				false,
				"function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}",
				null,
				engine
			);
			// Script-callable wrapper that runs the code of a variable and echoes its result.
			Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
				typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLUPDATE__WHERE).TypeHandle,
				"edvechocode",
				"edvechocode",
				new string[]{"pvar", "args"},
				new JSLocalField[]{
					new JSLocalField("pvar", typeof(Object).TypeHandle, 0),
					new JSLocalField("args", typeof(Object).TypeHandle, 1),
					new JSLocalField("return value", typeof(string).TypeHandle, 2),
					new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)},
				false,
				false,
				"function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}",
				null,
				engine
			);
			// Script-callable wrapper that resolves a name stored in another variable, optionally
			// adds a suffix, and echoes the code result.
			Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
				typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLUPDATE__WHERE).TypeHandle,
				"edvechocodelinked",
				"edvechocodelinked",
				new string[]{"pvarlink", "psubvar"},
				new JSLocalField[]{
					new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new JSLocalField("varName", typeof(Object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
					new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)},
				false,
				false,
				"function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}",
				null,
				engine
			);
			// Script-callable wrapper like the previous one, but it returns the code result
			// instead of echoing it and appends the suffix unconditionally.
			Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
				typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLUPDATE__WHERE).TypeHandle,
				"edvcodelinked",
				"edvcodelinked",
				new string[]{"pvarlink", "psubvar"},
				new JSLocalField[]{
					new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new JSLocalField("return value", typeof(Object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
				false,
				false,
				"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}",
				null,
				engine
			);
			// Script-callable lookup of a variable, either under a given sender or through the
			// server with this call's client and data.
			Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
				typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLUPDATE__WHERE).TypeHandle,
				"edvar",
				"edvar",
				new string[]{"varName", "edvSender"},
				new JSLocalField[]{
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
				false,
				false,
				"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}",
				null,
				engine
			);
			// Script-callable double lookup, where one variable's value names the variable to
			// return.
			Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
				typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLUPDATE__WHERE).TypeHandle,
				"edvarlinked",
				"edvarlinked",
				new string[]{"varLinkName"},
				new JSLocalField[]{
					new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},
				false,
				false,
				"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}",
				null,
				engine
			);
			// Script-callable shortcut that returns only the Value of a looked-up variable.
			Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
				typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLUPDATE__WHERE).TypeHandle,
				"edvarvalue",
				"edvarvalue",
				new string[]{"varName"},
				new JSLocalField[]{
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("return value", typeof(Object).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},
				false,
				false,
				"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}",
				null,
				engine
			);
			// Script-callable read of ValueSerialized that hides array values.
			Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
				typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLUPDATE__WHERE).TypeHandle,
				"edvarvalueserialized",
				"edvarvalueserialized",
				new string[]{"varName"},
				new JSLocalField[]{
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("value", typeof(Object).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
				false,
				false,
				"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}",
				null,
				engine
			);
			// Script-callable lookup that returns only the Name of the variable.
			Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
				typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLUPDATE__WHERE).TypeHandle,
				"edvarname",
				"edvarname",
				new string[]{"varName", "edvSender"},
				new JSLocalField[]{
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(string).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
				false,
				false,
				"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}",
				null,
				engine
			);
			// Script-callable creation of a variable from a model, cloned under a new name when
			// one is given.
			Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
				typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLUPDATE__WHERE).TypeHandle,
				"edvnew",
				"edvnew",
				new string[]{"source", "newName"},
				new JSLocalField[]{
					new JSLocalField("source", typeof(Object).TypeHandle, 0),
					new JSLocalField("newName", typeof(string).TypeHandle, 1),
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)},
				false,
				false,
				"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}",
				null,
				engine
			);
			// Script-callable call to the server's edvcode, with data replaced when args are
			// supplied.
			Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
				typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLUPDATE__WHERE).TypeHandle,
				"edvcode",
				"edvcode",
				new string[]{"pvar", "args"},
				new JSLocalField[]{
					new JSLocalField("pvar", typeof(Object).TypeHandle, 0),
					new JSLocalField("args", typeof(Object).TypeHandle, 1),
					new JSLocalField("return value", typeof(Object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
				false,
				false,
				"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}",
				null,
				engine
			);
			// Script-callable debug hook; its flag differs from the others, and its local table
			// has room for the evaluated text, the caught error and the data.
			Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
				typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLUPDATE__WHERE).TypeHandle,
				"edvDebugPause",
				"edvDebugPause",
				new string[]{"line", "localValues", "thisObject"},
				new JSLocalField[]{
					new JSLocalField("line", typeof(int).TypeHandle, 0),
					new JSLocalField("localValues", typeof(Object).TypeHandle, 1),
					new JSLocalField("thisObject", typeof(Object).TypeHandle, 2),
					new JSLocalField("toEval", typeof(string).TypeHandle, 3),
					new JSLocalField("msg:313", typeof(Object).TypeHandle, 4),
					new JSLocalField("return value", typeof(object).TypeHandle, 5),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)},
				true,
				false,
				"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}",
				null,
				engine
			);
			// Each read site gets its own late binding; designationReplace binds the Replace
			// method used for quote doubling of the designation.
			Microsoft.JScript.LateBinding tableNameValue = new Microsoft.JScript.LateBinding("Value");
			Microsoft.JScript.LateBinding rowIdValue = new Microsoft.JScript.LateBinding("Value");
			Microsoft.JScript.LateBinding designationValue = new Microsoft.JScript.LateBinding("Value");
			Microsoft.JScript.LateBinding designationReplace = new Microsoft.JScript.LateBinding("Replace");
			Microsoft.JScript.LateBinding whereIdValue = new Microsoft.JScript.LateBinding("Value");
			// Fills the locals of the frame just pushed, in the same order as the locals table.
			object[] frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
			frame[0] = edvClient;
			frame[1] = edvSender;
			frame[2] = edvJSData;
			// The echo buffer starts empty; the first echo call creates it and stores it back into
			// this slot.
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
			// The session slot holds the client's jsObject, or null when there is no client.
			frame[16] = edvClient == null ? null : (object)edvClient.jsObject;
			// The arguments slot holds the data's Arguments, or null when there is no data.
			frame[17] = edvJSData == null ? null : (object)edvJSData.Arguments;
			frame[18] = null;
			frame[19] = null;
			// The table name is read once into slot 18 and echoed three times, so all three
			// references use the same value.
			frame[18] = ReadMember(tableNameValue, CallFunction(edvar, new object[]{".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.TABLENAME"}));
			// Each echo call appends one piece to the buffer in slot 3; the order of these calls
			// is the order of the statement text.
			CallFunction(echo, new object[]{"UPDATE "});
			CallFunction(echo, new object[]{frame[18]});
			CallFunction(echo, new object[]{"\r\nSET Id"});
			CallFunction(echo, new object[]{frame[18]});
			CallFunction(echo, new object[]{" = '"});
			// The row id is read afresh here and again for the WHERE clause, and both times a
			// string id has its quotes doubled.
			CallFunction(echo, new object[]{EscapeQuotes(ReadMember(rowIdValue, CallFunction(edvar, new object[]{".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.ROW.ID"})))});
			CallFunction(echo, new object[]{"'\r\n, Désignation= '"});
			// The designation is wrapped as a JScript object so its Replace method can be called
			// late-bound.
			designationReplace.obj = Microsoft.JScript.Convert.ToObject(ReadMember(designationValue, CallFunction(edvar, new object[]{".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.ROW.DESIGNATION"})), engine);
			// Calls Replace("'", "''") on the designation, matching the quote doubling in the
			// script text, and echoes the result.
			CallFunction(echo, new object[]{designationReplace.Call(new object[]{"'", "''"}, false, false, engine)});
			CallFunction(echo, new object[]{"'\r\nWHERE Id"});
			CallFunction(echo, new object[]{frame[18]});
			CallFunction(echo, new object[]{" = '"});
			// A second, separate read of the row id, so the WHERE clause gets whatever value the
			// lookup returns at this point.
			CallFunction(echo, new object[]{EscapeQuotes(ReadMember(whereIdValue, CallFunction(edvar, new object[]{".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.ROW.ID"})))});
			CallFunction(echo, new object[]{"'\r\n"});
			// Reads the buffer back from slot 3, because echo stores its buffer there and not in a
			// local of this method.
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder)frame[3];
			// A buffer that was never created yields DBNull instead of an empty string.
			frame[19] = _echocode != null ? (object)_echocode.ToString() : System.DBNull.Value;
			returnValue = frame[19];
			}finally{
				// Restores the engine's scope stack whether the body finished or threw.
				engine.PopScriptObject();
			}
			return returnValue;
		}

		/// <summary>
		/// Turns expr into text and appends it to the buffer in the caller frame's slot 3. Strings
		/// pass unchanged, booleans become "true" or "false", dates and other values use ToString,
		/// and undefined becomes empty. Values that JScript equality finds equal to DBNull also
		/// become empty.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object expr, System.Boolean newLine)
		{
			// The parent of the top script object is taken to be Where's frame, where the shared
			// buffer lives.
			Microsoft.JScript.ScriptObject _this = v.ScriptObjectStackTop().GetParent();
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)_this).localVars[3];
			Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding defaultToString = new Microsoft.JScript.LateBinding("ToString");
			switch(Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
				case "string":
					break;
				case "boolean":
					// For example, echo(true) appends the four letters true rather than a
					// locale-dependent form.
					expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
					break;
				case "datetime":
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = dateToString.Call(new object[0], false, false, v);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					// Without this check a DBNull value would go through ToString; instead it
					// appends nothing.
					if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
						expr = "";
					}
					else {
						defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						expr = defaultToString.Call(new object[0], false, false, v);
					}
					break;
			}
			// The buffer is created lazily on the first call, which is why Where starts slot 3 as
			// null.
			if(_echocode == null) {
				_echocode = new System.Text.StringBuilder();
			}
			// With newLine set, the converted text is followed by a line terminator; otherwise it
			// is appended as is.
			if(newLine) {
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else {
				_echocode.Append(expr);
			}
			((Microsoft.JScript.StackFrame)_this).localVars[3] = _echocode;
		}
		
		/// <summary>
		/// Runs the server's code for pvar and echoes the result through the echo function in slot
		/// 4. Non-null args are wrapped in new call data; otherwise the current data is passed. The
		/// method always returns null.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string edvechocode(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
		{
			Microsoft.JScript.ScriptObject _this = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)_this).localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)_this).localVars[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(((Microsoft.JScript.StackFrame)_this).localVars[4], v);
			object thisObject = ((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject();
			Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[]{EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, v);
			return null;
		}
		
		/// <summary>
		/// Reads the value of the variable pvarlink as a name and runs the code for that name,
		/// echoing the result. A truthy psubvar is appended only when the name does not already end
		/// with it. For example, value ".A.B" and suffix ".C" give ".A.B.C", while value ".A.B.C"
		/// stays unchanged.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void edvechocodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
		{
			Microsoft.JScript.ScriptObject _this = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)_this).localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)_this).localVars[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(((Microsoft.JScript.StackFrame)_this).localVars[4], v);
			System.Object _varName;
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			_varName = toStringBinding.Call(new object[0], false, false, v);
			// An empty or null suffix is falsy under JScript conversion, so the name is used as
			// read.
			if(Microsoft.JScript.Convert.ToBoolean(psubvar, true)) {
				endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(_varName, v);
				if(!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[]{psubvar}, false, false, v), true)) {
					_varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(_varName, true), psubvar);
				}
			}
			object thisObject = ((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject();
			Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[]{EDV.EDVServer.edvServer.edvcode(_varName, edvClient, edvJSData)}, false, false, v);
		}

		/// <summary>
		/// Reads the value of the variable pvarlink as a name, appends psubvar with no suffix
		/// check, and returns the server's code result. For example, ".A.B" plus ".C" gives
		/// ".A.B.C" even if the name already ends that way. A null psubvar adds nothing, because
		/// string.Concat treats null as empty.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
		{
			Microsoft.JScript.ScriptObject _this = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)_this).localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)_this).localVars[2];
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			return EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
		}
		
		/// <summary>
		/// Returns the sender's indexed child when a sender is given, and otherwise asks the
		/// server, using the client and data from the caller frame's slots 0 and 2.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject _this = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)_this).localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)_this).localVars[2];
			// JScript equality is used, so any value that JScript compares equal to null also
			// takes the server path.
			if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				return edvSender[varName];
			}
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}
		
		/// <summary>
		/// Two lookups: the first variable's value, as a string, names the variable that is
		/// returned.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
		{
			Microsoft.JScript.ScriptObject _this = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)_this).localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)_this).localVars[2];
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
		}
		
		/// <summary>
		/// Reads through the server lookup and returns the Value of the variable found, without
		/// conversion.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			Microsoft.JScript.ScriptObject _this = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)_this).localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)_this).localVars[2];
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		}
		
		/// <summary>
		/// Returns the serialized value of a variable, with an array value replaced by DBNull so
		/// callers get either a non-array value or DBNull.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			Microsoft.JScript.ScriptObject _this = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)_this).localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)_this).localVars[2];
			System.Object _value;
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(_value, v);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
			if(Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
				return System.DBNull.Value;
			}
			return _value;
		}
		
		/// <summary>
		/// Same branch rule as edvar, returning only the Name of the variable found.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.String edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject _this = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)_this).localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)_this).localVars[2];
			if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				return edvSender[varName].Name;
			}
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}
		
		/// <summary>
		/// Without a new name the model-built variable is returned directly; with one, the client
		/// from slot 0 clones it under that name.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName)
		{
			Microsoft.JScript.ScriptObject _this = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)_this).localVars[0];
			if((object)newName == null) {
				return EDV.EDVServer.Variable.FromModel(source);
			}
			return edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
		}
		
		/// <summary>
		/// Passes pvar to the server's edvcode, using new call data built from args when args is
		/// non-null and the frame's data otherwise.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
		{
			Microsoft.JScript.ScriptObject _this = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)_this).localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)_this).localVars[2];
			return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		}

		/// <summary>
		/// Repeatedly asks EDVDebug.Pause for text to evaluate until it returns null. Each non-null
		/// text is evaluated in the engine, and the result becomes the localValues passed to the
		/// next Pause call. A throw instead makes localValues read "Error : " followed by the
		/// message.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject)
		{
			object exceptionValue = null;
			object returnValue = null;
			Microsoft.JScript.ScriptObject _this = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)_this).localVars[2];
			System.String toEval;
			object[] frame;
			// The debug id is 0 when there is no call data, and the object's own this stands in
			// when thisObject is null or equal to DBNull.
			while((toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData != null ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
				try {
					((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
					frame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					frame[0] = line;
					frame[1] = localValues;
					frame[2] = thisObject;
					frame[3] = toEval;
					frame[4] = exceptionValue;
					frame[5] = returnValue;
					frame[6] = edvJSData;
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// Re-reads the data from the caller frame in case the evaluated text replaced
					// it there.
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
					frame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(frame[0], System.TypeCode.Int32, false);
					localValues = frame[1];
					thisObject = frame[2];
					toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
					exceptionValue = frame[4];
					returnValue = frame[5];
					edvJSData = (EDV.EDVServer.EDVJSData)frame[6];
					// The evaluation result overrides any value the text left in the localValues
					// slot.
					localValues = evaluated;
				} catch (System.Exception msg) {
					// The exception is kept as a JScript value, so its text goes into the error
					// message sent back through localValues.
					exceptionValue = Microsoft.JScript.Try.JScriptExceptionValue(msg, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(exceptionValue, true);
				}
			}
			((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
			frame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
			frame[0] = line;
			frame[1] = localValues;
			frame[2] = thisObject;
			frame[3] = toEval;
			frame[4] = exceptionValue;
			frame[5] = returnValue;
			frame[6] = edvJSData;
		}
	}
}
