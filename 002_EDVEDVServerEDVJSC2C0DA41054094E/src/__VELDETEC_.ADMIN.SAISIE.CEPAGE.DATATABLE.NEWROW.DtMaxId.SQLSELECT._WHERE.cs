/*
 * Builds a query string at run time: Where looks up the variable
 * .{VELDETEC}.ADMIN.SAISIE.CEPAGE.TABLENAME, reads its Value as a table name and echoes four
 * pieces into a StringBuilder. For a value T1 it returns SELECT MAX(IdT1)+1 AS NewId FROM T1.
 * Where pushes a JScript stack frame of twenty slots that holds its locals and a set of helper
 * ScriptFunction objects. Each static Where_ method is one helper's body and reaches those values
 * through that frame on the engine's scope stack. So Where copies its locals into the frame before
 * each helper call and reads them back afterward, and pops the frame in a finally block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	using System;
	using System.Text;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	using EDV.EDVServer;
	using EDV.EDVInterfaces;
	
	/// <summary>
	/// Script object attached to the parent of a server variable. Its Where override yields the
	/// query text, and its static Where_ methods are the bodies of the script helper functions that
	/// Where creates. The class is marked serializable, so any field added here must also be
	/// serializable or serializing an instance fails.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE : JSCVariable {
		/// <summary>
		/// Script text whose steps Where carries out statement by statement. It does one edvar
		/// lookup of the TABLENAME variable, reads that variable's Value into lsTableName, then
		/// makes four echo calls that alternate fixed text with the table name.
		/// </summary>
		public static object _edvjsc_source = "var lsTableName = edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.TABLENAME\").Value;\r\necho(\"SELECT MAX(Id\");\r\necho(lsTableName);\r\necho(\")+1 AS NewId FROM \");\r\necho(lsTableName);";
		public const double _edvjsc_time = 1.8331867016656034e+21;
		public static int _edvjsc_line = 32614;

		private void Initialize() {
		}

		/// <summary>
		/// Registers this object on the variable above v. me is set to v.Parent, and only when that
		/// parent exists does the parent's jscObject point back here. A v with no parent therefore
		/// leaves nothing registered and me null.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			Initialize();
			EDV.EDVInterfaces.IVariable parent;
			this.me = (EDV.EDVServer.Variable) (parent = v.Parent);
			// This test catches a missing parent, because JScriptEquals counts a CLR null as equal
			// to DBNull.Value, the JScript null.
			if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
				return;
			// Stores this instance on the parent variable, so the parent holds a reference back to
			// it.
			this.me.jscObject = (JSCVariable) this;
		}

		/// <summary>
		/// Returns the query text built by the script: every echo call joined together, or
		/// DBNull.Value when nothing was echoed. edvClient and edvJSData are the context passed to
		/// every server lookup. edvSender is kept in slot 1, but the lookup in this body passes no
		/// sender, so the table name is always resolved through edvServer.edvar. A failing lookup
		/// or a failing late-bound Value read propagates out after the frame is popped.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasStackFrame )]
		public override System.Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Declares the frame layout shared with the helpers: slot 0 client, 1 sender, 2 data,
			// 3 the echo builder, 4 to 15 the helper functions, 16 session, 17 arguments, 18
			// lsTableName and 19 the return value. Every Where_ method indexes localVars by these
			// numbers, so reordering or inserting a slot here breaks all of them.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(
				(System.Object) this,
				new Microsoft.JScript.JSLocalField[] {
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
					new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 16),
					new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 17),
					new Microsoft.JScript.JSLocalField("lsTableName", typeof(System.Object).TypeHandle, 18),
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 19) },
				((Microsoft.JScript.INeedEngine) (this)).GetEngine());
			// Everything after the push runs inside try so that the finally block always pops the
			// frame. A frame left on the scope stack would make later GetParent lookups on this
			// engine find the wrong frame.
			try {
				// Starts as null. The builder is created only inside echo on its first call, and
				// Where learns of it by reading slot 3 back after each call.
				System.Text.StringBuilder _echocode = null;
				// Creates the echo helper that the script text calls by name; its body is the
				// static method Where_echo, named by the third argument.
				Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "echo", "Where_echo", new System.String[] {"expr", "newLine"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("expr", typeof(System.Object).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3) }, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", (System.Object) null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
				// edvechocode helper, with body Where_edvechocode. It echoes the text produced by
				// another variable's code, so it relies on echo already being in slot 4 of the
				// frame.
				Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvechocode", "Where_edvechocode", new System.String[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5) }, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", (System.Object) null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
				// edvechocodelinked helper, with body Where_edvechocodelinked. It works like
				// edvechocode, except that the variable to run is named by another variable's
				// value.
				Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "Where_edvechocodelinked", new System.String[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("varName", typeof(System.Object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
					new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5) }, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", (System.Object) null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
				// edvcodelinked helper, with body Where_edvcodelinked. It returns the code result
				// instead of echoing it.
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "Where_edvcodelinked", new System.String[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", (System.Object) null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
				// edvar helper, with body Where_edvar; this is the only helper the script body
				// calls besides echo. A second argument switches it from a server lookup to
				// indexing the given sender.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvar", "Where_edvar", new System.String[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", (System.Object) null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
				// edvarlinked helper, with body Where_edvarlinked: a variable lookup through one
				// level of indirection.
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "Where_edvarlinked", new System.String[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", (System.Object) null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
				// The edvarvalue, edvarvalueserialized and edvarname helpers follow, with bodies
				// Where_edvarvalue, Where_edvarvalueserialized and Where_edvarname. Each one reads
				// a single member of a looked-up variable.
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "Where_edvarvalue", new System.String[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", (System.Object) null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "Where_edvarvalueserialized", new System.String[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", (System.Object) null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvarname", "Where_edvarname", new System.String[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", (System.Object) null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
				// edvnew helper, with body Where_edvnew. It reads only the client from slot 0,
				// which is why its field list has no edvJSData.
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvnew", "Where_edvnew", new System.String[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", (System.Object) null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
				// edvcode helper, with body Where_edvcode; it is the returning counterpart of
				// edvechocode.
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvcode", "Where_edvcode", new System.String[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", (System.Object) null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
				// edvDebugPause helper, with body Where_edvDebugPause. Unlike the others it is
				// declared with its own stack frame (the true argument, and the HasStackFrame flag
				// on its method), because it evaluates text that may read or change its locals by
				// name.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "Where_edvDebugPause", new System.String[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("msg:439", typeof(System.Object).TypeHandle, 4),
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", (System.Object) null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
				// session exposes the client's jsObject to script code, or null when there is no
				// client. The JScriptEquals test also catches a CLR null edvClient.
				System.Object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
				// arguments holds the caller data's Arguments, or null when no edvJSData was
				// given.
				System.Object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
				System.Object lsTableName = null;
				// vReturn mirrors slot 19 and ends as either the echoed string or DBNull.Value.
				System.Object vReturn = null;
				// Reads the Value member by name at run time, because the result of edvar is held
				// here only as object.
				Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
				System.Object[] localVars;
				(localVars = ((Microsoft.JScript.StackFrame) (((Microsoft.JScript.INeedEngine) (this)).GetEngine().ScriptObjectStackTop())).localVars)[0] = edvClient;
				localVars[1] = edvSender;
				localVars[2] = edvJSData;
				localVars[3] = _echocode;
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
				localVars[18] = lsTableName;
				localVars[19] = vReturn;
				// Calls the edvar helper with only the variable name. The missing edvSender
				// argument arrives as null, so Where_edvar resolves the name through
				// edvServer.edvar using this call's client and data.
				System.Object tableNameVariable = Microsoft.JScript.LateBinding.CallValue((((Microsoft.JScript.IActivationObject) (((Microsoft.JScript.INeedEngine) (this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject()), edvar, new System.Object[] {
					".{VELDETEC}.ADMIN.SAISIE.CEPAGE.TABLENAME"
				}, false, false, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
				// Reads the frame back after the call, because a helper may have replaced a slot;
				// without this step any builder that echo creates in slot 3 would be lost. Every
				// later call is followed by the same read-back.
				localVars = ((Microsoft.JScript.StackFrame) (((Microsoft.JScript.INeedEngine) (this)).GetEngine().ScriptObjectStackTop())).localVars;
				edvClient = (EDV.EDVServer.Client) localVars[0];
				edvSender = (EDV.EDVServer.Variable) localVars[1];
				edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
				_echocode = (System.Text.StringBuilder) localVars[3];
				session = localVars[16];
				arguments = localVars[17];
				lsTableName = localVars[18];
				vReturn = localVars[19];
				// Wraps the returned variable as a script object so its Value can be read. A null
				// or undefined Value later echoes as an empty string, which gives SELECT MAX(Id)+1
				// AS NewId FROM with no table name.
				valueBinding.obj = Microsoft.JScript.Convert.ToObject(tableNameVariable, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
				lsTableName = valueBinding.GetNonMissingValue();
				(localVars = ((Microsoft.JScript.StackFrame) (((Microsoft.JScript.INeedEngine) (this)).GetEngine().ScriptObjectStackTop())).localVars)[0] = edvClient;
				localVars[1] = edvSender;
				localVars[2] = edvJSData;
				localVars[3] = _echocode;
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
				localVars[18] = lsTableName;
				localVars[19] = vReturn;
				// First piece: the fixed text SELECT MAX(Id. echo gets one argument, so newLine
				// arrives as false and the text is appended with no line break.
				Microsoft.JScript.LateBinding.CallValue((((Microsoft.JScript.IActivationObject) (((Microsoft.JScript.INeedEngine) (this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject()), echo, new System.Object[] {
					@"SELECT MAX(Id"
				}, false, false, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
				// After this first echo, slot 3 holds the builder that Where_echo created. Reading
				// it into _echocode here is what lets the final step return it.
				localVars = ((Microsoft.JScript.StackFrame) (((Microsoft.JScript.INeedEngine) (this)).GetEngine().ScriptObjectStackTop())).localVars;
				edvClient = (EDV.EDVServer.Client) localVars[0];
				edvSender = (EDV.EDVServer.Variable) localVars[1];
				edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
				_echocode = (System.Text.StringBuilder) localVars[3];
				session = localVars[16];
				arguments = localVars[17];
				lsTableName = localVars[18];
				vReturn = localVars[19];
				(localVars = ((Microsoft.JScript.StackFrame) (((Microsoft.JScript.INeedEngine) (this)).GetEngine().ScriptObjectStackTop())).localVars)[0] = edvClient;
				localVars[1] = edvSender;
				localVars[2] = edvJSData;
				localVars[3] = _echocode;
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
				localVars[18] = lsTableName;
				localVars[19] = vReturn;
				// Second piece: the table name, joined directly to Id. For a value T1 the builder
				// now holds SELECT MAX(IdT1.
				Microsoft.JScript.LateBinding.CallValue((((Microsoft.JScript.IActivationObject) (((Microsoft.JScript.INeedEngine) (this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject()), echo, new System.Object[] {
					lsTableName
				}, false, false, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
				localVars = ((Microsoft.JScript.StackFrame) (((Microsoft.JScript.INeedEngine) (this)).GetEngine().ScriptObjectStackTop())).localVars;
				edvClient = (EDV.EDVServer.Client) localVars[0];
				edvSender = (EDV.EDVServer.Variable) localVars[1];
				edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
				_echocode = (System.Text.StringBuilder) localVars[3];
				session = localVars[16];
				arguments = localVars[17];
				lsTableName = localVars[18];
				vReturn = localVars[19];
				(localVars = ((Microsoft.JScript.StackFrame) (((Microsoft.JScript.INeedEngine) (this)).GetEngine().ScriptObjectStackTop())).localVars)[0] = edvClient;
				localVars[1] = edvSender;
				localVars[2] = edvJSData;
				localVars[3] = _echocode;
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
				localVars[18] = lsTableName;
				localVars[19] = vReturn;
				// Third piece: it closes the expression and begins the FROM clause. Its leading
				// and trailing spaces are the only separators in the result.
				Microsoft.JScript.LateBinding.CallValue((((Microsoft.JScript.IActivationObject) (((Microsoft.JScript.INeedEngine) (this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject()), echo, new System.Object[] {
					@")+1 AS NewId FROM "
				}, false, false, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
				localVars = ((Microsoft.JScript.StackFrame) (((Microsoft.JScript.INeedEngine) (this)).GetEngine().ScriptObjectStackTop())).localVars;
				edvClient = (EDV.EDVServer.Client) localVars[0];
				edvSender = (EDV.EDVServer.Variable) localVars[1];
				edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
				_echocode = (System.Text.StringBuilder) localVars[3];
				session = localVars[16];
				arguments = localVars[17];
				lsTableName = localVars[18];
				vReturn = localVars[19];
				(localVars = ((Microsoft.JScript.StackFrame) (((Microsoft.JScript.INeedEngine) (this)).GetEngine().ScriptObjectStackTop())).localVars)[0] = edvClient;
				localVars[1] = edvSender;
				localVars[2] = edvJSData;
				localVars[3] = _echocode;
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
				localVars[18] = lsTableName;
				localVars[19] = vReturn;
				// Fourth piece: it repeats the table name, so the builder ends as SELECT
				// MAX(IdT1)+1 AS NewId FROM T1.
				Microsoft.JScript.LateBinding.CallValue((((Microsoft.JScript.IActivationObject) (((Microsoft.JScript.INeedEngine) (this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject()), echo, new System.Object[] {
					lsTableName
				}, false, false, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
				localVars = ((Microsoft.JScript.StackFrame) (((Microsoft.JScript.INeedEngine) (this)).GetEngine().ScriptObjectStackTop())).localVars;
				edvClient = (EDV.EDVServer.Client) localVars[0];
				edvSender = (EDV.EDVServer.Variable) localVars[1];
				edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
				_echocode = (System.Text.StringBuilder) localVars[3];
				session = localVars[16];
				arguments = localVars[17];
				lsTableName = localVars[18];
				vReturn = localVars[19];
				// A builder in slot 3 means at least one echo ran. echo creates the builder even
				// for empty text, so with the four calls above it is set by now; the else branch
				// is reached only when no echo ran.
				if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
					(localVars = ((Microsoft.JScript.StackFrame) (((Microsoft.JScript.INeedEngine) (this)).GetEngine().ScriptObjectStackTop())).localVars)[0] = edvClient;
					localVars[1] = edvSender;
					localVars[2] = edvJSData;
					localVars[3] = _echocode;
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
					localVars[18] = lsTableName;
					localVars[19] = vReturn;
					// The whole echoed text becomes the return value, with no trimming and no
					// separator added.
					System.String echoText = _echocode.ToString();
					localVars = ((Microsoft.JScript.StackFrame) (((Microsoft.JScript.INeedEngine) (this)).GetEngine().ScriptObjectStackTop())).localVars;
					edvClient = (EDV.EDVServer.Client) localVars[0];
					edvSender = (EDV.EDVServer.Variable) localVars[1];
					edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
					_echocode = (System.Text.StringBuilder) localVars[3];
					session = localVars[16];
					arguments = localVars[17];
					lsTableName = localVars[18];
					vReturn = localVars[19];
					vReturn = echoText;
				}
				else {
					// DBNull.Value is the JScript null, so script callers see null rather than an
					// empty string when nothing was echoed.
					vReturn = System.DBNull.Value;
				}
				(localVars = ((Microsoft.JScript.StackFrame) (((Microsoft.JScript.INeedEngine) (this)).GetEngine().ScriptObjectStackTop())).localVars)[0] = edvClient;
				localVars[1] = edvSender;
				localVars[2] = edvJSData;
				localVars[3] = _echocode;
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
				localVars[18] = lsTableName;
				localVars[19] = vReturn;
				return vReturn;
			}
			finally {
				((Microsoft.JScript.INeedEngine) (this)).GetEngine().PopScriptObject();
			}
		}

		/// <summary>
		/// Body of the echo helper: turns expr into text and appends it to the builder in slot 3 of
		/// the calling Where frame. A string passes through unchanged and a boolean becomes true or
		/// false. A datetime or any other value goes through its own ToString, while undefined or
		/// null become an empty string, so echo(null) adds nothing. When newLine is true the text
		/// is followed by a line break.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static void Where_echo(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object expr, System.Boolean newLine) {
			// The frame one level above this call's scope is Where's frame, found on the engine's
			// scope stack; this is how a static method reaches the caller's state.
			Microsoft.JScript.ScriptObject own = v.ScriptObjectStackTop().GetParent();
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder) ((Microsoft.JScript.StackFrame) (own)).localVars[3];
			own.GetParent();
			Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
				case "string":
					break;
				case "boolean":
					expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
					break;
				case "datetime":
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = dateToString.Call(new System.Object[0], false, false, v);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					// Null is checked first because it has no ToString to call.
					if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) expr = ""; else {
						valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						expr = valueToString.Call(new System.Object[0], false, false, v);
					}
					break;
			}
			// First echo in a Where call: there is no builder yet, so one is made here and
			// published to the frame below.
			if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
				_echocode = new System.Text.StringBuilder();
			}
			if (newLine) {
				// AppendLine takes a string, so expr is converted first; Append takes the object
				// as it is.
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else {
				_echocode.Append(expr);
			}
			// Writes the builder back to Where's slot 3. Without this, a builder created here
			// would be lost and Where would return DBNull.Value.
			Microsoft.JScript.ScriptObject outer = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame) (outer)).localVars[3] = _echocode;
			outer.GetParent();
			return;
		}

		/// <summary>
		/// Body of edvechocode: runs the code of the variable pvar through edvServer.edvcode and
		/// echoes the result into Where's builder. A non-null args is wrapped in a new EDVJSData
		/// for that run; otherwise the caller's edvJSData is reused. The method always returns
		/// null.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static System.String Where_edvechocode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args) {
			// Copies the client, the data and the echo function out of Where's frame.
			// Convert.ToObject2 turns slot 4 back into a script function object.
			Microsoft.JScript.ScriptObject own = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((Microsoft.JScript.StackFrame) (own)).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(localVars[4], v);
			own.GetParent();
			// Writes the same values straight back, so the frame holds them when echo runs and
			// looks up slot 3 from it.
			own = v.ScriptObjectStackTop().GetParent();
			localVars = ((Microsoft.JScript.StackFrame) (own)).localVars;
			localVars[0] = edvClient;
			localVars[2] = edvJSData;
			localVars[4] = echo;
			own.GetParent();
			// echo is called at run time through the function object read from slot 4, so any
			// replacement of that slot is honoured.
			Microsoft.JScript.LateBinding.CallValue((((Microsoft.JScript.IActivationObject) (v.ScriptObjectStackTop())).GetDefaultThisObject()), echo, new System.Object[] {EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (System.Convert.ToBoolean(args != null, System.Globalization.NumberFormatInfo.CurrentInfo)) ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, v);
			// Reads the slots again after echo and stores them back, keeping this method's copies
			// and Where's frame in step.
			own = v.ScriptObjectStackTop().GetParent();
			localVars = ((Microsoft.JScript.StackFrame) (own)).localVars;
			edvClient = (EDV.EDVServer.Client) localVars[0];
			edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
			echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(localVars[4], v);
			own.GetParent();
			own = v.ScriptObjectStackTop().GetParent();
			localVars = ((Microsoft.JScript.StackFrame) (own)).localVars;
			localVars[0] = edvClient;
			localVars[2] = edvJSData;
			localVars[4] = echo;
			own.GetParent();
			System.String vReturn = null;
			return vReturn;
		}

		/// <summary>
		/// Body of edvechocodelinked: reads the Value of the variable pvarlink as a variable name
		/// and appends psubvar unless the name already ends with it. It then runs that variable's
		/// code and echoes the result. For a link value A.B and psubvar .C, the code of A.B.C is
		/// run; for a link value A.B.C the name stays A.B.C.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static void Where_edvechocodelinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar) {
			Microsoft.JScript.ScriptObject own = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((Microsoft.JScript.StackFrame) (own)).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(localVars[4], v);
			own.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
			// The linked variable's Value is turned into a string through a ToString call resolved
			// at run time.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject((((EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData)).Value)), v);
			System.Object varName = toStringBinding.Call(new System.Object[0], false, false, v);
			// psubvar is tested with JScript truthiness, so null and the empty string skip the
			// suffix step.
			if (((System.Boolean) Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))) {
				endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				// The EndsWith check prevents a doubled suffix when the linked value already names
				// the sub variable.
				if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new System.Object[] {
					psubvar
				}, false, false, v), true)) varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			// The frame slots are refreshed before calling echo, so echo reads the current Where
			// frame.
			own = v.ScriptObjectStackTop().GetParent();
			localVars = ((Microsoft.JScript.StackFrame) (own)).localVars;
			localVars[0] = edvClient;
			localVars[2] = edvJSData;
			localVars[4] = echo;
			own.GetParent();
			Microsoft.JScript.LateBinding.CallValue((((Microsoft.JScript.IActivationObject) (v.ScriptObjectStackTop())).GetDefaultThisObject()), echo, new System.Object[] {EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
			own = v.ScriptObjectStackTop().GetParent();
			localVars = ((Microsoft.JScript.StackFrame) (own)).localVars;
			edvClient = (EDV.EDVServer.Client) localVars[0];
			edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
			echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(localVars[4], v);
			own.GetParent();
			own = v.ScriptObjectStackTop().GetParent();
			localVars = ((Microsoft.JScript.StackFrame) (own)).localVars;
			localVars[0] = edvClient;
			localVars[2] = edvJSData;
			localVars[4] = echo;
			own.GetParent();
			return;
		}

		/// <summary>
		/// Body of edvcodelinked: works like edvechocodelinked, but returns the code result instead
		/// of echoing it. It also appends psubvar without checking for an existing suffix, so a
		/// link value A.B.C with psubvar .C runs A.B.C.C. A null psubvar adds nothing, because C#
		/// string concatenation treats null as empty.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static System.Object Where_edvcodelinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar) {
			Microsoft.JScript.ScriptObject own = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((Microsoft.JScript.StackFrame) (own)).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
			own.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject((((EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData)).Value)), v);
			System.Object val = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
			own = v.ScriptObjectStackTop().GetParent();
			localVars = ((Microsoft.JScript.StackFrame) (own)).localVars;
			localVars[0] = edvClient;
			localVars[2] = edvJSData;
			own.GetParent();
			System.Object vReturn = val;
			return vReturn;
		}

		/// <summary>
		/// Body of edvar: when a sender variable is passed, the name is resolved by that sender's
		/// indexer. Otherwise edvServer.edvar resolves it with the client and data taken from
		/// Where's frame.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static EDV.EDVInterfaces.IVariable Where_edvar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
			Microsoft.JScript.ScriptObject own = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((Microsoft.JScript.StackFrame) (own)).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
			own.GetParent();
			EDV.EDVInterfaces.IVariable @return;
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				@return = (edvSender)[varName];
			}
			else {
				@return = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			// Writes client and data back to Where's slots 0 and 2 before returning, as every
			// helper here does.
			own = v.ScriptObjectStackTop().GetParent();
			localVars = ((Microsoft.JScript.StackFrame) (own)).localVars;
			localVars[0] = edvClient;
			localVars[2] = edvJSData;
			own.GetParent();
			EDV.EDVInterfaces.IVariable vReturn = @return;
			return vReturn;
		}

		/// <summary>
		/// Body of edvarlinked: resolves varLinkName, turns its Value into a string, and resolves
		/// that string as a second variable name. For a variable X whose Value is Y, the result is
		/// the variable Y.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static EDV.EDVInterfaces.IVariable Where_edvarlinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName) {
			Microsoft.JScript.ScriptObject own = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((Microsoft.JScript.StackFrame) (own)).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
			own.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject((((EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData)).Value)), v);
			EDV.EDVInterfaces.IVariable val = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[0], false, false, v), true), edvClient, edvJSData);
			own = v.ScriptObjectStackTop().GetParent();
			localVars = ((Microsoft.JScript.StackFrame) (own)).localVars;
			localVars[0] = edvClient;
			localVars[2] = edvJSData;
			own.GetParent();
			EDV.EDVInterfaces.IVariable vReturn = val;
			return vReturn;
		}

		/// <summary>
		/// Body of edvarvalue: returns the Value of the named variable. The variable is always
		/// resolved through edvServer.edvar with the frame's client and data, never through a
		/// sender.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static System.Object Where_edvarvalue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {
			Microsoft.JScript.ScriptObject own = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((Microsoft.JScript.StackFrame) (own)).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
			own.GetParent();
			System.Object val = (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData)).Value;
			own = v.ScriptObjectStackTop().GetParent();
			localVars = ((Microsoft.JScript.StackFrame) (own)).localVars;
			localVars[0] = edvClient;
			localVars[2] = edvJSData;
			own.GetParent();
			System.Object vReturn = val;
			return vReturn;
		}

		/// <summary>
		/// Body of edvarvalueserialized: returns the variable's ValueSerialized. An array value
		/// instead gives DBNull.Value, the JScript null, so script callers receive only non-array
		/// serialized values.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static System.Object Where_edvarvalueserialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {
			Microsoft.JScript.ScriptObject own = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((Microsoft.JScript.StackFrame) (own)).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
			own.GetParent();
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			System.Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
			// GetType and IsArray are read at run time by name, matching value.GetType().IsArray
			// in the script text.
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new System.Object[0], false, false, v), v);
			System.Object vReturn = Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true) ? System.DBNull.Value : value;
			own = v.ScriptObjectStackTop().GetParent();
			localVars = ((Microsoft.JScript.StackFrame) (own)).localVars;
			localVars[0] = edvClient;
			localVars[2] = edvJSData;
			own.GetParent();
			return vReturn;
		}

		/// <summary>
		/// Body of edvarname: returns the Name of the variable found the same way edvar finds it.
		/// It uses the sender's indexer when a sender is given, and edvServer.edvar otherwise.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static System.String Where_edvarname(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
			Microsoft.JScript.ScriptObject own = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((Microsoft.JScript.StackFrame) (own)).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
			own.GetParent();
			System.String @return;
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				@return = (edvSender)[varName].Name;
			}
			else {
				@return = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			own = v.ScriptObjectStackTop().GetParent();
			localVars = ((Microsoft.JScript.StackFrame) (own)).localVars;
			localVars[0] = edvClient;
			localVars[2] = edvJSData;
			own.GetParent();
			System.String vReturn = @return;
			return vReturn;
		}

		/// <summary>
		/// Body of edvnew: builds a variable from source with Variable.FromModel. When a newName is
		/// given, the client clones that variable under the new name and the clone is returned.
		/// Only slot 0 is read and written back, because no other frame value is needed.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static EDV.EDVInterfaces.IVariable Where_edvnew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName) {
			Microsoft.JScript.ScriptObject own = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) ((Microsoft.JScript.StackFrame) (own)).localVars[0];
			own.GetParent();
			EDV.EDVInterfaces.IVariable @return;
			// A newName left out by the script arrives as null, so edvnew(source) returns the
			// model variable without cloning it.
			if (newName == null) {
				@return = EDV.EDVServer.Variable.FromModel(source);
			}
			else {
				@return = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			own = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame) (own)).localVars[0] = edvClient;
			own.GetParent();
			EDV.EDVInterfaces.IVariable vReturn = @return;
			return vReturn;
		}

		/// <summary>
		/// Body of edvcode: returns the result of edvServer.edvcode for pvar instead of echoing it.
		/// As in edvechocode, a non-null args runs the code with a new EDVJSData built from args,
		/// and otherwise with the caller's data.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static System.Object Where_edvcode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args) {
			Microsoft.JScript.ScriptObject own = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((Microsoft.JScript.StackFrame) (own)).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
			own.GetParent();
			System.Object codeVal = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (System.Convert.ToBoolean(args != null, System.Globalization.NumberFormatInfo.CurrentInfo)) ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			own = v.ScriptObjectStackTop().GetParent();
			localVars = ((Microsoft.JScript.StackFrame) (own)).localVars;
			localVars[0] = edvClient;
			localVars[2] = edvJSData;
			own.GetParent();
			System.Object vReturn = codeVal;
			return vReturn;
		}

		/// <summary>
		/// Body of edvDebugPause: repeatedly hands control to EDVDebug.Pause with the debug id, the
		/// line, the current localValues and a this object, and evaluates each string that Pause
		/// returns. Each evaluation's result, or Error : plus the message when it throws, becomes
		/// localValues for the next Pause, so the pauser sees the outcome of what it asked for. The
		/// loop ends only when Pause returns null.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine )]
		public static void Where_edvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject) {
			System.String toEval;
			System.Object msg = null;
			System.Object returnValue = null;
			Microsoft.JScript.ScriptObject own = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) (own)).localVars[2];
			own.GetParent();
			System.Object[] localVars;
			// The debug id is 0 when no edvJSData is present. The this object falls back to @this
			// when thisObject is null or DBNull.Value.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
				try {
					// Before evaluating, every local is stored in this helper's own frame and
					// edvJSData in Where's slot 2, so the evaluated text can read and assign them
					// by name.
					own = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame) (own)).localVars[2] = edvJSData;
					own.GetParent();
					localVars = ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop())).localVars;
					localVars[0] = line;
					localVars[1] = localValues;
					localVars[2] = thisObject;
					localVars[3] = toEval;
					localVars[4] = msg;
					localVars[5] = returnValue;
					localVars[6] = edvJSData;
					// The text is evaluated in the engine's current scope, which is this helper's
					// frame.
					System.Object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// Reads the locals back, because the evaluated text may have assigned any of
					// them; line is coerced back to Int32.
					own = v.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) (own)).localVars[2];
					own.GetParent();
					localVars = ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop())).localVars;
					line = (System.Int32) Microsoft.JScript.Convert.Coerce2(localVars[0], System.TypeCode.Int32, false);
					localValues = localVars[1];
					thisObject = localVars[2];
					toEval = Microsoft.JScript.Convert.ToString(localVars[3], true);
					msg = localVars[4];
					returnValue = localVars[5];
					edvJSData = (EDV.EDVServer.EDVJSData) localVars[6];
					// The evaluation result then replaces whatever localValues the text assigned,
					// and is passed to the next Pause.
					localValues = evalResult;
				}
				catch (System.Exception exception) {
					// An exception does not end the loop. Its JScript value is turned into an
					// Error : text that the next Pause receives.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// After the loop, the final locals and edvJSData are written back to both frames in
			// the same way.
			own = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame) (own)).localVars[2] = edvJSData;
			own.GetParent();
			localVars = ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop())).localVars;
			localVars[0] = line;
			localVars[1] = localValues;
			localVars[2] = thisObject;
			localVars[3] = toEval;
			localVars[4] = msg;
			localVars[5] = returnValue;
			localVars[6] = edvJSData;
			return;
		}
	}
}
