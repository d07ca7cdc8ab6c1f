/*
 * Builds the text of an SQL DELETE statement for the server variable that owns this object. The
 * text has the form "DELETE FROM <table>\r\nWHERE Id<table> = '<id>'\r\n". The table name and the
 * row id come from two other variables, looked up by absolute name through the edvServer lookup.
 * Where pushes a JScript stack frame and puts the caller's client, the call data, a text buffer
 * and a set of helper closures into that frame's local slots. It then calls echo once for each
 * piece of the statement. The static helper methods below find the values they share with Where by
 * reading fixed slot numbers in the enclosing frame, and they write those values back after each
 * call. Once the last piece is echoed, Where reads the buffer from slot 3 and returns its text.
 */
using System;
using System.Text;
using EDV;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;
using Microsoft.JScript;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Bound to one server variable through the constructor. The server calls the overridden Where
	/// to get the DELETE text for the current row. Instances are marked serializable together with
	/// their base class state.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLDELETE__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// Script text that performs the lookups and echo calls which produce the DELETE statement.
		/// It is kept as a static string, and nothing in this class reads it.
		/// </summary>
		public static object _edvjsc_source = "var lsTableName = edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.TABLENAME\").Value;\r\necho(\"DELETE FROM \");\r\necho(lsTableName);\r\necho(\"\\r\\nWHERE Id\");\r\necho(lsTableName);\r\necho(\" = '\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.ID\").Value);\r\necho(\"'\\r\\n\");";
		public const double _edvjsc_time = 1.8331867016658907E+21;
		public static int _edvjsc_line = 20074;
		/// <summary>
		/// Links this object to the parent of the given variable, not to the variable itself. The
		/// edvClient argument is not used here.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLDELETE__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			EDV.EDVInterfaces.IVariable tmp;
			// me is assigned before the null test, so a variable without a parent leaves me null
			// and the constructor exits early.
			this.me = (EDV.EDVServer.Variable)(object)(tmp = v.Parent);
			// This JScript equality test against DBNull.Value is the runtime's null check. When
			// the parent is missing, no link back to this object is made.
			if (Microsoft.JScript.Equality.JScriptEquals((object)tmp, (object)System.DBNull.Value))
				return;
			// Stores this object on the parent variable, which is how that variable reaches this
			// instance's Where.
			this.me.jscObject = (global::EDV.EDVServer.EDVJSC.JSCVariable)this;
		}
		
		/// <summary>
		/// Returns the accumulated DELETE text, or DBNull.Value if nothing was echoed. Any
		/// exception from a lookup or helper propagates to the caller after the frame is popped.
		/// edvSender is only stored in slot 1 and is never used to resolve the two names.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(global::EDV.EDVServer.Client edvClient, global::EDV.EDVServer.Variable edvSender, global::EDV.EDVServer.EDVJSData edvJSData)
		{
			// The position of each entry fixes its slot number in the frame's localVars. The
			// helpers depend on slot 0 for edvClient, slot 2 for edvJSData, slot 3 for the text
			// buffer and slot 4 for echo. Reordering this list would make them read the wrong
			// values.
			JSLocalField[] __localFields = {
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
			// The engine owns the scope stack that the nested helpers walk with
			// ScriptObjectStackTop and GetParent.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// Pushes a frame laid out as __localFields. The nested helpers reach this frame as the
			// parent of the current scope top. The finally block must pop it, or the engine's
			// scope stack stays unbalanced for later calls.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod((object)this, __localFields, engine);
			// Stays null unless the body reaches the end. On that path it is set to the buffer's
			// text, or to DBNull.Value if the buffer is empty.
			Object __jsRet19 = null;// return value
			try {
				// Creates the closure for echo. It is bound to the static echo method below by
				// name and carries the parameter layout that method expects. The script text in
				// the call is the function's source form, and its switch on typeof matches the
				// branches in the static method.
				Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "echo", "echo", /* Params */ new String[] { "expr", "newLine" }, /* Local fields */ new JSLocalField[] { new JSLocalField("expr", typeof(Object).TypeHandle, 0), new JSLocalField("newLine", typeof(Boolean).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				// Echoes the result of running another variable's code. When args is given, it is
				// wrapped in a new EDVJSData; otherwise the current call data is reused.
				Microsoft.JScript.ScriptFunction edvechocode = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvechocode", "edvechocode", /* Params */ new String[] { "pvar", "args" }, /* Local fields */ new JSLocalField[] { new JSLocalField("pvar", typeof(Object).TypeHandle, 0), new JSLocalField("args", typeof(Object).TypeHandle, 1), new JSLocalField("return value", typeof(String).TypeHandle, 2), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				// Treats the value of one variable as the name of another, possibly extended by a
				// suffix, and echoes the code result of that named variable.
				Microsoft.JScript.ScriptFunction edvechocodelinked = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", /* Params */ new String[] { "pvarlink", "psubvar" }, /* Local fields */ new JSLocalField[] { new JSLocalField("pvarlink", typeof(String).TypeHandle, 0), new JSLocalField("psubvar", typeof(String).TypeHandle, 1), new JSLocalField("varName", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				// Like edvechocodelinked, but the suffix is always appended, and the code result
				// is returned instead of echoed.
				Microsoft.JScript.ScriptFunction edvcodelinked = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", /* Params */ new String[] { "pvarlink", "psubvar" }, /* Local fields */ new JSLocalField[] { new JSLocalField("pvarlink", typeof(String).TypeHandle, 0), new JSLocalField("psubvar", typeof(String).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Creates the edvar closure, which is the one Where uses for both lookups. Because
				// Where passes only the name, edvSender is absent, so the lookup goes to
				// edvServer.edvar with this call's client and data.
				Microsoft.JScript.ScriptFunction edvar = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvar", "edvar", /* Params */ new String[] { "varName", "edvSender" }, /* Local fields */ new JSLocalField[] { new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Two-step lookup: the value of the first variable is used as the name of the
				// second.
				Microsoft.JScript.ScriptFunction edvarlinked = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvarlinked", "edvarlinked", /* Params */ new String[] { "varLinkName" }, /* Local fields */ new JSLocalField[] { new JSLocalField("varLinkName", typeof(String).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarvalue = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvarvalue", "edvarvalue", /* Params */ new String[] { "varName" }, /* Local fields */ new JSLocalField[] { new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("return value", typeof(Object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				// Returns a variable's serialized value, except that an array value is replaced by
				// null.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", /* Params */ new String[] { "varName" }, /* Local fields */ new JSLocalField[] { new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("value", typeof(Object).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarname = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvarname", "edvarname", /* Params */ new String[] { "varName", "edvSender" }, /* Local fields */ new JSLocalField[] { new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(String).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				// Builds a variable from a model. When a new name is given, the client clones that
				// variable under the new name.
				Microsoft.JScript.ScriptFunction edvnew = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvnew", "edvnew", /* Params */ new String[] { "source", "newName" }, /* Local fields */ new JSLocalField[] { new JSLocalField("source", typeof(Object).TypeHandle, 0), new JSLocalField("newName", typeof(String).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvcode = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvcode", "edvcode", /* Params */ new String[] { "pvar", "args" }, /* Local fields */ new JSLocalField[] { new JSLocalField("pvar", typeof(Object).TypeHandle, 0), new JSLocalField("args", typeof(Object).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// The true flag gives this function its own stack frame. Its body uses that frame
				// to evaluate debugger input against its locals.
				Microsoft.JScript.ScriptFunction edvDebugPause = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", /* Params */ new String[] { "line", "localValues", "thisObject" }, /* Local fields */ new JSLocalField[] { new JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new JSLocalField("localValues", typeof(Object).TypeHandle, 1), new JSLocalField("thisObject", typeof(Object).TypeHandle, 2), new JSLocalField("toEval", typeof(String).TypeHandle, 3), new JSLocalField("msg:272", typeof(Object).TypeHandle, 4), new JSLocalField("return value", typeof(Object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				Object session;
				Object arguments;
				// Starts as null and is filled from the first lookup before anything is echoed.
				Object lsTableName = null;
				// Late binding on "Value" reads the property by name at run time, because edvar's
				// result is only typed as an object here.
				Microsoft.JScript.LateBinding tableNameValue = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding rowIdValue = new Microsoft.JScript.LateBinding("Value");
				// Exposed to scripts as session. It is the client's jsObject, or null when there
				// is no client.
				session = !Microsoft.JScript.Equality.JScriptEquals((object)edvClient, (object)System.DBNull.Value) ? (object)edvClient.jsObject : null;
				// Exposed to scripts as arguments. It is the call data's Arguments, or null when
				// no data was passed.
				arguments = !Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value) ? (object)edvJSData.Arguments : null;
				// These are the slots of the frame pushed above, now the scope top. Writing into
				// them is what makes each value visible to the nested helpers by index.
				Object[] __localVars = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
				__localVars[0] = edvClient;
				__localVars[1] = edvSender;
				__localVars[2] = edvJSData;
				// The buffer slot starts empty. The first echo sees null, creates the
				// StringBuilder and stores it back here.
				__localVars[3] = null;
				__localVars[4] = echo;
				__localVars[5] = edvechocode;
				__localVars[6] = edvechocodelinked;
				__localVars[7] = edvcodelinked;
				__localVars[8] = edvar;
				__localVars[9] = edvarlinked;
				__localVars[10] = edvarvalue;
				__localVars[11] = edvarvalueserialized;
				__localVars[12] = edvarname;
				__localVars[13] = edvnew;
				__localVars[14] = edvcode;
				__localVars[15] = edvDebugPause;
				__localVars[16] = session;
				__localVars[17] = arguments;
				__localVars[18] = lsTableName;
				__localVars[19] = __jsRet19;
				// Used as the this value for every late-bound call in this body.
				Object __thisObject = ((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject();
				// Calls edvar with a single name, so it resolves through edvServer.edvar. Its
				// Value property is then read via late binding.
				tableNameValue.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(__thisObject, edvar, new Object[] { ".{VELDETEC}.ADMIN.SAISIE.QUALITE.TABLENAME" }, false, false, engine), engine);
				lsTableName = tableNameValue.GetNonMissingValue();
				// The new table name is copied into slot 18 so the frame holds the current value
				// of lsTableName.
				__localVars[18] = lsTableName;
				// Each call passes only expr, so echo appends without adding a line break. Line
				// breaks come only from the \r\n inside the literals.
				Microsoft.JScript.LateBinding.CallValue(__thisObject, echo, new Object[] { "DELETE FROM " }, false, false, engine);
				Microsoft.JScript.LateBinding.CallValue(__thisObject, echo, new Object[] { lsTableName }, false, false, engine);
				// The id column name is "Id" followed directly by the table name. For example,
				// table T1 yields the column IdT1.
				Microsoft.JScript.LateBinding.CallValue(__thisObject, echo, new Object[] { "\r\nWHERE Id" }, false, false, engine);
				Microsoft.JScript.LateBinding.CallValue(__thisObject, echo, new Object[] { lsTableName }, false, false, engine);
				// The id is placed inside single quotes. Tracing table T1 and id 5 gives "DELETE
				// FROM T1\r\nWHERE IdT1 = '5'\r\n".
				Microsoft.JScript.LateBinding.CallValue(__thisObject, echo, new Object[] { " = '" }, false, false, engine);
				// Looks up the current row id the same way as the table name, reading its Value
				// property.
				rowIdValue.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(__thisObject, edvar, new Object[] { ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.ID" }, false, false, engine), engine);
				Object __rowId = rowIdValue.GetNonMissingValue();
				// Only a string id is changed: each single quote is doubled, so the id's own
				// quotes stay inside the quoted literal. For example, A'B becomes A''B. A
				// non-string id is passed to echo as is, and echo turns it into text with
				// ToString.
				if (__rowId is String)
					__rowId = ((String)__rowId).Replace("'", "''");
				Microsoft.JScript.LateBinding.CallValue(__thisObject, echo, new Object[] { __rowId }, false, false, engine);
				Microsoft.JScript.LateBinding.CallValue(__thisObject, echo, new Object[] { "'\r\n" }, false, false, engine);
				// echo keeps the buffer in slot 3, so the result is read from the frame rather
				// than from a local variable.
				System.Text.StringBuilder _echocode = (System.Text.StringBuilder)__localVars[3];
				// DBNull.Value is returned only when no echo call ran, because the first echo
				// always creates the buffer.
				__jsRet19 = !Microsoft.JScript.Equality.JScriptEquals((object)_echocode, (object)System.DBNull.Value) ? (object)_echocode.ToString() : System.DBNull.Value;
				// Mirrors the return value into its frame slot before the frame is popped.
				__localVars[19] = __jsRet19;
			} finally {
				// Runs on success and on failure, so the frame pushed at the start is always
				// removed.
				engine.PopScriptObject();
			}
			return __jsRet19;
		}

		/// <summary>
		/// Converts expr to text and appends it to the buffer held in the enclosing frame's slot 3,
		/// adding a line break only when newLine is true. It reaches that frame as the parent of
		/// the current scope top.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, Boolean newLine)
		{
			ScriptObject __SO = v.ScriptObjectStackTop().GetParent();
			// The buffer is shared between calls only through this slot. A local copy lives just
			// for the length of this call.
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)(object)__SO).localVars[3];
			__SO.GetParent();
			Microsoft.JScript.LateBinding __LB1 = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding __LB2 = new Microsoft.JScript.LateBinding("ToString");
			// The JScript typeof name selects the conversion. The "datetime" case is a typeof
			// result specific to this runtime, not one of the standard script type names.
			String exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
			// A string is used unchanged.
			if (String.Equals(exprType, "string")) {
			} else if (String.Equals(exprType, "boolean")) {
				// A boolean is echoed as the words true or false rather than through ToString.
				expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
			} else if (String.Equals(exprType, "datetime")) {
				// Late-bound ToString on the date value. The resulting text depends on the current
				// culture.
				__LB1.obj = Microsoft.JScript.Convert.ToObject(expr, v);
				expr = __LB1.Call(new System.Object[0], false, false, v);
			} else if (String.Equals(exprType, "undefined")) {
				// An undefined value echoes as nothing, so missing values leave no text in the
				// statement.
				expr = "";
			} else {
				object __jsRet0;
				// A null value also echoes as an empty string. Any other value is turned into text
				// by its own ToString.
				if (Microsoft.JScript.Equality.JScriptEquals(expr, (object)System.DBNull.Value)) __jsRet0 = "";
				else {
					__LB2.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					__jsRet0 = __LB2.Call(new System.Object[0], false, false, v);
				}
				expr = __jsRet0;
			}
			// Creates the buffer on first use. This works because Where sets slot 3 to null before
			// the first call.
			if (Microsoft.JScript.Equality.JScriptEquals((object)_echocode, (object)System.DBNull.Value)) _echocode = new System.Text.StringBuilder();
			if (newLine) {
				// AppendLine adds the environment's line terminator after the text.
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			} else {
				// Append is given the converted value directly, which is already text after the
				// branches above.
				_echocode.Append(expr);
			}
			// The buffer is written back to slot 3, so a buffer created in this call is the one
			// the next call and Where will find.
			ScriptObject __SO5 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(object)__SO5).localVars[3] = _echocode;
			__SO5.GetParent();
		}

		/// <summary>
		/// Runs edvServer.edvcode for pvar and echoes its result through the echo closure held in
		/// slot 4. The String return value is never assigned.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static String edvechocode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			ScriptObject __SO = v.ScriptObjectStackTop().GetParent();
			String __jsRet0 = null;// return value
			// Slots 0 and 2 hold the client and call data that Where stored in its frame.
			global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(object)__SO).localVars[0];
			global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)__SO).localVars[2];
			// The echo closure is taken from slot 4 rather than called directly, so the call goes
			// through the same closure Where uses.
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(((Microsoft.JScript.StackFrame)(object)__SO).localVars[4], v);
			__SO.GetParent();
			// Writes the values back before the call, keeping the frame and this method in step as
			// shared variables.
			ScriptObject __SO1 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(object)__SO1).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)(object)__SO1).localVars[2] = edvJSData;
			((Microsoft.JScript.StackFrame)(object)__SO1).localVars[4] = echo;
			__SO1.GetParent();
			// When args is not null, it is wrapped in a new EDVJSData for this code call.
			// Otherwise the caller's edvJSData is passed on unchanged.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{global::EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args) != null) ? new global::EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, v);
			// Written back again after the call, since the call may have run code that uses the
			// same frame.
			ScriptObject __SO4 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(object)__SO4).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)(object)__SO4).localVars[2] = edvJSData;
			((Microsoft.JScript.StackFrame)(object)__SO4).localVars[4] = echo;
			__SO4.GetParent();
			return __jsRet0;
		}

		/// <summary>
		/// Turns the value of the variable named pvarlink into a variable name, adds psubvar when
		/// needed, runs that variable's code and echoes the result.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void edvechocodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, String pvarlink, String psubvar)
		{
			ScriptObject __SO = v.ScriptObjectStackTop().GetParent();
			global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(object)__SO).localVars[0];
			global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)__SO).localVars[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(((Microsoft.JScript.StackFrame)(object)__SO).localVars[4], v);
			__SO.GetParent();
			Microsoft.JScript.LateBinding __LB1 = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding __LB2 = new Microsoft.JScript.LateBinding("EndsWith");
			__LB1.obj = Microsoft.JScript.Convert.ToObject((object)global::EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			// The linked variable's value is turned into text by ToString and used as a name.
			Object varName = __LB1.Call(new System.Object[0], false, false, v);
			// An empty or null psubvar converts to false here, so no suffix is added in that case.
			if (((Boolean)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))) {
				__LB2.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				// The suffix is appended only if the name does not already end with it. For
				// example, ".A.B" with ".C" becomes ".A.B.C", while ".A.B.C" stays unchanged.
				if (!Microsoft.JScript.Convert.ToBoolean(__LB2.Call(new System.Object[]{psubvar}, false, false, v), true)) varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			ScriptObject __SO6 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(object)__SO6).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)(object)__SO6).localVars[2] = edvJSData;
			((Microsoft.JScript.StackFrame)(object)__SO6).localVars[4] = echo;
			__SO6.GetParent();
			// Runs the code of the resolved name using the caller's client and data, then echoes
			// the result.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{global::EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
			ScriptObject __SO7 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(object)__SO7).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)(object)__SO7).localVars[2] = edvJSData;
			((Microsoft.JScript.StackFrame)(object)__SO7).localVars[4] = echo;
			__SO7.GetParent();
		}

		/// <summary>
		/// Returns the code result of the variable whose name is the linked variable's value
		/// followed by psubvar.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, String pvarlink, String psubvar)
		{
			ScriptObject __SO = v.ScriptObjectStackTop().GetParent();
			object __jsRet0;// return value
			global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(object)__SO).localVars[0];
			global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)__SO).localVars[2];
			__SO.GetParent();
			Microsoft.JScript.LateBinding __LB1 = new Microsoft.JScript.LateBinding("ToString");
			__LB1.obj = Microsoft.JScript.Convert.ToObject((object)global::EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			// Unlike edvechocodelinked, there is no EndsWith check: ".A.C" with ".C" gives
			// ".A.C.C". A null psubvar adds nothing, because C# string concatenation treats null
			// as empty.
			__jsRet0 = global::EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(__LB1.Call(new System.Object[0], false, false, v), true) + psubvar), edvClient, edvJSData);
			ScriptObject __SO8 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(object)__SO8).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)(object)__SO8).localVars[2] = edvJSData;
			__SO8.GetParent();
			return __jsRet0;
		}

		/// <summary>
		/// Resolves varName in one of two ways. With a sender, it is looked up on that variable by
		/// index; without one, it goes through the server with the client and data from slots 0 and
		/// 2.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName, global::EDV.EDVServer.Variable edvSender)
		{
			ScriptObject __SO = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable __jsRet0;// return value
			global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(object)__SO).localVars[0];
			global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)__SO).localVars[2];
			__SO.GetParent();
			// A sender that is present makes the name resolve relative to that variable instead of
			// through the server.
			if (!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, (object)null)) {
				__jsRet0 = edvSender[varName];
			} else {
				__jsRet0 = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			ScriptObject __SO9 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(object)__SO9).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)(object)__SO9).localVars[2] = edvJSData;
			__SO9.GetParent();
			return __jsRet0;
		}

		/// <summary>
		/// Two-step lookup: the value of the variable named varLinkName, as text, is the name of
		/// the variable returned.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, String varLinkName)
		{
			ScriptObject __SO = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable __jsRet0;// return value
			global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(object)__SO).localVars[0];
			global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)__SO).localVars[2];
			__SO.GetParent();
			Microsoft.JScript.LateBinding __LB1 = new Microsoft.JScript.LateBinding("ToString");
			__LB1.obj = Microsoft.JScript.Convert.ToObject((object)global::EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			// The first lookup's Value is turned into text by ToString, then converted to a string
			// for the second lookup.
			__jsRet0 = global::EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(__LB1.Call(new System.Object[0], false, false, v), true), edvClient, edvJSData);
			ScriptObject __SO11 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(object)__SO11).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)(object)__SO11).localVars[2] = edvJSData;
			__SO11.GetParent();
			return __jsRet0;
		}

		/// <summary>
		/// Returns only the Value of the named variable, which is always looked up through the
		/// server.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName)
		{
			ScriptObject __SO = v.ScriptObjectStackTop().GetParent();
			object __jsRet0;// return value
			global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(object)__SO).localVars[0];
			global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)__SO).localVars[2];
			__SO.GetParent();
			__jsRet0 = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			ScriptObject __SO13 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(object)__SO13).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)(object)__SO13).localVars[2] = edvJSData;
			__SO13.GetParent();
			return __jsRet0;
		}

		/// <summary>
		/// Returns the named variable's ValueSerialized, or DBNull.Value when that value is an
		/// array.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName)
		{
			ScriptObject __SO = v.ScriptObjectStackTop().GetParent();
			object __jsRet0;// return value
			global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(object)__SO).localVars[0];
			global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)__SO).localVars[2];
			__SO.GetParent();
			Microsoft.JScript.LateBinding __LB1 = new Microsoft.JScript.LateBinding("GetType");
			// The two copies below refer to this same binding object. One receives the target, and
			// the other reads IsArray from it.
			Microsoft.JScript.LateBinding __LB2 = new Microsoft.JScript.LateBinding("IsArray");
			object value = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			Microsoft.JScript.LateBinding __LBCopy1 = __LB2;
			Microsoft.JScript.LateBinding __LBCopy2 = __LB2;
			__LB1.obj = Microsoft.JScript.Convert.ToObject(value, v);
			// GetType is called late bound on the value. The resulting Type becomes the object
			// whose IsArray property is read next.
			__LBCopy2.obj = Microsoft.JScript.Convert.ToObject(__LB1.Call(new System.Object[0], false, false, v), v);
			// If IsArray is true, the JScript null value is returned in place of the array.
			if (Microsoft.JScript.Convert.ToBoolean(__LBCopy1.GetNonMissingValue(), true)) {
				__jsRet0 = System.DBNull.Value;
			} else {
				__jsRet0 = value;
			}
			ScriptObject __SO15 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(object)__SO15).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)(object)__SO15).localVars[2] = edvJSData;
			__SO15.GetParent();
			return __jsRet0;
		}

		/// <summary>
		/// Returns the Name of the resolved variable, choosing between sender-relative and server
		/// lookup in the same way as edvar.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static String edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName, global::EDV.EDVServer.Variable edvSender)
		{
			ScriptObject __SO = v.ScriptObjectStackTop().GetParent();
			string __jsRet0;// return value
			global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(object)__SO).localVars[0];
			global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)__SO).localVars[2];
			__SO.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, (object)null)) {
				__jsRet0 = edvSender[varName].Name;
			} else {
				__jsRet0 = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			ScriptObject __SO20 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(object)__SO20).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)(object)__SO20).localVars[2] = edvJSData;
			__SO20.GetParent();
			return __jsRet0;
		}

		/// <summary>
		/// Builds a variable from source with Variable.FromModel. When newName is given, it is
		/// cloned under that name through the client from slot 0.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, String newName)
		{
			ScriptObject __SO = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable __jsRet0;// return value
			global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(object)__SO).localVars[0];
			__SO.GetParent();
			// A null newName skips the clone and returns the variable built from the model as is.
			if ((newName) == null) {
				__jsRet0 = global::EDV.EDVServer.Variable.FromModel(source);
			} else {
				__jsRet0 = edvClient.Clone((EDV.EDVInterfaces.IVariable)global::EDV.EDVServer.Variable.FromModel(source), newName);
			}
			ScriptObject __SO21 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(object)__SO21).localVars[0] = edvClient;
			__SO21.GetParent();
			return __jsRet0;
		}

		/// <summary>
		/// Same choice of call data as edvechocode: args wrapped in a new EDVJSData when not null,
		/// otherwise the caller's data. The code result is returned instead of echoed.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			ScriptObject __SO = v.ScriptObjectStackTop().GetParent();
			object __jsRet0;// return value
			global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(object)__SO).localVars[0];
			global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)__SO).localVars[2];
			__SO.GetParent();
			__jsRet0 = global::EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args) != null) ? new global::EDV.EDVServer.EDVJSData(args) : edvJSData);
			ScriptObject __SO22 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(object)__SO22).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)(object)__SO22).localVars[2] = edvJSData;
			__SO22.GetParent();
			return __jsRet0;
		}

		/// <summary>
		/// Repeatedly asks EDVDebug.Pause for text to evaluate, runs it, and passes the result back
		/// as localValues on the next pause. It stops when Pause returns null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			String toEval;
			// Holds the value of the last exception caught, if any. It is shared with evaluated
			// text through frame slot 4.
			object msg = null;
			object __jsRet0 = null;// return value
			ScriptObject __SO = v.ScriptObjectStackTop().GetParent();
			global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)__SO).localVars[2];
			__SO.GetParent();
			// The debug id is 0 when there is no call data. thisObject falls back to this method's
			// own this when it is null or DBNull.
			while ((toEval = global::EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try {
					// Before evaluation, the current locals are copied into this function's frame,
					// so the evaluated text can read them by name.
					ScriptObject __SO24 = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)(object)__SO24).localVars[2] = edvJSData;
					__SO24.GetParent();
					object[] __SO25 = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
					__SO25[0] = line;
					__SO25[1] = localValues;
					__SO25[2] = thisObject;
					__SO25[3] = toEval;
					__SO25[4] = msg;
					__SO25[5] = __jsRet0;
					__SO25[6] = edvJSData;
					// Evaluates the text in the current scope, so assignments it makes land in the
					// frame slots written just above.
					object __evalResult = Microsoft.JScript.Eval.JScriptEvaluate((object)toEval, v);
					ScriptObject __SO26 = v.ScriptObjectStackTop().GetParent();
					edvJSData = (global::EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)__SO26).localVars[2];
					__SO26.GetParent();
					// After evaluation, the locals are read back from the frame, so any changes
					// the evaluated text made take effect here.
					object[] __SO27 = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(__SO27[0], System.TypeCode.Int32, false);
					localValues = __SO27[1];
					thisObject = __SO27[2];
					toEval = Microsoft.JScript.Convert.ToString(__SO27[3], true);
					msg = __SO27[4];
					__jsRet0 = __SO27[5];
					edvJSData = (global::EDV.EDVServer.EDVJSData)__SO27[6];
					// The evaluation result replaces localValues and is what the next Pause call
					// receives.
					localValues = __evalResult;
				} catch (System.Exception __exception) {
					msg = Microsoft.JScript.Try.JScriptExceptionValue((object)__exception, v);
					// A failed evaluation does not end the loop. The next pause receives "Error :
					// " followed by the exception's text.
					localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			// When the loop ends, the final values are written back to the enclosing frame and to
			// this function's own frame.
			ScriptObject __SO23 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(object)__SO23).localVars[2] = edvJSData;
			__SO23.GetParent();
			object[] __SO28 = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
			__SO28[0] = line;
			__SO28[1] = localValues;
			__SO28[2] = thisObject;
			__SO28[3] = toEval;
			__SO28[4] = msg;
			__SO28[5] = __jsRet0;
			__SO28[6] = edvJSData;
		}
	}
}
