namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B 
{
	using System;
	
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
				base.me = (EDV.EDVServer.Variable) (parent = v.Parent);
				if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
				{
					return;
				}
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
			object _retval = null;
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine) this).GetEngine();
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
			try
			{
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
				System.Text.StringBuilder _echocode;
				object session;
				object arguments;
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
				_echocode = null;
				session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
				arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null
				;
				object[] temp = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				temp[0] = edvClient;
				temp[1] = edvSender;
				temp[2] = edvJSData;
				temp[3] = _echocode;
				temp[4] = echo;
				temp[5] = edvechocode;
				temp[6] = edvechocodelinked;
				temp[7] = edvcodelinked;
				temp[8] = edvar;
				temp[9] = edvarlinked;
				temp[10] = edvarvalue;
				temp[11] = edvarvalueserialized;
				temp[12] = edvarname;
				temp[13] = edvnew;
				temp[14] = edvcode;
				temp[15] = edvDebugPause;
				temp[16] = session;
				temp[17] = arguments;
				temp[18] = _retval;
				Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) 
					engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
						"INSERT INTO "
					}, false, false, engine);
				object[] temp1 = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				edvClient = ((EDV.EDVServer.Client) temp1[0]);
				edvSender = ((EDV.EDVServer.Variable) temp1[1]);
				edvJSData = ((EDV.EDVServer.EDVJSData) temp1[2]);
				_echocode = ((System.Text.StringBuilder) temp1[3]);
				session = temp1[16];
				arguments = temp1[17];
				_retval = temp1[18];
				object[] temp2 = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				temp2[0] = edvClient;
				temp2[1] = edvSender;
				temp2[2] = edvJSData;
				temp2[3] = _echocode;
				temp2[4] = echo;
				temp2[5] = edvechocode;
				temp2[6] = edvechocodelinked;
				temp2[7] = edvcodelinked;
				temp2[8] = edvar;
				temp2[9] = edvarlinked;
				temp2[10] = edvarvalue;
				temp2[11] = edvarvalueserialized;
				temp2[12] = edvarname;
				temp2[13] = edvnew;
				temp2[14] = edvcode;
				temp2[15] = edvDebugPause;
				temp2[16] = session;
				temp2[17] = arguments;
				temp2[18] = _retval;
				object obj1 = ((Microsoft.JScript.IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject();
				Microsoft.JScript.ScriptFunction func2 = echo;
				object[] args2 = new object[1];
				object[] temp3 = args2;
				int index = 0;
				Microsoft.JScript.LateBinding obj3 = tableNameValue;
				Microsoft.JScript.LateBinding obj4 = tableNameValue;
				object[] temp4 = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				temp4[0] = edvClient;
				temp4[1] = edvSender;
				temp4[2] = edvJSData;
				temp4[3] = _echocode;
				temp4[4] = echo;
				temp4[5] = edvechocode;
				temp4[6] = edvechocodelinked;
				temp4[7] = edvcodelinked;
				temp4[8] = edvar;
				temp4[9] = edvarlinked;
				temp4[10] = edvarvalue;
				temp4[11] = edvarvalueserialized;
				temp4[12] = edvarname;
				temp4[13] = edvnew;
				temp4[14] = edvcode;
				temp4[15] = edvDebugPause;
				temp4[16] = session;
				temp4[17] = arguments;
				temp4[18] = _retval;
				object obj5 = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) 
					engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
						".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.TABLENAME"
					}, false, false, engine);
				object[] temp5 = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				edvClient = ((EDV.EDVServer.Client) temp5[0]);
				edvSender = ((EDV.EDVServer.Variable) temp5[1]);
				edvJSData = ((EDV.EDVServer.EDVJSData) temp5[2]);
				_echocode = ((System.Text.StringBuilder) temp5[3]);
				session = temp5[16];
				arguments = temp5[17];
				_retval = temp5[18];
				obj4.obj = Microsoft.JScript.Convert.ToObject(obj5, engine);
				temp3[index] = obj3.GetNonMissingValue();
				Microsoft.JScript.LateBinding.CallValue(obj1, func2, args2, false, false, engine);
				object[] temp6 = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				edvClient = ((EDV.EDVServer.Client) temp6[0]);
				edvSender = ((EDV.EDVServer.Variable) temp6[1]);
				edvJSData = ((EDV.EDVServer.EDVJSData) temp6[2]);
				_echocode = ((System.Text.StringBuilder) temp6[3]);
				session = temp6[16];
				arguments = temp6[17];
				_retval = temp6[18];
				object[] temp7 = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				temp7[0] = edvClient;
				temp7[1] = edvSender;
				temp7[2] = edvJSData;
				temp7[3] = _echocode;
				temp7[4] = echo;
				temp7[5] = edvechocode;
				temp7[6] = edvechocodelinked;
				temp7[7] = edvcodelinked;
				temp7[8] = edvar;
				temp7[9] = edvarlinked;
				temp7[10] = edvarvalue;
				temp7[11] = edvarvalueserialized;
				temp7[12] = edvarname;
				temp7[13] = edvnew;
				temp7[14] = edvcode;
				temp7[15] = edvDebugPause;
				temp7[16] = session;
				temp7[17] = arguments;
				temp7[18] = _retval;
				Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) 
					engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
						"\r\nVALUES ('"
					}, false, false, engine);
				object[] temp8 = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				edvClient = ((EDV.EDVServer.Client) temp8[0]);
				edvSender = ((EDV.EDVServer.Variable) temp8[1]);
				edvJSData = ((EDV.EDVServer.EDVJSData) temp8[2]);
				_echocode = ((System.Text.StringBuilder) temp8[3]);
				session = temp8[16];
				arguments = temp8[17];
				_retval = temp8[18];
				object[] temp9 = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				temp9[0] = edvClient;
				temp9[1] = edvSender;
				temp9[2] = edvJSData;
				temp9[3] = _echocode;
				temp9[4] = echo;
				temp9[5] = edvechocode;
				temp9[6] = edvechocodelinked;
				temp9[7] = edvcodelinked;
				temp9[8] = edvar;
				temp9[9] = edvarlinked;
				temp9[10] = edvarvalue;
				temp9[11] = edvarvalueserialized;
				temp9[12] = edvarname;
				temp9[13] = edvnew;
				temp9[14] = edvcode;
				temp9[15] = edvDebugPause;
				temp9[16] = session;
				temp9[17] = arguments;
				temp9[18] = _retval;
				object obj8 = ((Microsoft.JScript.IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject();
				Microsoft.JScript.ScriptFunction func9 = echo;
				object[] args9 = new object[1];
				object[] temp10 = args9;
				int index1 = 0;
				Microsoft.JScript.LateBinding obj10 = rowIdValue;
				Microsoft.JScript.LateBinding obj11 = rowIdValue;
				object[] temp11 = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				temp11[0] = edvClient;
				temp11[1] = edvSender;
				temp11[2] = edvJSData;
				temp11[3] = _echocode;
				temp11[4] = echo;
				temp11[5] = edvechocode;
				temp11[6] = edvechocodelinked;
				temp11[7] = edvcodelinked;
				temp11[8] = edvar;
				temp11[9] = edvarlinked;
				temp11[10] = edvarvalue;
				temp11[11] = edvarvalueserialized;
				temp11[12] = edvarname;
				temp11[13] = edvnew;
				temp11[14] = edvcode;
				temp11[15] = edvDebugPause;
				temp11[16] = session;
				temp11[17] = arguments;
				temp11[18] = _retval;
				object obj15 = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) 
					engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
						".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW.ID"
					}, false, false, engine);
				object[] temp12 = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				edvClient = ((EDV.EDVServer.Client) temp12[0]);
				edvSender = ((EDV.EDVServer.Variable) temp12[1]);
				edvJSData = ((EDV.EDVServer.EDVJSData) temp12[2]);
				_echocode = ((System.Text.StringBuilder) temp12[3]);
				session = temp12[16];
				arguments = temp12[17];
				_retval = temp12[18];
				obj11.obj = Microsoft.JScript.Convert.ToObject(obj15, engine);
				object rowId = obj10.GetNonMissingValue();
				temp10[index1] = rowId is string ? ((string) rowId).Replace("'", "''") : rowId;
				Microsoft.JScript.LateBinding.CallValue(obj8, func9, args9, false, false, engine);
				object[] temp13 = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				edvClient = ((EDV.EDVServer.Client) temp13[0]);
				edvSender = ((EDV.EDVServer.Variable) temp13[1]);
				edvJSData = ((EDV.EDVServer.EDVJSData) temp13[2]);
				_echocode = ((System.Text.StringBuilder) temp13[3]);
				session = temp13[16];
				arguments = temp13[17];
				_retval = temp13[18];
				object[] temp14 = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				temp14[0] = edvClient;
				temp14[1] = edvSender;
				temp14[2] = edvJSData;
				temp14[3] = _echocode;
				temp14[4] = echo;
				temp14[5] = edvechocode;
				temp14[6] = edvechocodelinked;
				temp14[7] = edvcodelinked;
				temp14[8] = edvar;
				temp14[9] = edvarlinked;
				temp14[10] = edvarvalue;
				temp14[11] = edvarvalueserialized;
				temp14[12] = edvarname;
				temp14[13] = edvnew;
				temp14[14] = edvcode;
				temp14[15] = edvDebugPause;
				temp14[16] = session;
				temp14[17] = arguments;
				temp14[18] = _retval;
				Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) 
					engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
						"', '"
					}, false, false, engine);
				object[] temp15 = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				edvClient = ((EDV.EDVServer.Client) temp15[0]);
				edvSender = ((EDV.EDVServer.Variable) temp15[1]);
				edvJSData = ((EDV.EDVServer.EDVJSData) temp15[2]);
				_echocode = ((System.Text.StringBuilder) temp15[3]);
				session = temp15[16];
				arguments = temp15[17];
				_retval = temp15[18];
				object[] temp16 = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				temp16[0] = edvClient;
				temp16[1] = edvSender;
				temp16[2] = edvJSData;
				temp16[3] = _echocode;
				temp16[4] = echo;
				temp16[5] = edvechocode;
				temp16[6] = edvechocodelinked;
				temp16[7] = edvcodelinked;
				temp16[8] = edvar;
				temp16[9] = edvarlinked;
				temp16[10] = edvarvalue;
				temp16[11] = edvarvalueserialized;
				temp16[12] = edvarname;
				temp16[13] = edvnew;
				temp16[14] = edvcode;
				temp16[15] = edvDebugPause;
				temp16[16] = session;
				temp16[17] = arguments;
				temp16[18] = _retval;
				object obj19 = ((Microsoft.JScript.IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject();
				Microsoft.JScript.ScriptFunction func20 = echo;
				object[] args20 = new object[1];
				object[] temp17 = args20;
				int temp18 = 0;
				object[] temp19 = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				temp19[0] = edvClient;
				temp19[1] = edvSender;
				temp19[2] = edvJSData;
				temp19[3] = _echocode;
				temp19[4] = echo;
				temp19[5] = edvechocode;
				temp19[6] = edvechocodelinked;
				temp19[7] = edvcodelinked;
				temp19[8] = edvar;
				temp19[9] = edvarlinked;
				temp19[10] = edvarvalue;
				temp19[11] = edvarvalueserialized;
				temp19[12] = edvarname;
				temp19[13] = edvnew;
				temp19[14] = edvcode;
				temp19[15] = edvDebugPause;
				temp19[16] = session;
				temp19[17] = arguments;
				temp19[18] = _retval;
				object obj32 = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) 
					engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
						".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW.DESIGNATION"
					}, false, false, engine);
				object[] temp20 = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				edvClient = ((EDV.EDVServer.Client) temp20[0]);
				edvSender = ((EDV.EDVServer.Variable) temp20[1]);
				edvJSData = ((EDV.EDVServer.EDVJSData) temp20[2]);
				_echocode = ((System.Text.StringBuilder) temp20[3]);
				session = temp20[16];
				arguments = temp20[17];
				_retval = temp20[18];
				designationValue.obj = Microsoft.JScript.Convert.ToObject(
					obj32, engine);
				designationReplace.obj = Microsoft.JScript.Convert.ToObject(
					designationValue.GetNonMissingValue(), engine);
				object obj35 = designationReplace.Call(new object[] {
						"'", 
						"''"
					}, false, false, engine);
				object[] temp21 = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				edvClient = ((EDV.EDVServer.Client) temp21[0]);
				edvSender = ((EDV.EDVServer.Variable) temp21[1]);
				edvJSData = ((EDV.EDVServer.EDVJSData) temp21[2]);
				_echocode = ((System.Text.StringBuilder) temp21[3]);
				session = temp21[16];
				arguments = temp21[17];
				_retval = temp21[18];
				designationToUpperInvariant.obj = Microsoft.JScript.Convert.ToObject(
					obj35, engine);
				object obj37 = designationToUpperInvariant.Call(new object[0], false, false, engine);
				object[] temp22 = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				edvClient = ((EDV.EDVServer.Client) temp22[0]);
				edvSender = ((EDV.EDVServer.Variable) temp22[1]);
				edvJSData = ((EDV.EDVServer.EDVJSData) temp22[2]);
				_echocode = ((System.Text.StringBuilder) temp22[3]);
				session = temp22[16];
				arguments = temp22[17];
				_retval = temp22[18];
				temp17[temp18] = obj37;
				Microsoft.JScript.LateBinding.CallValue(obj19, func20, args20, false, false, engine);
				object[] temp23 = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				edvClient = ((EDV.EDVServer.Client) temp23[0]);
				edvSender = ((EDV.EDVServer.Variable) temp23[1]);
				edvJSData = ((EDV.EDVServer.EDVJSData) temp23[2]);
				_echocode = ((System.Text.StringBuilder) temp23[3]);
				session = temp23[16];
				arguments = temp23[17];
				_retval = temp23[18];
				object[] temp24 = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				temp24[0] = edvClient;
				temp24[1] = edvSender;
				temp24[2] = edvJSData;
				temp24[3] = _echocode;
				temp24[4] = echo;
				temp24[5] = edvechocode;
				temp24[6] = edvechocodelinked;
				temp24[7] = edvcodelinked;
				temp24[8] = edvar;
				temp24[9] = edvarlinked;
				temp24[10] = edvarvalue;
				temp24[11] = edvarvalueserialized;
				temp24[12] = edvarname;
				temp24[13] = edvnew;
				temp24[14] = edvcode;
				temp24[15] = edvDebugPause;
				temp24[16] = session;
				temp24[17] = arguments;
				temp24[18] = _retval;
				Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) 
					engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
						"')"
					}, false, false, engine);
				object[] temp25 = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				edvClient = ((EDV.EDVServer.Client) temp25[0]);
				edvSender = ((EDV.EDVServer.Variable) temp25[1]);
				edvJSData = ((EDV.EDVServer.EDVJSData) temp25[2]);
				_echocode = ((System.Text.StringBuilder) temp25[3]);
				session = temp25[16];
				arguments = temp25[17];
				_retval = temp25[18];
				if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
				{
					object[] temp26 = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
					temp26[0] = edvClient;
					temp26[1] = edvSender;
					temp26[2] = edvJSData;
					temp26[3] = _echocode;
					temp26[4] = echo;
					temp26[5] = edvechocode;
					temp26[6] = edvechocodelinked;
					temp26[7] = edvcodelinked;
					temp26[8] = edvar;
					temp26[9] = edvarlinked;
					temp26[10] = edvarvalue;
					temp26[11] = edvarvalueserialized;
					temp26[12] = edvarname;
					temp26[13] = edvnew;
					temp26[14] = edvcode;
					temp26[15] = edvDebugPause;
					temp26[16] = session;
					temp26[17] = arguments;
					temp26[18] = _retval;
					string temp27 = _echocode.ToString();
					object[] temp28 = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
					edvClient = ((EDV.EDVServer.Client) temp28[0]);
					edvSender = ((EDV.EDVServer.Variable) temp28[1]);
					edvJSData = ((EDV.EDVServer.EDVJSData) temp28[2]);
					_echocode = ((System.Text.StringBuilder) temp28[3]);
					session = temp28[16];
					arguments = temp28[17];
					_retval = temp28[18];
					_retval = temp27;
				}
				else
				{
					_retval = System.DBNull.Value;
				}
				object[] temp29 = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				temp29[0] = edvClient;
				temp29[1] = edvSender;
				temp29[2] = edvJSData;
				temp29[3] = _echocode;
				temp29[4] = echo;
				temp29[5] = edvechocode;
				temp29[6] = edvechocodelinked;
				temp29[7] = edvcodelinked;
				temp29[8] = edvar;
				temp29[9] = edvarlinked;
				temp29[10] = edvarvalue;
				temp29[11] = edvarvalueserialized;
				temp29[12] = edvarname;
				temp29[13] = edvnew;
				temp29[14] = edvcode;
				temp29[15] = edvDebugPause;
				temp29[16] = session;
				temp29[17] = arguments;
				temp29[18] = _retval;
				return _retval;
			}
			finally
			{
				engine.PopScriptObject();
			}
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
		{
			Microsoft.JScript.ScriptObject temp30 = v.ScriptObjectStackTop().GetParent();
			System.Text.StringBuilder _echocode = ((System.Text.StringBuilder) ((Microsoft.JScript.StackFrame) temp30).localVars[3]);
			temp30.GetParent();
			Microsoft.JScript.LateBinding temp31 = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding temp32 = new Microsoft.JScript.LateBinding("ToString");
			string temp34 = Microsoft.JScript.Typeof.JScriptTypeof(expr);
			if (!string.Equals(temp34, "string"))
			{
				if (string.Equals(temp34, "boolean"))
				{
					expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
				}
				else if (string.Equals(temp34, "datetime"))
				{
					temp31.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = temp31.Call(
						new object[0], false, false, v);
				}
				else if (string.Equals(temp34, "undefined"))
				{
					expr = "";
				}
				else
				{
					object temp36;
					if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) temp36 = ""; else
					{
						temp32.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						temp36 = temp32.Call(
							new object[0], false, false, v);
					}
					expr = temp36;
				}
			}
			if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
			{
				_echocode = new System.Text.StringBuilder();
			}
			if (newLine)
			{
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else
			{
				_echocode.Append(expr);
			}
			Microsoft.JScript.ScriptObject temp37 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame) temp37).localVars[3] = _echocode;
			temp37.GetParent();
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			Microsoft.JScript.ScriptObject temp30 = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame) temp30).localVars;
			string _retval = default(string);
			Microsoft.JScript.ScriptFunction echo;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) localVars[2]);
			echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(localVars[4], v);
			temp30.GetParent();
			Microsoft.JScript.ScriptObject temp35 = v.ScriptObjectStackTop().GetParent();
			object[] temp36 = ((Microsoft.JScript.StackFrame) temp35).localVars;
			temp36[0] = edvClient;
			temp36[2] = edvJSData;
			temp36[4] = echo;
			temp35.GetParent();
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) 
				v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
					EDV.EDVServer.edvServer.edvcode(
						pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)
				}, false, 
				false, v);
			Microsoft.JScript.ScriptObject temp37 = v.ScriptObjectStackTop().GetParent();
			object[] temp38 = ((Microsoft.JScript.StackFrame) temp37).localVars;
			edvClient = ((EDV.EDVServer.Client) temp38[0]);
			edvJSData = ((EDV.EDVServer.EDVJSData) temp38[2]);
			echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(temp38[4], v);
			temp37.GetParent();
			Microsoft.JScript.ScriptObject temp39 = v.ScriptObjectStackTop().GetParent();
			object[] temp40 = ((Microsoft.JScript.StackFrame) temp39).localVars;
			temp40[0] = edvClient;
			temp40[2] = edvJSData;
			temp40[4] = echo;
			temp39.GetParent();
			return _retval;
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			Microsoft.JScript.ScriptObject temp30 = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame) temp30).localVars;
			object varName;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) localVars[2]);
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(
				localVars[4], v);
			temp30.GetParent();
			Microsoft.JScript.LateBinding temp38 = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding temp39 = new Microsoft.JScript.LateBinding("EndsWith");
			temp38.obj = Microsoft.JScript.Convert.ToObject((object) EDV.EDVServer.edvServer.edvar(
				pvarlink, edvClient, edvJSData).Value, v);
			varName = temp38.Call(new object[0], false, 
				false, v);
			if ((bool) Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
			{
				temp39.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				if (!Microsoft.JScript.Convert.ToBoolean(temp39.Call(new object[] {
					psubvar
				}, false, false, v), true))
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			Microsoft.JScript.ScriptObject temp44 = v.ScriptObjectStackTop().GetParent();
			object[] temp45 = ((Microsoft.JScript.StackFrame) temp44).localVars;
			temp45[0] = edvClient;
			temp45[2] = edvJSData;
			temp45[4] = echo;
			temp44.GetParent();
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) 
				v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
					EDV.EDVServer.edvServer.edvcode(
						varName, edvClient, edvJSData)
				}, false, 
				false, v);
			Microsoft.JScript.ScriptObject temp46 = v.ScriptObjectStackTop().GetParent();
			object[] temp47 = ((Microsoft.JScript.StackFrame) temp46).localVars;
			edvClient = ((EDV.EDVServer.Client) temp47[0]);
			edvJSData = ((EDV.EDVServer.EDVJSData) temp47[2]);
			echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(temp47[4], v);
			temp46.GetParent();
			Microsoft.JScript.ScriptObject temp48 = v.ScriptObjectStackTop().GetParent();
			object[] temp49 = ((Microsoft.JScript.StackFrame) temp48).localVars;
			temp49[0] = edvClient;
			temp49[2] = edvJSData;
			temp49[4] = echo;
			temp48.GetParent();
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			Microsoft.JScript.ScriptObject temp30 = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame) temp30).localVars;
			object _retval;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) localVars[2]);
			temp30.GetParent();
			Microsoft.JScript.LateBinding temp43 = new Microsoft.JScript.LateBinding("ToString");
			temp43.obj = Microsoft.JScript.Convert.ToObject((object) EDV.EDVServer.edvServer.edvar(
				pvarlink, edvClient, edvJSData).Value, v);
			_retval = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(temp43.Call(new object[0], 
				false, false, v), true), psubvar), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject temp44 = v.ScriptObjectStackTop().GetParent();
			object[] temp45 = ((Microsoft.JScript.StackFrame) temp44).localVars;
			temp45[0] = edvClient;
			temp45[2] = edvJSData;
			temp44.GetParent();
			return _retval;
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, 
														string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject temp30 = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame) temp30).localVars;
			EDV.EDVInterfaces.IVariable _retval;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) localVars[2]);
			temp30.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				_retval = edvSender[varName];
			}
			else
			{
				_retval = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			Microsoft.JScript.ScriptObject temp40 = v.ScriptObjectStackTop().GetParent();
			object[] temp41 = ((Microsoft.JScript.StackFrame) temp40).localVars;
			temp41[0] = edvClient;
			temp41[2] = edvJSData;
			temp40.GetParent();
			return _retval;
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, 
														string varLinkName)
		{
			Microsoft.JScript.ScriptObject temp30 = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame) temp30).localVars;
			EDV.EDVInterfaces.IVariable _retval;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) localVars[2]);
			temp30.GetParent();
			Microsoft.JScript.LateBinding temp42 = new Microsoft.JScript.LateBinding("ToString");
			temp42.obj = Microsoft.JScript.Convert.ToObject((object) EDV.EDVServer.edvServer.edvar(
				varLinkName, edvClient, edvJSData).Value, v);
			_retval = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(temp42.Call(
				new object[0], false, false, v), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject temp43 = v.ScriptObjectStackTop().GetParent();
			object[] temp44 = ((Microsoft.JScript.StackFrame) temp43).localVars;
			temp44[0] = edvClient;
			temp44[2] = edvJSData;
			temp43.GetParent();
			return _retval;
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject temp30 = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame) temp30).localVars;
			object _retval;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) localVars[2]);
			temp30.GetParent();
			_retval = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject temp40 = v.ScriptObjectStackTop().GetParent();
			object[] temp41 = ((Microsoft.JScript.StackFrame) temp40).localVars;
			temp41[0] = edvClient;
			temp41[2] = edvJSData;
			temp40.GetParent();
			return _retval;
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject temp30 = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame) temp30).localVars;
			object value;
			object _retval;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) localVars[2]);
			temp30.GetParent();
			Microsoft.JScript.LateBinding temp49 = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding temp50 = new Microsoft.JScript.LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			temp49.obj = Microsoft.JScript.Convert.ToObject(value, v);
			temp50.obj = Microsoft.JScript.Convert.ToObject(temp49.Call(new object[0], false, false, 
				v), v);
			_retval = Microsoft.JScript.Convert.ToBoolean(temp50.GetNonMissingValue(), true) ? System.DBNull.Value : value;
			Microsoft.JScript.ScriptObject temp58 = v.ScriptObjectStackTop().GetParent();
			object[] temp59 = ((Microsoft.JScript.StackFrame) temp58).localVars;
			temp59[0] = edvClient;
			temp59[2] = edvJSData;
			temp58.GetParent();
			return _retval;
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, 
														EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject temp30 = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame) temp30).localVars;
			string _retval;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) localVars[2]);
			temp30.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				_retval = edvSender[varName].Name;
			}
			else
			{
				_retval = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			Microsoft.JScript.ScriptObject temp40 = v.ScriptObjectStackTop().GetParent();
			object[] temp41 = ((Microsoft.JScript.StackFrame) temp40).localVars;
			temp41[0] = edvClient;
			temp41[2] = edvJSData;
			temp40.GetParent();
			return _retval;
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, 
														object source, string newName)
		{
			Microsoft.JScript.ScriptObject temp30 = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame) temp30).localVars;
			EDV.EDVInterfaces.IVariable _retval;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) localVars[0]);
			temp30.GetParent();
			if (newName == null)
			{
				_retval = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				_retval = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			Microsoft.JScript.ScriptObject temp36 = v.ScriptObjectStackTop().GetParent();
			object[] temp37 = ((Microsoft.JScript.StackFrame) temp36).localVars;
			temp37[0] = edvClient;
			temp36.GetParent();
			return _retval;
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			Microsoft.JScript.ScriptObject temp30 = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame) temp30).localVars;
			object _retval;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) localVars[2]);
			temp30.GetParent();
			_retval = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(
				args) : edvJSData);
			Microsoft.JScript.ScriptObject temp40 = v.ScriptObjectStackTop().GetParent();
			object[] temp41 = ((Microsoft.JScript.StackFrame) temp40).localVars;
			temp41[0] = edvClient;
			temp41[2] = edvJSData;
			temp40.GetParent();
			return _retval;
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, 
														object thisObject)
		{
			object message = null;
			object returnValue = null;
			Microsoft.JScript.ScriptObject temp30 = v.ScriptObjectStackTop().GetParent();
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) 
				temp30).localVars[2]);
			temp30.GetParent();
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0, 
				line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? 
					thisObject : @this)) != null)
			{
				try
				{
					Microsoft.JScript.ScriptObject temp66 = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame) temp66).localVars[2] = edvJSData;
					temp66.GetParent();
					object[] temp74 = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
					temp74[0] = line;
					temp74[1] = localValues;
					temp74[2] = thisObject;
					temp74[3] = toEval;
					temp74[4] = message;
					temp74[5] = returnValue;
					temp74[6] = edvJSData;
					object temp77 = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					Microsoft.JScript.ScriptObject temp78 = v.ScriptObjectStackTop().GetParent();
					edvJSData = ((EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) temp78).localVars[2]);
					temp78.GetParent();
					object[] temp84 = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
					line = (int) Microsoft.JScript.Convert.Coerce2(temp84[0], System.TypeCode.Int32, false);
					localValues = temp84[1];
					thisObject = temp84[2];
					toEval = Microsoft.JScript.Convert.ToString(temp84[3], true);
					message = temp84[4];
					returnValue = temp84[5];
					edvJSData = ((EDV.EDVServer.EDVJSData) temp84[6]);
					localValues = temp77;
				}
				catch (System.Exception temp76)
				{
					message = Microsoft.JScript.Try.JScriptExceptionValue(temp76, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(message, true);
				}
			}
			Microsoft.JScript.ScriptObject temp85 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame) temp85).localVars[2] = edvJSData;
			temp85.GetParent();
			object[] temp93 = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
			temp93[0] = line;
			temp93[1] = localValues;
			temp93[2] = thisObject;
			temp93[3] = toEval;
			temp93[4] = message;
			temp93[5] = returnValue;
			temp93[6] = edvJSData;
		}
	}
}
