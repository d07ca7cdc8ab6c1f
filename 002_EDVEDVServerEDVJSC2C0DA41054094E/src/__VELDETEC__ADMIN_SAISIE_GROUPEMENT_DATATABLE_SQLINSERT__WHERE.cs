/*
 * Builds the text of a SQL INSERT statement for one row by carrying out, step by step, the script
 * held in _edvjsc_source. Literal fragments and the values of three named server variables are
 * echoed into a shared StringBuilder, and the joined text is returned. Where pushes a JScript
 * stack frame with 19 slots that mirror its locals, declares nested script functions bound to the
 * static methods below, and calls them through late binding. Before each call Where copies its
 * locals into the frame and reads them back afterwards, because the static helpers read and write
 * that frame rather than Where's C# locals; echo, for one, creates the builder and stores it in
 * slot 3. The constructor attaches the instance to the parent variable, and the frame is popped in
 * a finally block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B 
{
	using System;
	
	/// <summary>
	/// Handler class for one variable: the constructor ties an instance to the variable's parent,
	/// and Where yields the INSERT text built from that parent's grouping data.
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLINSERT__WHERE : JSCVariable
	{
		////////////////////////////////////////////////////////////////////////////
		//
		//		PUBLIC STATICS
		//

		public static object _edvjsc_source =
		@"echo(""INSERT INTO "");
echo(edvar("".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.TABLENAME"").Value);
echo(""\r\nVALUES ('"");
echo(edvar("".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW.ID"").Value);
echo(""', '"");
echo((edvar("".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW.DESIGNATION"").Value).Replace(""'"",""''"").ToUpperInvariant());
echo(""')"");";
		
		public const double _edvjsc_time = 1.8331867016658184E+21;
		
		public static int _edvjsc_line = 24552;

		
		////////////////////////////////////////////////////////////////////////////
		//
		//		JSCONSTRUCTOR
		//

		private void Init()
		{
		}
		
		public __VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLINSERT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			this.Init();
			{
				EDV.EDVInterfaces.IVariable parent;
				// base.me is set to the parent of v, not v itself, and the assignment happens
				// before the check below, so base.me keeps the parent value even when that check
				// returns early.
				base.me = (EDV.EDVServer.Variable) (parent = v.Parent);
				// JScript equality treats null and DBNull alike, so this is true when v has no
				// parent.
				if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
				{
					// Returning here leaves me.jscObject unset, so no handler gets registered for
					// a missing parent.
					return;
				}
				// Registers this instance on the parent variable, which ties the handler to it.
				base.me.jscObject = this;
			}
		}

		
		////////////////////////////////////////////////////////////////////////////
		//
		//		PUBLICS & INTERFACES METHODS
		//
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, 
														EDV.EDVServer.EDVJSData edvJSData)
		{
			// Where replays the seven echo steps of _edvjsc_source in order, and _retval ends as
			// the joined text. Example: TABLENAME "GRP", ROW.ID "A'1" and DESIGNATION "l'eau" give
			// "INSERT INTO GRP", a line break, then "VALUES ('A''1', 'L''EAU')". The frame slots
			// and the nested functions set up below are what let the static helpers share state
			// with this method.
			object _retval = null;
			// The engine comes from this object, so the frame pushed next and every nested call
			// share one script stack.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine) this).GetEngine();
			// The order of these fields fixes the slot indexes used everywhere else: the static
			// helpers read edvClient at 0, edvJSData at 2, _echocode at 3 and echo at 4 from this
			// frame. Reordering or inserting fields shifts those indexes and breaks every helper.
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
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18)
			}, engine);
			// The try makes sure the frame pushed above is popped in the finally even when a
			// lookup or an echo throws, which keeps the engine's script stack balanced for the
			// caller.
			try
			{
				// Each declaration binds a script-visible name to one of the static methods at the
				// end of the class ("Echo" here), along with its parameter names and its own local
				// slots; the text argument holds the script form of the body.
				Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLINSERT__WHERE).TypeHandle, "echo", "Echo", 
					new string[] {
						"expr",
						"newLine"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
					}, false, false, 
					"function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n" +
					"\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n" +
					"\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif " +
					"(_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n" +
					"\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				// edvechocode runs another variable's code and echoes the outcome; its behaviour
				// is in EdvEchoCode.
				Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLINSERT__WHERE).TypeHandle, 
					"edvechocode", "EdvEchoCode", new string[] {
						"pvar",
						"args"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)
					}, false, false, 
					"function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(" +
					"args)));\r\n\t\t\t}", null, engine);
				// edvechocodelinked follows a variable that holds a path, optionally adds a
				// suffix, and echoes that code's result; see EdvEchoCodeLinked.
				Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLINSERT__WHERE).TypeHandle, 
					"edvechocodelinked", "EdvEchoCodeLinked", new string[] {
						"pvarlink",
						"psubvar"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
							new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)
					}, false, false, 
					"function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData)" +
					".Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(" +
					"edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				// edvcodelinked does the same path building as edvechocodelinked but returns the
				// result, with the suffix always appended; see EdvCodeLinked.
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLINSERT__WHERE).TypeHandle, 
					"edvcodelinked", "EdvCodeLinked", new string[] {
						"pvarlink",
						"psubvar"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					}, false, false, 
					"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.e" +
					"dvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, 
					engine);
				// edvar resolves each of the three variable paths this method reads; see EdvVar
				// for its two lookup branches.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLINSERT__WHERE).TypeHandle, 
					"edvar", "EdvVar", new string[] {
						"varName",
						"edvSender"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					}, false, false, 
					"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) retu" +
					"rn edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, 
					engine);
				// edvarlinked does a two-step lookup in which one variable's value names the next;
				// see EdvVarLinked.
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLINSERT__WHERE).TypeHandle, 
					"edvarlinked", "EdvVarLinked", new string[] {
						"varLinkName"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
					}, false, false, 
					"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvC" +
					"lient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// edvarvalue returns a variable's Value directly instead of the variable object.
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLINSERT__WHERE).TypeHandle, 
					"edvarvalue", "EdvVarValue", new string[] {
						"varName"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
					}, false, false, 
					"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", 
					null, engine);
				// edvarvalueserialized returns ValueSerialized, with array values replaced by
				// DBNull.Value; see EdvVarValueSerialized.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLINSERT__WHERE).TypeHandle, 
					"edvarvalueserialized", "EdvVarValueSerialized", new string[] {
						"varName"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					}, false, false, 
					"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, e" +
					"dvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value" +
					";\r\n\t\t\t}", null, engine);
				// edvarname returns only the Name of the variable found, using the same two
				// branches as edvar.
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLINSERT__WHERE).TypeHandle, 
					"edvarname", "EdvVarName", new string[] {
						"varName",
						"edvSender"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					}, false, false, 
					"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefine" +
					"d) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, 
					engine);
				// edvnew builds a variable from a model and optionally clones it under a new name;
				// see EdvNew.
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLINSERT__WHERE).TypeHandle, 
					"edvnew", "EdvNew", new string[] {
						"source",
						"newName"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
					}, false, false, 
					"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.Fro" +
					"mModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, 
					engine);
				// edvcode returns the result of running a variable's code, with fresh data when
				// args are given.
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLINSERT__WHERE).TypeHandle, 
					"edvcode", "EdvCode", new string[] {
						"pvar",
						"args"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					}, false, false, 
					"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args" +
					" === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// edvDebugPause binds the pause-and-evaluate loop in EdvDebugPause; it reads only
				// edvJSData from this frame.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLINSERT__WHERE).TypeHandle, 
					"edvDebugPause", "EdvDebugPause", new string[] {
						"line",
						"localValues",
						"thisObject"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("msg:333", typeof(object).TypeHandle, 4),
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
					}, true, false, 
					"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n" +
					"\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject =" +
					"= undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"" +
					"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// These locals mirror frame slots 3, 16 and 17, and they are kept in step with the
				// frame around every script call below.
				System.Text.StringBuilder _echocode;
				object session;
				object arguments;
				// Each LateBinding looks up a member by name at run time on whatever object is
				// placed in its obj field. Three of them read the Value property of the looked-up
				// variables, and two call string methods on the designation.
				Microsoft.JScript.LateBinding tableNameValue = new Microsoft.JScript.LateBinding("Value")
				;
				Microsoft.JScript.LateBinding rowIdValue = new Microsoft.JScript.LateBinding("Value")
				;
				Microsoft.JScript.LateBinding designationValue
					 = new Microsoft.JScript.LateBinding("Value")
				;
				Microsoft.JScript.LateBinding designationReplace = new Microsoft.JScript.LateBinding("Replace");
				Microsoft.JScript.LateBinding designationToUpperInvariant = new Microsoft.JScript.LateBinding("ToUpperInvariant")
				;
				// The builder starts null. Echo creates it on its first call and stores it in slot
				// 3, and the read-back after each call carries it into this local.
				_echocode = null;
				// session is the client's jsObject and arguments is the data's Arguments; each is
				// null when its source is null, since JScript equality treats null and DBNull
				// alike.
				session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
				arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null
				;
				// The frame pushed at the start is on top of the script stack here, so these are
				// its 19 slots.
				object[] localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				// Every local is copied into its slot before a script call so the helper sees
				// current values; echo, for example, reads its builder from slot 3 and the
				// function objects from slots 4 to 15.
				localVars[0] = edvClient;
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
				localVars[18] = _retval;
				// Emits the first literal fragment. The call goes through the frame's default this
				// object, the same way a plain function call in script would.
				Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) 
					engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
						"INSERT INTO "
					}, false, false, engine);
				// Reading the slots back after the call is what carries the builder created by
				// Echo into _echocode. Without this step _echocode would stay null, and the next
				// write-back would erase the builder from slot 3.
				localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				edvClient = ((EDV.EDVServer.Client) localVars[0]);
				edvSender = ((EDV.EDVServer.Variable) localVars[1]);
				edvJSData = ((EDV.EDVServer.EDVJSData) localVars[2]);
				_echocode = ((System.Text.StringBuilder) localVars[3]);
				session = localVars[16];
				arguments = localVars[17];
				_retval = localVars[18];
				// The slots are written again before the next script step; every step in this
				// method is wrapped in the same write, call, read-back sequence.
				localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				localVars[0] = edvClient;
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
				localVars[18] = _retval;
				// The this object and the function are captured before the argument is evaluated,
				// which matches the left-to-right evaluation of echo(edvar(...).Value) in the
				// script.
				object tableNameEchoThis = ((Microsoft.JScript.IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject();
				Microsoft.JScript.ScriptFunction tableNameEcho = echo;
				// A one-element argument array for echo, filled at index 0 once the inner lookup
				// has returned.
				object[] tableNameArgs = new object[1];
				int index = 0;
				// The nested edvar call runs in the same frame, so it gets its own write-back
				// before it runs.
				localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				localVars[0] = edvClient;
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
				localVars[18] = _retval;
				// Looks up the table-name variable. The call returns the variable object, not its
				// value; the value is read through late binding below.
				object tableNameVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) 
					engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
						".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.TABLENAME"
					}, false, false, engine);
				// The read-back follows the edvar call too, since any helper may change the shared
				// slots.
				localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				edvClient = ((EDV.EDVServer.Client) localVars[0]);
				edvSender = ((EDV.EDVServer.Variable) localVars[1]);
				edvJSData = ((EDV.EDVServer.EDVJSData) localVars[2]);
				_echocode = ((System.Text.StringBuilder) localVars[3]);
				session = localVars[16];
				arguments = localVars[17];
				_retval = localVars[18];
				// Convert.ToObject gives an object on which the named member can be found, and
				// GetNonMissingValue then reads its Value property. That value goes to echo
				// directly, and Echo turns it into text according to its type.
				tableNameValue.obj = Microsoft.JScript.Convert.ToObject(tableNameVariable, engine);
				tableNameArgs[index] = tableNameValue.GetNonMissingValue();
				Microsoft.JScript.LateBinding.CallValue(tableNameEchoThis, tableNameEcho, tableNameArgs, false, false, engine);
				localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				edvClient = ((EDV.EDVServer.Client) localVars[0]);
				edvSender = ((EDV.EDVServer.Variable) localVars[1]);
				edvJSData = ((EDV.EDVServer.EDVJSData) localVars[2]);
				_echocode = ((System.Text.StringBuilder) localVars[3]);
				session = localVars[16];
				arguments = localVars[17];
				_retval = localVars[18];
				localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				localVars[0] = edvClient;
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
				localVars[18] = _retval;
				// The literal starts with a line break, so the VALUES clause begins on a second
				// line of the statement.
				Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) 
					engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
						"\r\nVALUES ('"
					}, false, false, engine);
				localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				edvClient = ((EDV.EDVServer.Client) localVars[0]);
				edvSender = ((EDV.EDVServer.Variable) localVars[1]);
				edvJSData = ((EDV.EDVServer.EDVJSData) localVars[2]);
				_echocode = ((System.Text.StringBuilder) localVars[3]);
				session = localVars[16];
				arguments = localVars[17];
				_retval = localVars[18];
				localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				localVars[0] = edvClient;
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
				localVars[18] = _retval;
				// Same capture as for the table name: this object, function and argument slot are
				// fixed before the row id lookup runs.
				object rowIdEchoThis = ((Microsoft.JScript.IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject();
				Microsoft.JScript.ScriptFunction rowIdEcho = echo;
				object[] rowIdArgs = new object[1];
				int rowIdIndex = 0;
				localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				localVars[0] = edvClient;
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
				localVars[18] = _retval;
				// Looks up the row id variable; as before, the variable object comes back and its
				// Value is read next.
				object rowIdVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) 
					engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
						".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW.ID"
					}, false, false, engine);
				localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				edvClient = ((EDV.EDVServer.Client) localVars[0]);
				edvSender = ((EDV.EDVServer.Variable) localVars[1]);
				edvJSData = ((EDV.EDVServer.EDVJSData) localVars[2]);
				_echocode = ((System.Text.StringBuilder) localVars[3]);
				session = localVars[16];
				arguments = localVars[17];
				_retval = localVars[18];
				// Reads the id through the late-bound Value property of the returned variable.
				rowIdValue.obj = Microsoft.JScript.Convert.ToObject(rowIdVariable, engine);
				object rowId = rowIdValue.GetNonMissingValue();
				// Only a string id has its single quotes doubled, so it fits inside the quoted
				// literal opened just before. A number or any other type goes to echo unchanged
				// and Echo turns it into text. Example: "A'1" becomes "A''1", while 42 passes as
				// 42 and is echoed as "42".
				rowIdArgs[rowIdIndex] = rowId is string ? ((string) rowId).Replace("'", "''") : rowId;
				Microsoft.JScript.LateBinding.CallValue(rowIdEchoThis, rowIdEcho, rowIdArgs, false, false, engine);
				localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				edvClient = ((EDV.EDVServer.Client) localVars[0]);
				edvSender = ((EDV.EDVServer.Variable) localVars[1]);
				edvJSData = ((EDV.EDVServer.EDVJSData) localVars[2]);
				_echocode = ((System.Text.StringBuilder) localVars[3]);
				session = localVars[16];
				arguments = localVars[17];
				_retval = localVars[18];
				localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				localVars[0] = edvClient;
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
				localVars[18] = _retval;
				// Closes the id literal and opens the designation literal.
				Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) 
					engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
						"', '"
					}, false, false, engine);
				localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				edvClient = ((EDV.EDVServer.Client) localVars[0]);
				edvSender = ((EDV.EDVServer.Variable) localVars[1]);
				edvJSData = ((EDV.EDVServer.EDVJSData) localVars[2]);
				_echocode = ((System.Text.StringBuilder) localVars[3]);
				session = localVars[16];
				arguments = localVars[17];
				_retval = localVars[18];
				localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				localVars[0] = edvClient;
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
				localVars[18] = _retval;
				// The designation echo is captured first, like the two earlier value echoes.
				object designationEchoThis = ((Microsoft.JScript.IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject();
				Microsoft.JScript.ScriptFunction designationEcho = echo;
				object[] designationArgs = new object[1];
				int designationIndex = 0;
				localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				localVars[0] = edvClient;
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
				localVars[18] = _retval;
				// Looks up the designation variable.
				object designationVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) 
					engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
						".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW.DESIGNATION"
					}, false, false, engine);
				localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				edvClient = ((EDV.EDVServer.Client) localVars[0]);
				edvSender = ((EDV.EDVServer.Variable) localVars[1]);
				edvJSData = ((EDV.EDVServer.EDVJSData) localVars[2]);
				_echocode = ((System.Text.StringBuilder) localVars[3]);
				session = localVars[16];
				arguments = localVars[17];
				_retval = localVars[18];
				// Reads the designation's Value through late binding.
				designationValue.obj = Microsoft.JScript.Convert.ToObject(
					designationVariable, engine);
				// Replace is resolved by name on that Value. For a string this is String.Replace,
				// which doubles each single quote, so "l'eau" becomes "l''eau".
				designationReplace.obj = Microsoft.JScript.Convert.ToObject(
					designationValue.GetNonMissingValue(), engine);
				object escapedDesignation = designationReplace.Call(new object[] {
						"'", 
						"''"
					}, false, false, engine);
				// The read-back after each late-bound call follows the same rule as after script
				// calls.
				localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				edvClient = ((EDV.EDVServer.Client) localVars[0]);
				edvSender = ((EDV.EDVServer.Variable) localVars[1]);
				edvJSData = ((EDV.EDVServer.EDVJSData) localVars[2]);
				_echocode = ((System.Text.StringBuilder) localVars[3]);
				session = localVars[16];
				arguments = localVars[17];
				_retval = localVars[18];
				// ToUpperInvariant runs on the escaped text, and upper-casing leaves apostrophes
				// as they are, so "l''eau" becomes "L''EAU" and the doubling survives. Invariant
				// casing gives the same letters whatever the server culture.
				designationToUpperInvariant.obj = Microsoft.JScript.Convert.ToObject(
					escapedDesignation, engine);
				object upperDesignation = designationToUpperInvariant.Call(new object[0], false, false, engine);
				localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				edvClient = ((EDV.EDVServer.Client) localVars[0]);
				edvSender = ((EDV.EDVServer.Variable) localVars[1]);
				edvJSData = ((EDV.EDVServer.EDVJSData) localVars[2]);
				_echocode = ((System.Text.StringBuilder) localVars[3]);
				session = localVars[16];
				arguments = localVars[17];
				_retval = localVars[18];
				// The upper-cased, escaped designation becomes echo's only argument.
				designationArgs[designationIndex] = upperDesignation;
				Microsoft.JScript.LateBinding.CallValue(designationEchoThis, designationEcho, designationArgs, false, false, engine);
				localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				edvClient = ((EDV.EDVServer.Client) localVars[0]);
				edvSender = ((EDV.EDVServer.Variable) localVars[1]);
				edvJSData = ((EDV.EDVServer.EDVJSData) localVars[2]);
				_echocode = ((System.Text.StringBuilder) localVars[3]);
				session = localVars[16];
				arguments = localVars[17];
				_retval = localVars[18];
				localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				localVars[0] = edvClient;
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
				localVars[18] = _retval;
				// Closes the designation literal and the VALUES list; this is the last step of the
				// script.
				Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) 
					engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
						"')"
					}, false, false, engine);
				localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				edvClient = ((EDV.EDVServer.Client) localVars[0]);
				edvSender = ((EDV.EDVServer.Variable) localVars[1]);
				edvJSData = ((EDV.EDVServer.EDVJSData) localVars[2]);
				_echocode = ((System.Text.StringBuilder) localVars[3]);
				session = localVars[16];
				arguments = localVars[17];
				_retval = localVars[18];
				// When _echocode holds a builder, its text becomes the result; a null builder
				// takes the else branch and yields DBNull.Value.
				if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
				{
					localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
					localVars[0] = edvClient;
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
					localVars[18] = _retval;
					// ToString takes a copy of the text gathered so far, and this string is the
					// value returned.
					string sql = _echocode.ToString();
					localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
					edvClient = ((EDV.EDVServer.Client) localVars[0]);
					edvSender = ((EDV.EDVServer.Variable) localVars[1]);
					edvJSData = ((EDV.EDVServer.EDVJSData) localVars[2]);
					_echocode = ((System.Text.StringBuilder) localVars[3]);
					session = localVars[16];
					arguments = localVars[17];
					_retval = localVars[18];
					// Assigned after the read-back, which would otherwise reset _retval from slot
					// 18.
					_retval = sql;
				}
				else
				{
					// DBNull.Value stands for an empty result here, matching the null-like value
					// JScript uses.
					_retval = System.DBNull.Value;
				}
				// The final write-back stores the result in slot 18, the frame's return value,
				// before the frame is popped.
				localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				localVars[0] = edvClient;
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
				localVars[18] = _retval;
				// Returns the SQL text, or DBNull.Value from the else branch above.
				return _retval;
			}
			finally
			{
				// Pops the frame pushed at the start, both on success and when an exception is
				// thrown.
				engine.PopScriptObject();
			}
		}
		
		/// <summary>
		/// Echo turns expr into text by its JScript typeof and appends it to the builder kept in
		/// slot 3 of the calling frame, creating the builder on first use. Strings pass as they
		/// are, booleans become "true" or "false", dates use ToString, undefined and null become
		/// empty, and anything else uses its ToString; for example, 42 gives "42". With newLine
		/// true a line break follows the text.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
		{
			// Echo is static and has no frame of its own, so the parent of the stack top is the
			// frame that Where pushed; its slot 3 holds the shared builder.
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			System.Text.StringBuilder _echocode = ((System.Text.StringBuilder) ((Microsoft.JScript.StackFrame) frame).localVars[3]);
			frame.GetParent();
			// Late-bound ToString calls, one for dates and one for other values.
			Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
			// typeof decides the conversion; a string skips all the branches below.
			string type = Microsoft.JScript.Typeof.JScriptTypeof(expr);
			if (!string.Equals(type, "string"))
			{
				if (string.Equals(type, "boolean"))
				{
					// Booleans are spelled as words rather than formatted by the runtime.
					expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
				}
				else if (string.Equals(type, "datetime"))
				{
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = dateToString.Call(
						new object[0], false, false, v);
				}
				else if (string.Equals(type, "undefined"))
				{
					// An undefined value adds nothing to the text.
					expr = "";
				}
				else
				{
					object text;
					// Null and DBNull both compare equal here, so both give empty text and
					// ToString is never called on a missing value.
					if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) text = ""; else
					{
						valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						text = valueToString.Call(
							new object[0], false, false, v);
					}
					expr = text;
				}
			}
			// This is the only place the builder is created; later calls find it in slot 3.
			if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
			{
				_echocode = new System.Text.StringBuilder();
			}
			// With newLine true, AppendLine adds the environment's line break after the text.
			// Without it the text is appended alone, which is how Where joins its fragments with
			// no separators.
			if (newLine)
			{
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else
			{
				_echocode.Append(expr);
			}
			// Storing the builder back into slot 3 of the calling frame is what lets Where, and
			// later Echo calls, see a builder created here. Without it each call would start a new
			// builder that is then lost.
			Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame) endFrame).localVars[3] = _echocode;
			endFrame.GetParent();
		}
		
		/// <summary>
		/// Runs another variable's code through edvServer.edvcode and echoes the outcome. args is
		/// wrapped in a new EDVJSData when given, and the caller's edvJSData is used otherwise. The
		/// return value stays null; output goes only through echo into the shared builder.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			// Reads the client, the data and the echo function from slots 0, 2 and 4 of the
			// calling frame.
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame) frame).localVars;
			string _retval = default(string);
			Microsoft.JScript.ScriptFunction echo;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) localVars[2]);
			echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(localVars[4], v);
			frame.GetParent();
			// The three values are written back to the calling frame before echo runs, since echo
			// reads that same frame.
			Microsoft.JScript.ScriptObject frameBeforeEcho = v.ScriptObjectStackTop().GetParent();
			object[] localsBeforeEcho = ((Microsoft.JScript.StackFrame) frameBeforeEcho).localVars;
			localsBeforeEcho[0] = edvClient;
			localsBeforeEcho[2] = edvJSData;
			localsBeforeEcho[4] = echo;
			frameBeforeEcho.GetParent();
			// edvcode runs first, as the argument, and echo appends its result.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) 
				v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
					EDV.EDVServer.edvServer.edvcode(
						pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)
				}, false, 
				false, v);
			// After echo the three slots are read back and then written again, which leaves the
			// calling frame as echo left it.
			Microsoft.JScript.ScriptObject frameAfterEcho = v.ScriptObjectStackTop().GetParent();
			object[] localsAfterEcho = ((Microsoft.JScript.StackFrame) frameAfterEcho).localVars;
			edvClient = ((EDV.EDVServer.Client) localsAfterEcho[0]);
			edvJSData = ((EDV.EDVServer.EDVJSData) localsAfterEcho[2]);
			echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(localsAfterEcho[4], v);
			frameAfterEcho.GetParent();
			Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
			object[] endLocals = ((Microsoft.JScript.StackFrame) endFrame).localVars;
			endLocals[0] = edvClient;
			endLocals[2] = edvJSData;
			endLocals[4] = echo;
			endFrame.GetParent();
			return _retval;
		}
		
		/// <summary>
		/// Two-step lookup: the variable named pvarlink holds a variable path as its value, and
		/// psubvar is appended to that path unless it is empty or already ends the path. The code
		/// at the resulting path is then run and echoed. Example: a link value ".A.B" with psubvar
		/// ".C" gives ".A.B.C", while a link value ".A.B.C" with ".C" stays ".A.B.C".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame) frame).localVars;
			object varName;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) localVars[2]);
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(
				localVars[4], v);
			frame.GetParent();
			Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith");
			// The linked variable's Value is turned into the path string through a late-bound
			// ToString.
			linkToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(
				pvarlink, edvClient, edvJSData).Value, v);
			varName = linkToString.Call(new object[0], false, 
				false, v);
			// A null or empty psubvar coerces to false, so the path is left exactly as read.
			if ((bool) Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
			{
				endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				// EndsWith is late bound on the path string, and psubvar is concatenated only when
				// it returns false.
				if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[] {
					psubvar
				}, false, false, v), true))
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			// Slots 0, 2 and 4 are written back before echo runs, as in EdvEchoCode.
			Microsoft.JScript.ScriptObject frameBeforeEcho = v.ScriptObjectStackTop().GetParent();
			object[] localsBeforeEcho = ((Microsoft.JScript.StackFrame) frameBeforeEcho).localVars;
			localsBeforeEcho[0] = edvClient;
			localsBeforeEcho[2] = edvJSData;
			localsBeforeEcho[4] = echo;
			frameBeforeEcho.GetParent();
			// Echoes the result of running the code at the resolved path.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) 
				v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
					EDV.EDVServer.edvServer.edvcode(
						varName, edvClient, edvJSData)
				}, false, 
				false, v);
			Microsoft.JScript.ScriptObject frameAfterEcho = v.ScriptObjectStackTop().GetParent();
			object[] localsAfterEcho = ((Microsoft.JScript.StackFrame) frameAfterEcho).localVars;
			edvClient = ((EDV.EDVServer.Client) localsAfterEcho[0]);
			edvJSData = ((EDV.EDVServer.EDVJSData) localsAfterEcho[2]);
			echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(localsAfterEcho[4], v);
			frameAfterEcho.GetParent();
			Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
			object[] endLocals = ((Microsoft.JScript.StackFrame) endFrame).localVars;
			endLocals[0] = edvClient;
			endLocals[2] = edvJSData;
			endLocals[4] = echo;
			endFrame.GetParent();
		}
		
		/// <summary>
		/// Works like EdvEchoCodeLinked but returns the edvcode result instead of echoing it, and
		/// appends psubvar without checking the ending. So ".A.B" with ".C" gives ".A.B.C", and
		/// ".A.B.C" with ".C" gives ".A.B.C.C". A null psubvar adds nothing, since string.Concat
		/// treats null as empty.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame) frame).localVars;
			object _retval;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) localVars[2]);
			frame.GetParent();
			Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
			linkToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(
				pvarlink, edvClient, edvJSData).Value, v);
			// The link value goes through ToString and JScript string conversion before
			// concatenation, so non-string values also produce a path.
			_retval = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[0], 
				false, false, v), true), psubvar), edvClient, edvJSData);
			// Writes slots 0 and 2 back to the calling frame.
			Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
			object[] endLocals = ((Microsoft.JScript.StackFrame) endFrame).localVars;
			endLocals[0] = edvClient;
			endLocals[2] = edvJSData;
			endFrame.GetParent();
			return _retval;
		}
		
		/// <summary>
		/// With a sender, the name is looked up through the sender's indexer; otherwise it goes
		/// through edvServer.edvar with the caller's client and data from slots 0 and 2. Where
		/// resolves each of its three paths through this method.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, 
														string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame) frame).localVars;
			EDV.EDVInterfaces.IVariable _retval;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) localVars[2]);
			frame.GetParent();
			// A null sender takes the server lookup branch.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				_retval = edvSender[varName];
			}
			else
			{
				_retval = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			// The write-back of slots 0 and 2 mirrors the read at the start and leaves the calling
			// frame holding the same client and data.
			Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
			object[] endLocals = ((Microsoft.JScript.StackFrame) endFrame).localVars;
			endLocals[0] = edvClient;
			endLocals[2] = edvJSData;
			endFrame.GetParent();
			return _retval;
		}
		
		/// <summary>
		/// Does two lookups: the first variable's Value, turned into a string, is the name of the
		/// variable returned. Example: if the variable at varLinkName has Value ".X.Y", the
		/// variable at ".X.Y" is returned.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, 
														string varLinkName)
		{
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame) frame).localVars;
			EDV.EDVInterfaces.IVariable _retval;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) localVars[2]);
			frame.GetParent();
			Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
			linkToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(
				varLinkName, edvClient, edvJSData).Value, v);
			_retval = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkToString.Call(
				new object[0], false, false, v), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
			object[] endLocals = ((Microsoft.JScript.StackFrame) endFrame).localVars;
			endLocals[0] = edvClient;
			endLocals[2] = edvJSData;
			endFrame.GetParent();
			return _retval;
		}
		
		/// <summary>
		/// Returns the Value of the named variable, looked up with the caller's client and data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame) frame).localVars;
			object _retval;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) localVars[2]);
			frame.GetParent();
			_retval = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
			object[] endLocals = ((Microsoft.JScript.StackFrame) endFrame).localVars;
			endLocals[0] = edvClient;
			endLocals[2] = edvJSData;
			endFrame.GetParent();
			return _retval;
		}
		
		/// <summary>
		/// Reads ValueSerialized and returns DBNull.Value in its place when its run-time type is an
		/// array (for example a byte[]); any other value is returned as it is.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame) frame).localVars;
			object value;
			object _retval;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) localVars[2]);
			frame.GetParent();
			Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			// GetType and then the IsArray property are reached through late binding, and the flag
			// is converted to a boolean.
			getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, 
				v), v);
			_retval = Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true) ? System.DBNull.Value : value;
			Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
			object[] endLocals = ((Microsoft.JScript.StackFrame) endFrame).localVars;
			endLocals[0] = edvClient;
			endLocals[2] = edvJSData;
			endFrame.GetParent();
			return _retval;
		}
		
		/// <summary>
		/// Returns the Name of the variable found the same way as EdvVar: through the sender's
		/// indexer when a sender is given, and through edvServer.edvar otherwise.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, 
														EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame) frame).localVars;
			string _retval;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) localVars[2]);
			frame.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				_retval = edvSender[varName].Name;
			}
			else
			{
				_retval = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
			object[] endLocals = ((Microsoft.JScript.StackFrame) endFrame).localVars;
			endLocals[0] = edvClient;
			endLocals[2] = edvJSData;
			endFrame.GetParent();
			return _retval;
		}
		
		/// <summary>
		/// Builds a variable from source with Variable.FromModel. When newName is given, the
		/// client's Clone makes a copy under that name and the copy is returned. Only slot 0 is
		/// read, since no EDVJSData is needed.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, 
														object source, string newName)
		{
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame) frame).localVars;
			EDV.EDVInterfaces.IVariable _retval;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) localVars[0]);
			frame.GetParent();
			// A null newName returns the model-built variable without cloning it.
			if (newName == null)
			{
				_retval = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				_retval = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
			object[] endLocals = ((Microsoft.JScript.StackFrame) endFrame).localVars;
			endLocals[0] = edvClient;
			endFrame.GetParent();
			return _retval;
		}
		
		/// <summary>
		/// Runs edvServer.edvcode on pvar and returns its result. Non-null args are wrapped in a
		/// fresh EDVJSData, and null args reuse the caller's data from slot 2.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame) frame).localVars;
			object _retval;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) localVars[2]);
			frame.GetParent();
			_retval = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(
				args) : edvJSData);
			Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
			object[] endLocals = ((Microsoft.JScript.StackFrame) endFrame).localVars;
			endLocals[0] = edvClient;
			endLocals[2] = edvJSData;
			endFrame.GetParent();
			return _retval;
		}
		
		/// <summary>
		/// Repeatedly hands control to EDVDebug.Pause and evaluates each string it returns, sending
		/// the result back on the next call; a null return ends the loop. Because this method has
		/// its own frame, its seven slots hold line, localValues, thisObject, toEval, the message,
		/// the return value and edvJSData.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, 
														object thisObject)
		{
			// message and returnValue mirror slots 4 and 5 of this method's own frame.
			object message = null;
			object returnValue = null;
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) 
				frame).localVars[2]);
			frame.GetParent();
			// Each pass passes the debug id (0 when edvJSData is null), the line, the latest
			// localValues, and thisObject, or this method's this when thisObject is null. A string
			// result is evaluated and the loop repeats.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0, 
				line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? 
					thisObject : @this)) != null)
			{
				try
				{
					// Before the evaluation, edvJSData goes to the caller's frame and all seven
					// values go to this method's own frame at the top of the stack, so the
					// evaluated text can read and assign them by name.
					Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame) outerFrame).localVars[2] = edvJSData;
					outerFrame.GetParent();
					object[] pauseLocals = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
					pauseLocals[0] = line;
					pauseLocals[1] = localValues;
					pauseLocals[2] = thisObject;
					pauseLocals[3] = toEval;
					pauseLocals[4] = message;
					pauseLocals[5] = returnValue;
					pauseLocals[6] = edvJSData;
					// The text is evaluated in engine v, on the current script stack, so it sees
					// the frames just written.
					object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// The slots are read back because the evaluated code may have changed them,
					// and line is coerced back to an int.
					Microsoft.JScript.ScriptObject outerFrameAfterEval = v.ScriptObjectStackTop().GetParent();
					edvJSData = ((EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) outerFrameAfterEval).localVars[2]);
					outerFrameAfterEval.GetParent();
					object[] pauseLocalsAfterEval = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
					line = (int) Microsoft.JScript.Convert.Coerce2(pauseLocalsAfterEval[0], System.TypeCode.Int32, false);
					localValues = pauseLocalsAfterEval[1];
					thisObject = pauseLocalsAfterEval[2];
					toEval = Microsoft.JScript.Convert.ToString(pauseLocalsAfterEval[3], true);
					message = pauseLocalsAfterEval[4];
					returnValue = pauseLocalsAfterEval[5];
					edvJSData = ((EDV.EDVServer.EDVJSData) pauseLocalsAfterEval[6]);
					// The evaluation result replaces localValues, which is what the next Pause
					// call receives; for example, the text "1+1" sends 2 back.
					localValues = evalResult;
				}
				catch (System.Exception ex)
				{
					// Any exception is turned into its script value and sent back as "Error : "
					// followed by its text, and the loop goes on.
					message = Microsoft.JScript.Try.JScriptExceptionValue(ex, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(message, true);
				}
			}
			// The final write-back leaves both frames holding the values from the last evaluation.
			Microsoft.JScript.ScriptObject outerFrameAtEnd = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame) outerFrameAtEnd).localVars[2] = edvJSData;
			outerFrameAtEnd.GetParent();
			object[] pauseLocalsAtEnd = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
			pauseLocalsAtEnd[0] = line;
			pauseLocalsAtEnd[1] = localValues;
			pauseLocalsAtEnd[2] = thisObject;
			pauseLocalsAtEnd[3] = toEval;
			pauseLocalsAtEnd[4] = message;
			pauseLocalsAtEnd[5] = returnValue;
			pauseLocalsAtEnd[6] = edvJSData;
		}
	}
}
