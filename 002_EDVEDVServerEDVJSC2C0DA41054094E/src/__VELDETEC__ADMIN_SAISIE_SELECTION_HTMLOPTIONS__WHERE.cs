/*
 * Renders every row of a selection data table as an HTML option element, returning the markup as
 * one string. The static constructor keeps the script text that Where carries out statement by
 * statement. The instance constructor attaches the object to the parent of the given variable.
 * Where pushes a script stack frame whose numbered slots hold the client, sender, script data, an
 * output buffer and a set of helper script functions. The static helpers below run as nested
 * functions of that frame and read their context from the parent frame's slots by fixed index, so
 * the slot order in Where and the indices used in the helpers must stay in step. Each echo call
 * appends to the buffer in slot 3, which becomes Where's return value.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
#pragma warning disable 1591

	using System;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	
	
	/// <summary>
	/// Derives from JSCVariable and overrides Where. Apart from the inherited me field set in the
	/// constructor, its only state is the static members below, which are shared by every instance.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__ADMIN_SAISIE_SELECTION_HTMLOPTIONS__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
		
		/// <summary>
		/// Holds the script source that Where follows. It is typed as object but only ever assigned
		/// a string, once, by the static constructor.
		/// </summary>
		public static object _edvjsc_source;
		
		public const double _edvjsc_time = 1.8331867016659426e+21;
		
		/// <summary>
		/// Assigned once by the static constructor, together with the source text.
		/// </summary>
		public static int _edvjsc_line;
		
		/// <summary>
		/// Runs once, before the type is first used, so both statics are set before any instance or
		/// Where call can exist.
		/// </summary>
		static __VELDETEC__ADMIN_SAISIE_SELECTION_HTMLOPTIONS__WHERE() {
			// The script opens the data table when its STATUS value equals 0, then loops over its
			// Rows and writes one option per row. Column 0 is used as both the value attribute and
			// the start of the label, and column 1 follows after " - ". Where mirrors each of
			// these statements in order, so a change here has to be repeated there.
			_edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.STATUS\").Value == 0) edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.OPEN\").Value = true;\r\nfor(var lRow in edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE\").Rows){\r\necho(\"<option value=\\\"\");\r\necho(lRow[0]);\r\necho(\"\\\">\");\r\necho(lRow[0]);\r\necho(\" - \");\r\necho(lRow[1]);\r\necho(\"</option>\");\r\n}";
			_edvjsc_line = 15403;
		}
		
		private void Initialize() {
		}
		
		/// <summary>
		/// Chooses by the value's TypeCode. Strings, chars and general objects are turned into text
		/// and HTML-encoded, so "a&lt;b" becomes "a&amp;lt;b". Every other type code is returned
		/// untouched, so an int 5 stays 5 and DBNull stays DBNull. A null value gives
		/// TypeCode.Empty and also falls to the default branch, so null comes back as null. Where
		/// applies this to every cell it writes, but never to its fixed markup pieces.
		/// </summary>
		private static object HtmlText(object value) {
			switch (System.Convert.GetTypeCode(value)) {
				case System.TypeCode.String:
				case System.TypeCode.Char:
				case System.TypeCode.Object:
					// value cannot be null here, because null maps to TypeCode.Empty and takes the
					// default branch.
					return System.Net.WebUtility.HtmlEncode(value.ToString());
				default:
					return value;
			}
		}
		
		/// <summary>
		/// Links this script object to the parent of the given variable. edvClient is accepted but
		/// not read.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_SELECTION_HTMLOPTIONS__WHERE(EDV.EDVServer.Variable variable, EDV.EDVServer.Client edvClient) {
			this.Initialize();
			EDV.EDVInterfaces.IVariable parent;
			// The parent is cast to Variable before the null test, so a parent that is non-null
			// and not a Variable throws InvalidCastException here.
			this.me = ((EDV.EDVServer.Variable)(parent = variable.Parent));
			// The code uses a JScript equality comparison against DBNull.Value as its null test
			// throughout. When there is no parent, the constructor returns before registering
			// itself.
			if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) {
				return;
			}
			// Stores this instance on the parent's jscObject, so the parent variable can reach it.
			this.me.jscObject = this;
		}
		
		/// <summary>
		/// Builds the option list. It declares the helper functions, copies them and the context
		/// into the frame slots, runs the script's statements through late-bound calls, and returns
		/// the text gathered in slot 3. If nothing was echoed, it returns DBNull.Value.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			// Both locals are mirrored into frame slots 18 and 19 whenever they change, so code
			// that reads the frame sees the same values.
			object lRow = null;
			object returnValue = null;
			// The engine comes from this instance through INeedEngine. It owns the script object
			// stack that the helpers walk with ScriptObjectStackTop and GetParent.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
			// Declares 20 frame slots. The third argument of each JSLocalField is the slot index.
			// The helpers depend on slot 0 holding the client, 2 the script data, 3 the output
			// buffer and 4 the echo function. The push has to be balanced by the PopScriptObject
			// in the finally block.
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
						new Microsoft.JScript.JSLocalField("lRow", typeof(object).TypeHandle, 18),
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 19)}, engine);
			// The finally block pops the frame even when a script call throws, which keeps the
			// engine's stack consistent for later calls.
			try {
				System.Text.StringBuilder echoCode;
				// Binds the script name echo to the static Echo method of this type. The arguments
				// give the parameter names, the local fields of Echo's own frame, and the
				// equivalent JScript source.
				Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_HTMLOPTIONS__WHERE).TypeHandle, "echo", "Echo", new string[] {
								"expr",
								"newLine"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
								new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
								new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
								new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				// Binds edvechocode to EdvEchoCode. The script form runs a variable's code and
				// echoes the result into the shared buffer.
				Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_HTMLOPTIONS__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
								"pvar",
								"args"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
								new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
								new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
								new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				// Binds edvechocodelinked to EdvEchoCodeLinked. The variable name is read from
				// another variable's value, with an optional suffix.
				Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_HTMLOPTIONS__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
								"pvarlink",
								"psubvar"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
								new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
								new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
								new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				// Binds edvcodelinked to EdvCodeLinked. It works like edvechocodelinked, but
				// returns the result instead of echoing it, and always appends the suffix.
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_HTMLOPTIONS__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
								"pvarlink",
								"psubvar"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
								new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
								new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Binds edvar to EdvVar, the lookup that Where uses for the STATUS, OPEN and
				// DATATABLE variables.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_HTMLOPTIONS__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {
								"varName",
								"edvSender"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
								new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
								new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Binds edvarlinked to EdvVarLinked, which looks up a variable whose name is
				// stored as the value of another variable.
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_HTMLOPTIONS__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
								"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
								new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Binds edvarvalue to EdvVarValue, which returns only the Value of the named
				// variable.
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_HTMLOPTIONS__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
								"varName"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
								new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				// Binds edvarvalueserialized to EdvVarValueSerialized, which rejects array
				// results.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_HTMLOPTIONS__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
								"varName"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
								new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
								new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				// Binds edvarname to EdvVarName, which returns the Name of the variable it
				// resolves.
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_HTMLOPTIONS__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {
								"varName",
								"edvSender"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
								new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
								new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				// Binds edvnew to EdvNew, which builds a variable from a model and can clone it
				// under a new name.
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_HTMLOPTIONS__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
								"source",
								"newName"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
								new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
								new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				// Binds edvcode to EdvCode, which returns a variable's code result without echoing
				// it.
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_HTMLOPTIONS__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
								"pvar",
								"args"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
								new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
								new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// Binds edvDebugPause to EdvDebugPause. Its own frame has seven slots, which
				// EdvDebugPause fills before each evaluation and reads back afterwards.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_HTMLOPTIONS__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
								"line",
								"localValues",
								"thisObject"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
								new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
								new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
								new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
								new Microsoft.JScript.JSLocalField("msg:210", typeof(object).TypeHandle, 4),
								new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// The buffer starts as null. Echo creates it on its first call, so a table with no
				// rows leaves slot 3 null and Where returns DBNull.Value.
				echoCode = null;
				// The session slot gets the client's jsObject, or null when there is no client.
				object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
				// The arguments slot gets the script data's Arguments, or null when there is no
				// script data.
				object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
				// The top of the script object stack is the frame pushed above. Its localVars
				// array is what the nested helpers later reach through GetParent.
				object[] locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
				// Each assignment must use the same index as the matching JSLocalField in the
				// push. A shifted index would make the helpers cast the wrong object.
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = echoCode;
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
				locals[18] = lRow;
				locals[19] = returnValue;
				// The default this object of the frame is passed to every late-bound call below,
				// just as a plain function call in the script would receive it.
				object thisObject = ((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject();
				// The Value member is resolved at run time on whatever object edvar returns, so no
				// compile-time type is needed.
				Microsoft.JScript.LateBinding statusValue = new Microsoft.JScript.LateBinding("Value");
				// Calls the edvar script function with the path alone. edvSender is therefore
				// missing, and EdvVar falls back to the server lookup.
				statusValue.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(thisObject, edvar, new object[] {
								".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.STATUS"}, false, false, engine), engine);
				// This uses JScript loose equality, so a STATUS value of 0, 0.0 or "0" all count
				// as zero and the table is opened.
				if (Microsoft.JScript.Equality.JScriptEquals(statusValue.GetNonMissingValue(), 0)) {
					// The OPEN variable is set before Rows is read, so the table is already open
					// when enumeration starts.
					Microsoft.JScript.LateBinding openValue = new Microsoft.JScript.LateBinding("Value");
					openValue.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(thisObject, edvar, new object[] {
									".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.OPEN"}, false, false, engine), engine);
					// Writes true through the late-bound Value setter of the OPEN variable.
					openValue.SetValue(true);
				}
				// Resets the loop variable and its frame slot before the loop, as the script's var
				// declaration does.
				lRow = null;
				locals[18] = lRow;
				// Rows is resolved late on the DATATABLE variable returned by edvar.
				Microsoft.JScript.LateBinding rows = new Microsoft.JScript.LateBinding("Rows");
				rows.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(thisObject, edvar, new object[] {
								".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE"}, false, false, engine), engine);
				// JScript for-in semantics apply: the Rows value is turned into an enumerable
				// object, and each item it yields becomes lRow.
				System.Collections.IEnumerator rowEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(rows.GetNonMissingValue(), engine));
				while (rowEnumerator.MoveNext()) {
					// The current row is copied into slot 18 as well, so the frame and the C#
					// local agree while the echo calls run.
					lRow = rowEnumerator.Current;
					locals[18] = lRow;
					// The eight echo calls for one row build, for example, option value="A1">A1 -
					// Alpha</option> from the cells "A1" and "Alpha". Only the cell values pass
					// through HtmlText, so a cell "x&y" is written as x&amp;y.
					Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] {
									"<option value=\""}, false, false, engine);
					// Reads cell 0 of the row through a late-bound index call, then encodes it for
					// the value attribute.
					Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] {
									HtmlText(Microsoft.JScript.LateBinding.CallValue(thisObject, lRow, new object[] {
												0}, false, true, engine))}, false, false, engine);
					// Closes the value attribute and the opening tag.
					Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] {
									"\">"}, false, false, engine);
					// Column 0 is read a second time, this time for the visible label.
					Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] {
									HtmlText(Microsoft.JScript.LateBinding.CallValue(thisObject, lRow, new object[] {
												0}, false, true, engine))}, false, false, engine);
					// Fixed separator between the two columns in the label.
					Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] {
									" - "}, false, false, engine);
					// Column 1 supplies the rest of the label.
					Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] {
									HtmlText(Microsoft.JScript.LateBinding.CallValue(thisObject, lRow, new object[] {
												1}, false, true, engine))}, false, false, engine);
					// Closes the option, so each row produces exactly one complete element.
					Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] {
									"</option>"}, false, false, engine);
				}
				// The buffer is read back from slot 3 because Echo creates it and stores it there.
				// The local echoCode is still null at this point.
				echoCode = (System.Text.StringBuilder)locals[3];
				// Any echo at all leaves a StringBuilder in the slot. Otherwise the result is
				// DBNull.Value.
				if (!Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value)) {
					returnValue = echoCode.ToString();
				}
				else {
					returnValue = System.DBNull.Value;
				}
				// Mirrors the result into the return value slot before the frame is popped.
				locals[19] = returnValue;
			}
			finally {
				// Removes the frame pushed at the start, whether the body completed or threw.
				engine.PopScriptObject();
			}
			return returnValue;
		}
		
		/// <summary>
		/// Turns expr into text and appends it to the output buffer in the calling frame. Strings
		/// pass unchanged. Booleans become "true" or "false". Dates and other objects use ToString.
		/// Undefined, null and DBNull become "". For example, echo(true) adds "true", echo(5) adds
		/// "5" and echo(null) adds nothing visible. The buffer is written back to slot 3 so later
		/// calls and Where see it.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine) {
			// While this nested function runs, its own frame is on top of the stack, so the parent
			// is Where's frame. Its slot 3 holds the shared buffer.
			Microsoft.JScript.ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)(scope)).localVars[3];
			// Two separate late bindings are used, one for the datetime case and one for the
			// default case. Each is bound to the value it converts just before the call.
			Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding objectToString = new Microsoft.JScript.LateBinding("ToString");
			// Branches on the JScript typeof result rather than the .NET type, which is why
			// "datetime" and "undefined" appear as cases.
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
				case "string":
					break;
				case "boolean":
					// Uses JScript truthiness to choose the text, then replaces expr with that
					// string.
					expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
					break;
				case "datetime":
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
					expr = dateToString.Call(new object[0], false, false, engine);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					// null and DBNull become empty text instead of failing the ToString call.
					if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
						expr = "";
					}
					else {
						objectToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
						expr = objectToString.Call(new object[0], false, false, engine);
					}
					break;
			}
			// Creates the buffer on the first echo of a Where call. Later calls find it in slot 3.
			if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
				_echocode = new System.Text.StringBuilder();
			}
			// With newLine, the value is turned into a string and followed by a line terminator.
			// Otherwise it is appended as it stands.
			if (newLine) {
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else {
				_echocode.Append(expr);
			}
			// Stores the buffer back into Where's slot 3. This is required when the buffer was
			// created just above, since the slot would otherwise still hold null.
			Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(outerScope)).localVars[3] = _echocode;
		}
		
		/// <summary>
		/// Reads the client, script data and echo function from the caller's slots 0, 2 and 4. It
		/// runs edvServer.edvcode for pvar and echoes the result. When args is not null, it is
		/// wrapped in a new EDVJSData; otherwise the current script data is passed on. The return
		/// value is always null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
			object[] local = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)local[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(local[4], engine);
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
				EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, engine);
			return null;
		}
		
		/// <summary>
		/// Resolves a variable name stored as the Value of pvarlink and optionally adds psubvar. It
		/// then echoes that variable's code result. For example, a link value ".A.B" with psubvar
		/// ".C" gives ".A.B.C", while a link value already ending in ".C" is left as it is.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
			object[] local = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)local[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(local[4], engine);
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding endsWithCall = new Microsoft.JScript.LateBinding("EndsWith");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			object varName = toStringCall.Call(new object[0], false, false, engine);
			// JScript truthiness applies, so a null or empty psubvar skips the suffix step
			// entirely.
			if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
				endsWithCall.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
				if (!Microsoft.JScript.Convert.ToBoolean(endsWithCall.Call(new object[] {
					psubvar}, false, false, engine), true)) {
					// The suffix is added only when the name does not already end with it, so it
					// never appears twice.
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
				}
			}
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
				EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, engine);
		}
		
		/// <summary>
		/// Like EdvEchoCodeLinked, but returns the edvcode result instead of echoing it. The suffix
		/// is always appended, with no EndsWith check, so ".A.B" plus ".C" always gives ".A.B.C". A
		/// null psubvar adds nothing, because string.Concat treats null as empty.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
			object[] local = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)local[2];
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			return EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, engine), true), psubvar), edvClient, edvJSData);
		}
		
		/// <summary>
		/// When a sender variable is given, the name is looked up on the sender through its
		/// indexer. Otherwise edvServer.edvar resolves it with the client and script data from the
		/// caller's slots 0 and 2.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
			object[] local = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)local[2];
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				return edvSender[varName];
			}
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}
		
		/// <summary>
		/// Performs two lookups. The first variable's Value, turned into a string, is used as the
		/// name of the variable that is actually returned.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
			object[] local = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)local[2];
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
		}
		
		/// <summary>
		/// Resolves the name with the caller's client and script data and returns only its Value.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
			object[] local = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)local[2];
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		}
		
		/// <summary>
		/// Reads ValueSerialized and checks its runtime type late-bound. If the value is an array,
		/// DBNull.Value is returned; otherwise the value is returned as it is.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
			object[] local = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)local[2];
			Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
			object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			isArray.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[0], false, false, engine), engine);
			if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) {
				return System.DBNull.Value;
			}
			return value;
		}
		
		/// <summary>
		/// Returns the Name of the resolved variable. The same sender-or-server rule as EdvVar
		/// decides where it is looked up.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
			object[] local = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)local[2];
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				return edvSender[varName].Name;
			}
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}
		
		/// <summary>
		/// Builds a variable with Variable.FromModel. When newName is given, the result is cloned
		/// through the client from slot 0 under that name. It is the only helper that reads no
		/// script data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars[0];
			if ((object)newName == null) {
				return EDV.EDVServer.Variable.FromModel(source);
			}
			return edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
		}
		
		/// <summary>
		/// Runs edvServer.edvcode with the caller's client. A non-null args replaces the current
		/// script data with a new EDVJSData.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
			object[] local = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)local[2];
			return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		}
		
		/// <summary>
		/// Repeatedly asks EDVDebug.Pause for a string to evaluate, until it returns null. Each
		/// string is evaluated in this frame, and the result becomes localValues for the next Pause
		/// call. If evaluation throws, localValues becomes "Error : " followed by the message. The
		/// debug id comes from the script data, or 0 when there is none.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
			object exceptionValue = null;
			object returnValue = null;
			Microsoft.JScript.ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(scope)).localVars[2];
			// The object passed to Pause is thisObject, unless that is null or DBNull, in which
			// case it is the function's own this.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
				try {
					((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars[2] = edvJSData;
					object[] frameLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
					frameLocals[0] = line;
					frameLocals[1] = localValues;
					frameLocals[2] = thisObject;
					frameLocals[3] = toEval;
					frameLocals[4] = exceptionValue;
					frameLocals[5] = returnValue;
					frameLocals[6] = edvJSData;
					// Evaluates the string in the current engine, so it runs against the frame
					// that was just filled.
					object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					// After evaluation, every local is read back from the slots, so assignments
					// made by the evaluated text carry over to the next round.
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars[2];
					frameLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(frameLocals[0], System.TypeCode.Int32, false);
					localValues = frameLocals[1];
					thisObject = frameLocals[2];
					toEval = Microsoft.JScript.Convert.ToString(frameLocals[3], true);
					exceptionValue = frameLocals[4];
					returnValue = frameLocals[5];
					edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[6];
					// The evaluation result replaces localValues and is handed to the next Pause
					// call.
					localValues = result;
				}
				catch (System.Exception msg) {
					// The caught exception is turned into its JScript value so its text can be
					// reported back through Pause.
					exceptionValue = Microsoft.JScript.Try.JScriptExceptionValue(msg, engine);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(exceptionValue, true));
				}
			}
			((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars[2] = edvJSData;
			object[] finalLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
			finalLocals[0] = line;
			finalLocals[1] = localValues;
			finalLocals[2] = thisObject;
			finalLocals[3] = toEval;
			finalLocals[4] = exceptionValue;
			finalLocals[5] = returnValue;
			finalLocals[6] = edvJSData;
		}
	}
#pragma warning restore 1591
}
