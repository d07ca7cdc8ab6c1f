/*
 * Builds the text of a SQL UPDATE statement that sets name and address columns of one row, and
 * returns that text as a string. The class attaches itself to the parent of the variable it is
 * created for. Its Where override carries out the script kept in _edvjsc_source: it reads the
 * table name from the variable .{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.TABLENAME, then appends pieces
 * of SQL through echo into a shared StringBuilder. Where and the static helpers share data through
 * the localVars array of the stack frame that Where pushes, addressed by fixed slot numbers. For
 * that reason Where writes its locals into the frame before each call and reads them back after
 * it. The helpers wrap edvServer lookups and code runs so the script can reach server variables.
 */
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using Microsoft.JScript;
using System;
using System.Text;
using Microsoft.JScript.Vsa;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	/// <summary>
	/// Serializable script object tied to a server variable's parent. Where, an override of the
	/// JSCVariable member, produces the SQL text. Its script helpers are static and find their
	/// context through the engine's stack frames rather than through instance fields.
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLUPDATE__WHERE : JSCVariable
	{
		/// <summary>
		/// Script text that Where carries out step by step: the same lookup of the table-name
		/// variable, followed by the same six echo calls in the same order. Where never reads this
		/// string, so editing it does not change the SQL produced, and editing Where does not
		/// update it. The two must be changed together to keep describing the same statement.
		/// </summary>
		public static object _edvjsc_source = "var lsTableName = edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.TABLENAME\").Value;\r\necho(\"UPDATE \");\r\necho(lsTableName);\r\necho(\"\\r\\nSET Nom = @NOM\\r\\n, Prénom = @PRENOM\\r\\n, Adresse= @ADRESSE\\r\\n, CodePostal= @CODEPOSTAL\\r\\n, Commune= @COMMUNE\\r\\nWHERE Id\");\r\necho(lsTableName);\r\necho(\" = @ID\\r\\n\");";
		public const double _edvjsc_time = 1.833186701665686e+21;
		public static int _edvjsc_line = 26300;
		
		private void fcg() {
		
		}
		
		// .ctor
			
		public __VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLUPDATE__WHERE(EDV.EDVServer.Variable variable, EDV.EDVServer.Client edvClient) : base() {
			this.fcg();
			IVariable parent;
			// The instance is linked to the parent of the given variable, not to the variable
			// itself. Because of the cast, the parent must be an EDV.EDVServer.Variable or null;
			// any other IVariable implementation makes the constructor throw InvalidCastException.
			this.me = (EDV.EDVServer.Variable)(parent = variable.Parent);
			// The comparison uses JScript equality against DBNull.Value, the form this code uses
			// for its null tests. When it matches, the constructor returns early and the parent
			// gets no back-link to this object.
			if(Microsoft.JScript.Equality.JScriptEquals((object)parent, System.DBNull.Value))
				return;
			// Back-link from the parent variable to this script object. It is set only when a
			// parent exists.
			this.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
		}
		
		// Where
			
		#pragma warning disable 1718
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDVJSData edvJSData) {
			// lsTableName and return_value mirror slots 18 and 19 of the frame. return_value stays
			// null unless the final step assigns it, and that value is what the method returns
			// after the frame is popped.
			object lsTableName = null, return_value = null;
			// Pushes a frame whose localVars holds 20 slots in exactly this order. The nested
			// helpers read and write it by index: 0 is edvClient, 2 is edvJSData, 3 is the echo
			// buffer and 4 is echo. Inserting or reordering a field here means updating every
			// hard-coded index below and in the static methods.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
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
				new Microsoft.JScript.JSLocalField("lsTableName", typeof(object).TypeHandle, 18), 
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 19)
			}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
			// The try/finally pops the frame pushed above even when a lookup or an echo throws,
			// which keeps the engine's stack of script objects balanced for the caller.
			try {
				// No buffer exists until echo runs. echo creates the StringBuilder on its first
				// call and stores it in frame slot 3, and from there it is read back into this
				// local after each call.
				StringBuilder echoCode = null;
				// Each JScriptFunctionDeclaration binds a name to the static method of the same
				// name on this class and records the script body it stands for. The resulting
				// ScriptFunction objects are what the late-bound calls below invoke and what the
				// frame exposes to nested code. echo takes the value to print and an optional
				// line-break flag.
				Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "echo", "echo", new string[] {
							"expr", 
							"newLine"
						}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), 
							new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), 
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
							new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
						}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// edvechocode runs a server code variable and appends the result through echo. A
				// second argument replaces the current EDVJSData for that run only.
				Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[] {
							"pvar", 
							"args"
						}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
							new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
							new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
							new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), 
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), 
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)
						}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// edvechocodelinked follows a variable whose value is the name of a code variable,
				// optionally adds a suffix to that name, and echoes the result of running that
				// code.
				Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[] {
							"pvarlink", 
							"psubvar"
						}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
							new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
							new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2), 
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), 
							new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)
						}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// edvcodelinked performs the same linked lookup as edvechocodelinked but returns
				// the result instead of echoing it, and it always appends the suffix.
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {
							"pvarlink", 
							"psubvar"
						}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
							new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
						}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// edvar resolves a variable by name, either through the indexer of a given sender
				// variable or through the server.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvar", "edvar", new string[] {
							"varName", 
							"edvSender"
						}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
							new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
							new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
						}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// edvarlinked resolves one variable, takes its value as the name of a second
				// variable, and returns that second variable.
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[] {
							"varLinkName"
						}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), 
							new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
						}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// edvarvalue returns the Value of the named server variable directly, with no
				// sender form.
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[] {
							"varName"
						}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), 
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
						}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// edvarvalueserialized returns the ValueSerialized of a variable, but gives null
				// when that value is an array.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {
							"varName"
						}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
							new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), 
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
						}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// edvarname returns the Name of a variable found the same way edvar finds it.
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarname", "edvarname", new string[] {
							"varName", 
							"edvSender"
						}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
							new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
							new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
						}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// edvnew builds a variable from a model and clones it under a new name when one is
				// given.
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvnew", "edvnew", new string[] {
							"source", 
							"newName"
						}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), 
							new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), 
							new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
						}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// edvcode runs a code variable and returns the result, optionally with its own
				// EDVJSData.
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvcode", "edvcode", new string[] {
							"pvar", 
							"args"
						}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
							new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
						}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// edvDebugPause is declared with its own stack frame so that text evaluated during
				// a pause can read and change its locals.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {
							"line", 
							"localValues", 
							"thisObject"
						}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), 
							new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), 
							new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), 
							new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), 
							new Microsoft.JScript.JSLocalField("msg:357", typeof(object).TypeHandle, 4), 
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), 
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
						}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				object session, arguments;
				// Late binding for reading the Value property of whatever edvar returns, without
				// knowing the concrete type in advance.
				Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
				// session exposes the client's jsObject to script code and is null when there is
				// no client.
				session = !Microsoft.JScript.Equality.JScriptEquals((object)edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
				// arguments exposes the arguments of the EDVJSData to script code and is null when
				// there is no EDVJSData.
				arguments = !Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
				// Each step below follows the same pattern: copy every local into a fresh
				// localVars array on the frame, make the late-bound call, then read the changeable
				// slots back. Copying in lets the helpers see current values. Reading back carries
				// their writes over, chiefly echo's buffer in slot 3; without it echoCode would
				// stay null and no text would be returned.
				object[] locals;
				((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars = new object[] {
					edvClient, 
					edvSender, 
					edvJSData, 
					echoCode, 
					echo, 
					edvechocode, 
					edvechocodelinked, 
					edvcodelinked, 
					edvar, 
					edvarlinked, 
					edvarvalue, 
					edvarvalueserialized, 
					edvarname, 
					edvnew, 
					edvcode, 
					edvDebugPause, 
					session, 
					arguments, 
					lsTableName, 
					return_value
				};
				// Step 1 of the script. Only the name is passed, so edvar gets no sender and
				// resolves .{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.TABLENAME through edvServer.edvar,
				// using this call's client and data.
				object edvarResult = Microsoft.JScript.LateBinding.CallValue((((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject()), edvar, new object[] { ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.TABLENAME" }, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Only the data slots are refreshed here; the helper functions in slots 4 to 15
				// keep the values declared above.
				locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
				edvClient = (EDV.EDVServer.Client)locals[0];
				edvSender = (EDV.EDVServer.Variable)locals[1];
				edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
				echoCode = (System.Text.StringBuilder)locals[3];
				session = locals[16];
				arguments = locals[17];
				lsTableName = locals[18];
				return_value = locals[19];
				// Reads Value from whatever edvar returned. GetNonMissingValue yields the
				// property's value, so lsTableName holds the table name itself rather than the
				// variable object.
				valueBinding.obj = Microsoft.JScript.Convert.ToObject(edvarResult, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				lsTableName = valueBinding.GetNonMissingValue();
				((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars = new object[] {
					edvClient, 
					edvSender, 
					edvJSData, 
					echoCode, 
					echo, 
					edvechocode, 
					edvechocodelinked, 
					edvcodelinked, 
					edvar, 
					edvarlinked, 
					edvarvalue, 
					edvarvalueserialized, 
					edvarname, 
					edvnew, 
					edvcode, 
					edvDebugPause, 
					session, 
					arguments, 
					lsTableName, 
					return_value
				};
				// Step 2 starts the statement. Each echo call here passes only one argument, so
				// nothing adds line breaks and all spacing comes from the literals. "UPDATE " ends
				// with the space that goes before the table name.
				Microsoft.JScript.LateBinding.CallValue((((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject()), echo, new object[] { "UPDATE " }, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
				edvClient = (EDV.EDVServer.Client)locals[0];
				edvSender = (EDV.EDVServer.Variable)locals[1];
				edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
				echoCode = (System.Text.StringBuilder)locals[3];
				session = locals[16];
				arguments = locals[17];
				lsTableName = locals[18];
				return_value = locals[19];
				((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars = new object[] {
					edvClient, 
					edvSender, 
					edvJSData, 
					echoCode, 
					echo, 
					edvechocode, 
					edvechocodelinked, 
					edvcodelinked, 
					edvar, 
					edvarlinked, 
					edvarvalue, 
					edvarvalueserialized, 
					edvarname, 
					edvnew, 
					edvcode, 
					edvDebugPause, 
					session, 
					arguments, 
					lsTableName, 
					return_value
				};
				// Step 3 appends the table name as echo converts it. A null or undefined value is
				// appended as an empty string, which leaves "UPDATE " directly followed by the
				// line break of the next piece.
				Microsoft.JScript.LateBinding.CallValue((((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject()), echo, new object[] {
					lsTableName
				}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
				edvClient = (EDV.EDVServer.Client)locals[0];
				edvSender = (EDV.EDVServer.Variable)locals[1];
				edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
				echoCode = (System.Text.StringBuilder)locals[3];
				session = locals[16];
				arguments = locals[17];
				lsTableName = locals[18];
				return_value = locals[19];
				((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars = new object[] {
					edvClient, 
					edvSender, 
					edvJSData, 
					echoCode, 
					echo, 
					edvechocode, 
					edvechocodelinked, 
					edvcodelinked, 
					edvar, 
					edvarlinked, 
					edvarvalue, 
					edvarvalueserialized, 
					edvarname, 
					edvnew, 
					edvcode, 
					edvDebugPause, 
					session, 
					arguments, 
					lsTableName, 
					return_value
				};
				// Step 4 appends the SET list, with one named parameter per column. It ends in
				// "WHERE Id" with no trailing space, so the next echo joins the table name onto Id
				// to form the key column name.
				Microsoft.JScript.LateBinding.CallValue((((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject()), echo, new object[] {
					"\r\nSET Nom = @NOM\r\n, Prénom = @PRENOM\r\n, Adresse= @ADRESSE\r\n, CodePostal= @CODEPOSTAL\r\n, Commune= @COMMUNE\r\nWHERE Id"
				}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
				edvClient = (EDV.EDVServer.Client)locals[0];
				edvSender = (EDV.EDVServer.Variable)locals[1];
				edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
				echoCode = (System.Text.StringBuilder)locals[3];
				session = locals[16];
				arguments = locals[17];
				lsTableName = locals[18];
				return_value = locals[19];
				((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars = new object[] {
					edvClient, 
					edvSender, 
					edvJSData, 
					echoCode, 
					echo, 
					edvechocode, 
					edvechocodelinked, 
					edvcodelinked, 
					edvar, 
					edvarlinked, 
					edvarvalue, 
					edvarvalueserialized, 
					edvarname, 
					edvnew, 
					edvcode, 
					edvDebugPause, 
					session, 
					arguments, 
					lsTableName, 
					return_value
				};
				// Step 5 appends the table name again, this time as the suffix of the key column.
				// For a table name Coop, the buffer now holds UPDATE Coop, then the five SET
				// lines, then WHERE IdCoop.
				Microsoft.JScript.LateBinding.CallValue((((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject()), echo, new object[] {
					lsTableName
				}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
				edvClient = (EDV.EDVServer.Client)locals[0];
				edvSender = (EDV.EDVServer.Variable)locals[1];
				edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
				echoCode = (System.Text.StringBuilder)locals[3];
				session = locals[16];
				arguments = locals[17];
				lsTableName = locals[18];
				return_value = locals[19];
				((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars = new object[] {
					edvClient, 
					edvSender, 
					edvJSData, 
					echoCode, 
					echo, 
					edvechocode, 
					edvechocodelinked, 
					edvcodelinked, 
					edvar, 
					edvarlinked, 
					edvarvalue, 
					edvarvalueserialized, 
					edvarname, 
					edvnew, 
					edvcode, 
					edvDebugPause, 
					session, 
					arguments, 
					lsTableName, 
					return_value
				};
				// Step 6 closes the condition with the @ID parameter and a trailing CRLF. The full
				// text for Coop therefore ends in WHERE IdCoop = @ID.
				Microsoft.JScript.LateBinding.CallValue((((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject()), echo, new object[] { " = @ID\r\n" }, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
				edvClient = (EDV.EDVServer.Client)locals[0];
				edvSender = (EDV.EDVServer.Variable)locals[1];
				edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
				echoCode = (System.Text.StringBuilder)locals[3];
				session = locals[16];
				arguments = locals[17];
				lsTableName = locals[18];
				return_value = locals[19];
				// The script's value is the buffer's text. If echo never stored a buffer, echoCode
				// is still null and DBNull.Value, the script null, is returned instead.
				if(!Microsoft.JScript.Equality.JScriptEquals((object)echoCode, System.DBNull.Value))
					return_value = echoCode.ToString();
				else
					return_value = System.DBNull.Value;
				((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars = new object[] {
					edvClient, 
					edvSender, 
					edvJSData, 
					echoCode, 
					echo, 
					edvechocode, 
					edvechocodelinked, 
					edvcodelinked, 
					edvar, 
					edvarlinked, 
					edvarvalue, 
					edvarvalueserialized, 
					edvarname, 
					edvnew, 
					edvcode, 
					edvDebugPause, 
					session, 
					arguments, 
					lsTableName, 
					return_value
				};
			} finally {
				((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
			}
			// return_value was captured before the finally popped the frame, so the returned
			// string does not depend on the frame still existing.
			return return_value;
		}
		#pragma warning restore 1718
		
		// echo
			
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void echo(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine) {
			// Nested helpers get no closure. echo finds the buffer in slot 3 of the frame below
			// the engine's current top frame, and in Where's frame that slot holds the
			// StringBuilder.
			Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)parentFrame).localVars[3];
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			// Converts expr to text according to its JScript type. Strings pass through, booleans
			// become the words true or false, dates and other objects use their own ToString, and
			// undefined or null become an empty string. For example, echo(false) appends false and
			// echo(12) appends 12.
			switch(Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
				case "string":
					break;
				case "boolean":
					// Booleans are spelled out in lower case instead of using the .NET form True
					// or False.
					expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
					break;
				// datetime is handled in its own branch, but it makes the same late-bound ToString
				// call as the default branch.
				case "datetime":
					toStringBinding.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
					expr = toStringBinding.Call(new object[] {}, false, false, engine);
					break;
				// undefined yields nothing rather than the text undefined.
				case "undefined":
					expr = "";
					break;
				default:
					// null, which JScript equality matches with DBNull.Value here, produces an
					// empty string, so a missing value never appends a literal null.
					if(Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
						expr = "";
					else {
						// Any other value, such as a number or a server object, is converted by
						// its own ToString through late binding, so the text depends on that
						// type's override.
						toStringBinding.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
						expr = toStringBinding.Call(new object[] {}, false, false, engine);
					}
					break;
			}
			// The buffer is created lazily: the first echo call in a run creates it, and later
			// calls find it in slot 3 and keep appending to the same one.
			if(Microsoft.JScript.Equality.JScriptEquals((object)_echocode, System.DBNull.Value))
				_echocode = new StringBuilder();
			// With newLine true, the text is converted to a string and followed by a line
			// terminator. Where passes no flag, so its calls take the Append branch.
			if(newLine)
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			else
				_echocode.Append(expr);
			// Writes the buffer back to slot 3 so the caller can pick it up. Without this, each
			// call would create a new builder and discard it.
			Microsoft.JScript.ScriptObject writeFrame = engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)writeFrame).localVars[3] = _echocode;
		}
		
		// edvechocode
			
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string edvechocode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
			// Takes the client, the data and the echo function from slots 0, 2 and 4 of the parent
			// frame. It writes them back before and after the nested echo call, so the frame and
			// these locals stay in step across that call.
			object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			string return_value_1 = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine);
			parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			parentLocals[0] = (object)edvClient;
			parentLocals[2] = (object)edvJSData;
			parentLocals[4] = (object)echo;
			// Runs the code variable pvar through edvServer.edvcode. A non-null args is wrapped in
			// a new EDVJSData for that run only; otherwise the current EDVJSData is reused. The
			// result goes into the echo buffer, and this method's own return value stays null.
			Microsoft.JScript.LateBinding.CallValue((((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject()), echo, new object[] {
						edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData)
					}, false, false, engine);
			// Refreshes the three values from the frame after echo runs, then stores them back.
			parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			edvClient = (EDV.EDVServer.Client)parentLocals[0];
			edvJSData = (EDVJSData)parentLocals[2];
			echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine);
			parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			parentLocals[0] = (object)edvClient;
			parentLocals[2] = (object)edvJSData;
			parentLocals[4] = (object)echo;
			return return_value_1;
		}
		
		// edvechocodelinked
			
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void edvechocodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
			// Two-step lookup: the value of the variable named pvarlink, converted to text, is
			// used as the name of a code variable to run.
			object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			object varName;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine);
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject((object)edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			varName = toStringBinding.Call(new object[] {}, false, false, engine);
			// psubvar is added only when it is truthy, so null or an empty string leaves the name
			// unchanged, and only when the name does not already end with it. Example: value A.B
			// with suffix .C gives A.B.C, while value A.B.C with the same suffix stays A.B.C.
			if((bool)Microsoft.JScript.Convert.Coerce2(psubvar, TypeCode.Boolean, true)) {
				endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
				if(!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] {
							psubvar
						}, false, false, engine), true))
					varName = Microsoft.JScript.Plus.DoOp((object)Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			// Before echo runs, the current client, data and echo function are stored back into
			// the parent frame so that echo and later code see the same values.
			parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			parentLocals[0] = (object)edvClient;
			parentLocals[2] = (object)edvJSData;
			parentLocals[4] = (object)echo;
			// The code variable runs with the current EDVJSData rather than a new one, and echo
			// appends its result.
			Microsoft.JScript.LateBinding.CallValue((((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject()), echo, new object[] {
						edvServer.edvcode(varName, edvClient, edvJSData)
					}, false, false, engine);
			// Reads the shared slots again after echo and writes them back, the same exit step
			// edvechocode takes.
			parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			edvClient = (EDV.EDVServer.Client)parentLocals[0];
			edvJSData = (EDVJSData)parentLocals[2];
			echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine);
			parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			parentLocals[0] = (object)edvClient;
			parentLocals[2] = (object)edvJSData;
			parentLocals[4] = (object)echo;
		}
		
		// edvcodelinked
			
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
			object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			object return_value_1;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject((object)edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			// Unlike edvechocodelinked, psubvar is always appended, with no truthiness or suffix
			// check, and string.Concat treats a null psubvar as empty. Example: value A.B with
			// suffix .C runs A.B.C, and value A.B.C with suffix .C runs A.B.C.C. The result is
			// returned, not echoed.
			return_value_1 = edvServer.edvcode((object)string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[] {}, false, false, engine), true), psubvar), edvClient, edvJSData);
			// Stores the client and data back into slots 0 and 2. Slot 4 is left alone because
			// echo is not used here.
			parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			parentLocals[0] = (object)edvClient;
			parentLocals[2] = (object)edvJSData;
			return return_value_1;
		}
		
		// edvar
			
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
			object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVInterfaces.IVariable return_value_1;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			// A non-null sender resolves varName through the sender's indexer. Otherwise the
			// lookup goes to edvServer.edvar with the frame's client and data.
			if(!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, null))
				return_value_1 = edvSender[varName];
			else
				return_value_1 = edvServer.edvar(varName, edvClient, edvJSData);
			// Writes slots 0 and 2 back before returning, as each helper that reads them does.
			parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			parentLocals[0] = (object)edvClient;
			parentLocals[2] = (object)edvJSData;
			return return_value_1;
		}
		
		// edvarlinked
			
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
			object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVInterfaces.IVariable return_value_1;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			// The first lookup's Value, converted to text, is the name used for the second lookup,
			// and the returned variable is that target rather than the link. Example: if variable
			// X holds the text Y, edvarlinked called with X returns variable Y.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject((object)edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			return_value_1 = edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[] {}, false, false, engine), true), edvClient, edvJSData);
			parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			parentLocals[0] = (object)edvClient;
			parentLocals[2] = (object)edvJSData;
			return return_value_1;
		}
		
		// edvarvalue
			
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
			object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			object return_value_1;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			// The named variable is always resolved through the server with the frame's client and
			// data, never through a sender.
			return_value_1 = edvServer.edvar(varName, edvClient, edvJSData).Value;
			parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			parentLocals[0] = (object)edvClient;
			parentLocals[2] = (object)edvJSData;
			return return_value_1;
		}
		
		// edvarvalueserialized
			
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
			object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			object return_value_1, value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			// Reads ValueSerialized, then checks GetType().IsArray through late binding. An array
			// comes back as DBNull.Value, the script null; any other value is returned as it is.
			value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[] {}, false, false, engine), engine);
			if(Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
				return_value_1 = System.DBNull.Value;
			else
				return_value_1 = value;
			parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			parentLocals[0] = (object)edvClient;
			parentLocals[2] = (object)edvJSData;
			return return_value_1;
		}
		
		// edvarname
			
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
			object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			string return_value_1;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			// Makes the same sender-or-server choice as edvar, but returns only the found
			// variable's Name.
			if(!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, null))
				return_value_1 = edvSender[varName].Name;
			else
				return_value_1 = edvServer.edvar(varName, edvClient, edvJSData).Name;
			parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			parentLocals[0] = (object)edvClient;
			parentLocals[2] = (object)edvJSData;
			return return_value_1;
		}
		
		// edvnew
			
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
			object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVInterfaces.IVariable return_value_1;
			// Only the client is taken from the frame, so only slot 0 is written back afterwards.
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			// Without newName, the variable built by Variable.FromModel is returned as it is. With
			// a name, the client clones that variable under the name and the clone is returned.
			if((object)newName == null)
				return_value_1 = EDV.EDVServer.Variable.FromModel(source);
			else
				return_value_1 = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[0] = (object)edvClient;
			return return_value_1;
		}
		
		// edvcode
			
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
			object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			object return_value_1;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			// Runs pvar on the server. A non-null args gives that run its own EDVJSData; otherwise
			// the caller's current data is passed on unchanged.
			return_value_1 = edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
			parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			parentLocals[0] = (object)edvClient;
			parentLocals[2] = (object)edvJSData;
			return return_value_1;
		}
		
		// edvDebugPause
			
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
			// msg and return_value_1 mirror slots 4 and 5 of this method's own frame, which text
			// evaluated during a pause can read and change.
			object msg = null, return_value_1 = null;
			// Only the EDVJSData is taken from the enclosing frame, and it is used for its debug
			// id.
			EDVJSData edvJSData = (EDVJSData)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
			string toEval;
			// Keeps pausing until EDVDebug.Pause returns null. Each non-null string it returns is
			// evaluated, and the outcome becomes localValues for the next pause. The debug id is 0
			// when there is no EDVJSData, and the this value falls back to the function's own this
			// when thisObject is null or DBNull.Value.
			while((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, 
					line, 
					localValues, 
					!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
				// Before evaluating, every local is copied into this frame and the data into the
				// parent frame, so the evaluated text sees the current values by name.
				try {
					((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = (object)edvJSData;
					object[] ownLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					ownLocals[0] = (object)line;
					ownLocals[1] = localValues;
					ownLocals[2] = thisObject;
					ownLocals[3] = (object)toEval;
					ownLocals[4] = msg;
					ownLocals[5] = return_value_1;
					ownLocals[6] = (object)edvJSData;
					// Evaluates the text in the engine, with the current frames as its scope.
					object evalResult = Microsoft.JScript.Eval.JScriptEvaluate((object)toEval, engine);
					// Reads all locals back, since the evaluated text may have assigned them.
					// localValues is then replaced by the evaluation result, so the next pause
					// shows that result.
					edvJSData = (EDVJSData)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
					ownLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(ownLocals[0], TypeCode.Int32, false);
					localValues = ownLocals[1];
					thisObject = ownLocals[2];
					toEval = Microsoft.JScript.Convert.ToString(ownLocals[3], true);
					msg = ownLocals[4];
					return_value_1 = ownLocals[5];
					edvJSData = (EDVJSData)ownLocals[6];
					localValues = evalResult;
				} catch(System.Exception exception) {
					// A failing evaluation does not end the loop. The error becomes the text
					// "Error : " followed by the message, and that string is sent to the next
					// pause.
					msg = Microsoft.JScript.Try.JScriptExceptionValue((object)exception, engine);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = (object)edvJSData;
			// After the loop ends, the final values are written back to both frames, so code that
			// resumes after the pause sees any changes made during it.
			object[] finalLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
			finalLocals[0] = (object)line;
			finalLocals[1] = localValues;
			finalLocals[2] = thisObject;
			finalLocals[3] = (object)toEval;
			finalLocals[4] = msg;
			finalLocals[5] = return_value_1;
			finalLocals[6] = (object)edvJSData;
		}
	}
}
