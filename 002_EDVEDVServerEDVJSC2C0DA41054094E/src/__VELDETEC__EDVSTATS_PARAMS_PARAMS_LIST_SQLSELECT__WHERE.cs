/*
 * Builds the text of a SQL query over the parameter table for one domain. It runs a small script
 * whose steps append fixed SQL fragments to a StringBuilder through an echo function. The
 * constructor attaches the object to the parent of the variable it is built for. Where pushes a
 * stack frame of 19 named slots, and each helper below, a static method with the same name as a
 * script function, reaches that frame through the engine's stack to read and write the client, the
 * call data and the builder. Where copies its locals into the frame before every script call and
 * reads them back after it, because the helpers share state only through those slots.
 */
using Microsoft.JScript;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {

	[System.Serializable]
	public class __VELDETEC__EDVSTATS_PARAMS_PARAMS_LIST_SQLSELECT__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
		/// <summary>
		/// Script source for the same steps Where performs: echo the grouped SELECT, add the UNION
		/// branch only when the DOMAIN variable's Value equals ".", then echo the ORDER BY clause;
		/// Where repeats these steps with the SQL fragments written out as literals.
		/// </summary>
		public static object _edvjsc_source = "echo(\"SELECT p.Domain, p.IdParam, p.Label, p.Value, p.ValueType, p.Image, p.Description, p.Data, p.SortIndex, COUNT(pSub.IdParam) AS NbSub\\r\\nFROM parameter p\\r\\nLEFT JOIN parameter pSub\\r\\n\\tON pSub.Domain = p.IdParam\\r\\nWHERE p.Domain = :DOMAIN\\r\\nAND p.IdParam <> '.'\\r\\nGROUP BY p.Domain, p.IdParam, p.Label, p.Value, p.ValueType, p.Image, p.Description, p.Data, p.SortIndex\\r\\n\");\r\nif(edvar(\".{VELDETEC}.EDVSTATS.PARAMS.PARAMS.LIST.SQLSELECT.DOMAIN\").Value == \".\"){\r\necho(\"UNION\\r\\nSELECT DISTINCT '!', p.Domain, 'domaine inconnu', NULL, NULL, \\\"edvimgHelp\\\", NULL, NULL, 32000, 1\\r\\nFROM parameter p\\r\\nWHERE p.Domain NOT IN (SELECT IdParam FROM parameter)\\r\\n\");\r\n}\r\necho(\" ORDER BY SortIndex\");";
		public const double _edvjsc_time = 1.8331867016678335e+21;
		public static int _edvjsc_line = 13106;
		
		/// <summary>
		/// Registers this instance as the jscObject of v's parent, not of v itself, so the parent
		/// variable is the one that owns this compiled Where.
		/// </summary>
		public __VELDETEC__EDVSTATS_PARAMS_PARAMS_LIST_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			EDV.EDVInterfaces.IVariable variable;
			// me receives the cast parent before any check, so when v has no parent the
			// constructor still sets me (to null) and then returns at the next line without
			// registering anything.
			me = (EDV.EDVServer.Variable)(variable = v.Parent);
			if (Equality.JScriptEquals((System.Object)variable, System.DBNull.Value)) return;
			me.jscObject = this;
		}

		[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			// The engine supplies the scope stack that the helper methods read from. Every frame
			// pushed on it here must be popped in the finally block below.
			Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)this).GetEngine();
			System.Object returnValue = null;
			// Slot order is a contract: the nested helpers read edvClient from slot 0, edvJSData
			// from slot 2, _echocode from slot 3 and echo from slot 4 by index. Reordering this
			// list without changing those helpers would make them cast the wrong objects.
			StackFrame.PushStackFrameForMethod(this,new JSLocalField[]{new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,0), new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,2), new JSLocalField("_echocode",typeof(System.Text.StringBuilder).TypeHandle,3), new JSLocalField("echo",typeof(ScriptFunction).TypeHandle,4), new JSLocalField("edvechocode",typeof(ScriptFunction).TypeHandle,5), new JSLocalField("edvechocodelinked",typeof(ScriptFunction).TypeHandle,6), new JSLocalField("edvcodelinked",typeof(ScriptFunction).TypeHandle,7), new JSLocalField("edvar",typeof(ScriptFunction).TypeHandle,8), new JSLocalField("edvarlinked",typeof(ScriptFunction).TypeHandle,9), new JSLocalField("edvarvalue",typeof(ScriptFunction).TypeHandle,10), new JSLocalField("edvarvalueserialized",typeof(ScriptFunction).TypeHandle,11), new JSLocalField("edvarname",typeof(ScriptFunction).TypeHandle,12), new JSLocalField("edvnew",typeof(ScriptFunction).TypeHandle,13), new JSLocalField("edvcode",typeof(ScriptFunction).TypeHandle,14), new JSLocalField("edvDebugPause",typeof(ScriptFunction).TypeHandle,15), new JSLocalField("session",typeof(object).TypeHandle,16), new JSLocalField("arguments",typeof(object).TypeHandle,17), new JSLocalField("return value",typeof(object).TypeHandle,18)},engine);
			// The finally block pops the frame pushed above even when echo or edvar throws, so a
			// failing lookup leaves the engine stack as it found it.
			try {
				System.Text.StringBuilder _echocode;
				// Each ScriptFunction pairs a name, parameter list and local layout with script
				// text and is bound by name to the static method of the same name in this class.
				// Calling echo therefore runs the static echo further down, which appends to the
				// builder held in this frame's slot 3.
				ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_PARAMS_PARAMS_LIST_SQLSELECT__WHERE).TypeHandle, "echo", "echo", new System.String[]{"expr", "newLine"},new JSLocalField[]{new JSLocalField("expr",typeof(object).TypeHandle,0), new JSLocalField("newLine",typeof(bool).TypeHandle,1), new JSLocalField("return value",typeof(object).TypeHandle,2), new JSLocalField("_echocode",typeof(System.Text.StringBuilder).TypeHandle,3)},false,false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_PARAMS_PARAMS_LIST_SQLSELECT__WHERE).TypeHandle, "edvechocode", "edvechocode", new System.String[]{"pvar","args"},new JSLocalField[]{new JSLocalField("pvar",typeof(object).TypeHandle,0), new JSLocalField("args",typeof(object).TypeHandle,1), new JSLocalField("return value",typeof(string).TypeHandle,2), new JSLocalField("echo",typeof(ScriptFunction).TypeHandle,3), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,4), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,5)},false,false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_PARAMS_PARAMS_LIST_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new System.String[]{"pvarlink","psubvar"},new JSLocalField[]{new JSLocalField("pvarlink",typeof(string).TypeHandle,0), new JSLocalField("psubvar",typeof(string).TypeHandle,1), new JSLocalField("varName",typeof(object).TypeHandle,2), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4), new JSLocalField("echo",typeof(ScriptFunction).TypeHandle,5)},false,false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_PARAMS_PARAMS_LIST_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new System.String[]{"pvarlink","psubvar"},new JSLocalField[]{new JSLocalField("pvarlink",typeof(string).TypeHandle,0), new JSLocalField("psubvar",typeof(string).TypeHandle,1), new JSLocalField("return value",typeof(object).TypeHandle,2), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false,false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// edvar is the only helper besides echo that Where calls itself; the rest are
				// built and stored in the frame so that script code evaluated through
				// edvDebugPause can reach them.
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_PARAMS_PARAMS_LIST_SQLSELECT__WHERE).TypeHandle, "edvar", "edvar", new System.String[]{"varName","edvSender"},new JSLocalField[]{new JSLocalField("varName",typeof(string).TypeHandle,0), new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1), new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,2), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false,false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_PARAMS_PARAMS_LIST_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new System.String[]{"varLinkName"},new JSLocalField[]{new JSLocalField("varLinkName",typeof(string).TypeHandle,0), new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,1), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,2), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,3)},false,false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_PARAMS_PARAMS_LIST_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new System.String[]{"varName"},new JSLocalField[]{new JSLocalField("varName",typeof(string).TypeHandle,0), new JSLocalField("return value",typeof(object).TypeHandle,1), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,2), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,3)},false,false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_PARAMS_PARAMS_LIST_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new System.String[]{"varName"},new JSLocalField[]{new JSLocalField("varName",typeof(string).TypeHandle,0), new JSLocalField("value",typeof(object).TypeHandle,1), new JSLocalField("return value",typeof(object).TypeHandle,2), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false,false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_PARAMS_PARAMS_LIST_SQLSELECT__WHERE).TypeHandle, "edvarname", "edvarname", new System.String[]{"varName","edvSender"},new JSLocalField[]{new JSLocalField("varName",typeof(string).TypeHandle,0), new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1), new JSLocalField("return value",typeof(string).TypeHandle,2), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false,false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_PARAMS_PARAMS_LIST_SQLSELECT__WHERE).TypeHandle, "edvnew", "edvnew", new System.String[]{"source","newName"},new JSLocalField[]{new JSLocalField("source",typeof(object).TypeHandle,0), new JSLocalField("newName",typeof(string).TypeHandle,1), new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,2), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3)},false,false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_PARAMS_PARAMS_LIST_SQLSELECT__WHERE).TypeHandle, "edvcode", "edvcode", new System.String[]{"pvar","args"},new JSLocalField[]{new JSLocalField("pvar",typeof(object).TypeHandle,0), new JSLocalField("args",typeof(object).TypeHandle,1), new JSLocalField("return value",typeof(object).TypeHandle,2), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false,false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// The true flag sets this function apart from the other declarations, matching the
				// HasStackFrame attribute on the static edvDebugPause, which keeps locals in a
				// frame of its own.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_PARAMS_PARAMS_LIST_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new System.String[]{"line","localValues","thisObject"},new JSLocalField[]{new JSLocalField("line",typeof(int).TypeHandle,0), new JSLocalField("localValues",typeof(object).TypeHandle,1), new JSLocalField("thisObject",typeof(object).TypeHandle,2), new JSLocalField("toEval",typeof(string).TypeHandle,3), new JSLocalField("msg:180",typeof(object).TypeHandle,4), new JSLocalField("return value",typeof(object).TypeHandle,5), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,6)},true,false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				System.Object session, arguments;
				// valueBinding reads the member named Value from whatever edvar returns, resolved
				// at run time. equality applies script-style loose == comparison, not reference
				// equality.
				LateBinding valueBinding = new LateBinding("Value");
				Equality equality = new Equality((int)JSToken.Equal);
				// The builder starts out null; echo creates it lazily on its first call and hands
				// it back through slot 3.
				_echocode = null;
				// session and arguments are taken from the client and the call data only when
				// those are present; otherwise they are null. Both are kept in slots 16 and 17 for
				// the script's scope.
				session = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
				arguments = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
				// Each script call is bracketed the same way: copy all 19 locals into the frame,
				// make the call, then copy the mutable ones back. The helpers see only the frame,
				// never these C# locals.
				object[] localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				localVars[0]=edvClient;
				localVars[1]=edvSender;
				localVars[2]=edvJSData;
				localVars[3]=_echocode;
				localVars[4]=echo;
				localVars[5]=edvechocode;
				localVars[6]=edvechocodelinked;
				localVars[7]=edvcodelinked;
				localVars[8]=edvar;
				localVars[9]=edvarlinked;
				localVars[10]=edvarvalue;
				localVars[11]=edvarvalueserialized;
				localVars[12]=edvarname;
				localVars[13]=edvnew;
				localVars[14]=edvcode;
				localVars[15]=edvDebugPause;
				localVars[16]=session;
				localVars[17]=arguments;
				localVars[18]=returnValue;
				// Called with one argument, so newLine arrives as false and the fragment is
				// appended with no extra line break. For that reason the fragment itself ends in
				// \r\n. The :DOMAIN placeholder is left in the text as written; nothing here
				// replaces it.
				LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{"SELECT p.Domain, p.IdParam, p.Label, p.Value, p.ValueType, p.Image, p.Description, p.Data, p.SortIndex, COUNT(pSub.IdParam) AS NbSub\r\nFROM parameter p\r\nLEFT JOIN parameter pSub\r\n\tON pSub.Domain = p.IdParam\r\nWHERE p.Domain = :DOMAIN\r\nAND p.IdParam <> '.'\r\nGROUP BY p.Domain, p.IdParam, p.Label, p.Value, p.ValueType, p.Image, p.Description, p.Data, p.SortIndex\r\n"}, false, false, engine);
				// Reading slot 3 back is what brings in the StringBuilder echo just created.
				// Without this read-back _echocode would stay null here and the method would
				// return DBNull.Value instead of the query.
				localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)localVars[0];
				edvSender = (EDV.EDVServer.Variable)localVars[1];
				edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
				_echocode = (System.Text.StringBuilder)localVars[3];
				session = localVars[16];
				arguments = localVars[17];
				returnValue = localVars[18];
				// The frame is refreshed before the edvar call so that the helper finds the
				// current client and call data in slots 0 and 2.
				localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				localVars[0]=edvClient;
				localVars[1]=edvSender;
				localVars[2]=edvJSData;
				localVars[3]=_echocode;
				localVars[4]=echo;
				localVars[5]=edvechocode;
				localVars[6]=edvechocodelinked;
				localVars[7]=edvcodelinked;
				localVars[8]=edvar;
				localVars[9]=edvarlinked;
				localVars[10]=edvarvalue;
				localVars[11]=edvarvalueserialized;
				localVars[12]=edvarname;
				localVars[13]=edvnew;
				localVars[14]=edvcode;
				localVars[15]=edvDebugPause;
				localVars[16]=session;
				localVars[17]=arguments;
				localVars[18]=returnValue;
				// Only the variable name is passed, leaving edvSender unset, so the static edvar
				// resolves the name through edvServer.edvar with this call's client and data
				// rather than through a sender variable.
				object domain = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[]{".{VELDETEC}.EDVSTATS.PARAMS.PARAMS.LIST.SQLSELECT.DOMAIN"}, false, false, engine);
				localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)localVars[0];
				edvSender = (EDV.EDVServer.Variable)localVars[1];
				edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
				_echocode = (System.Text.StringBuilder)localVars[3];
				session = localVars[16];
				arguments = localVars[17];
				returnValue = localVars[18];
				// The returned variable is wrapped as a script object so its Value member can be
				// read through the late binding.
				valueBinding.obj = Convert.ToObject(domain, engine);
				// Loose equality against ".": the UNION branch is added only when the domain's
				// Value compares equal to the single-dot string. Any other domain gives just the
				// grouped SELECT and the ORDER BY clause.
				if (equality.EvaluateEquality(valueBinding.GetNonMissingValue(), ".")) {
					localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					localVars[0]=edvClient;
					localVars[1]=edvSender;
					localVars[2]=edvJSData;
					localVars[3]=_echocode;
					localVars[4]=echo;
					localVars[5]=edvechocode;
					localVars[6]=edvechocodelinked;
					localVars[7]=edvcodelinked;
					localVars[8]=edvar;
					localVars[9]=edvarlinked;
					localVars[10]=edvarvalue;
					localVars[11]=edvarvalueserialized;
					localVars[12]=edvarname;
					localVars[13]=edvnew;
					localVars[14]=edvcode;
					localVars[15]=edvDebugPause;
					localVars[16]=session;
					localVars[17]=arguments;
					localVars[18]=returnValue;
					// Adds rows for every Domain value that has no parameter row of its own. Each
					// such row gets '!' as Domain, the orphan domain as IdParam, the label
					// 'domaine inconnu', SortIndex 32000 and NbSub 1. It has ten columns, the same
					// count as the first SELECT, so the UNION lines up column by column.
					LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{"UNION\r\nSELECT DISTINCT '!', p.Domain, 'domaine inconnu', NULL, NULL, \"edvimgHelp\", NULL, NULL, 32000, 1\r\nFROM parameter p\r\nWHERE p.Domain NOT IN (SELECT IdParam FROM parameter)\r\n"}, false, false, engine);
					localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)localVars[0];
					edvSender = (EDV.EDVServer.Variable)localVars[1];
					edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
					_echocode = (System.Text.StringBuilder)localVars[3];
					session = localVars[16];
					arguments = localVars[17];
					returnValue = localVars[18];
				}
				// Runs on both paths, so the ORDER BY clause is echoed whether or not the UNION
				// branch was added.
				localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				localVars[0]=edvClient;
				localVars[1]=edvSender;
				localVars[2]=edvJSData;
				localVars[3]=_echocode;
				localVars[4]=echo;
				localVars[5]=edvechocode;
				localVars[6]=edvechocodelinked;
				localVars[7]=edvcodelinked;
				localVars[8]=edvar;
				localVars[9]=edvarlinked;
				localVars[10]=edvarvalue;
				localVars[11]=edvarvalueserialized;
				localVars[12]=edvarname;
				localVars[13]=edvnew;
				localVars[14]=edvcode;
				localVars[15]=edvDebugPause;
				localVars[16]=session;
				localVars[17]=arguments;
				localVars[18]=returnValue;
				// The leading space separates ORDER BY from the previous fragment. With a domain
				// of ".", the text becomes the grouped SELECT, then UNION with the orphan-domain
				// SELECT, then " ORDER BY SortIndex", so the ordering applies to the combined
				// rows.
				LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{" ORDER BY SortIndex"}, false, false, engine);
				localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)localVars[0];
				edvSender = (EDV.EDVServer.Variable)localVars[1];
				edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
				_echocode = (System.Text.StringBuilder)localVars[3];
				session = localVars[16];
				arguments = localVars[17];
				returnValue = localVars[18];
				// echo has run at least twice by this point, once at the first SELECT and once at
				// ORDER BY, so on a normal run a builder exists. The DBNull.Value branch covers a
				// builder that was never created.
				if (!Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
					localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					localVars[0]=edvClient;
					localVars[1]=edvSender;
					localVars[2]=edvJSData;
					localVars[3]=_echocode;
					localVars[4]=echo;
					localVars[5]=edvechocode;
					localVars[6]=edvechocodelinked;
					localVars[7]=edvcodelinked;
					localVars[8]=edvar;
					localVars[9]=edvarlinked;
					localVars[10]=edvarvalue;
					localVars[11]=edvarvalueserialized;
					localVars[12]=edvarname;
					localVars[13]=edvnew;
					localVars[14]=edvcode;
					localVars[15]=edvDebugPause;
					localVars[16]=session;
					localVars[17]=arguments;
					localVars[18]=returnValue;
					// The accumulated fragments become the method's result. The frame copy just
					// before this step keeps the frame consistent with the locals, as around the
					// script calls.
					string text = _echocode.ToString();
					localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)localVars[0];
					edvSender = (EDV.EDVServer.Variable)localVars[1];
					edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
					_echocode = (System.Text.StringBuilder)localVars[3];
					session = localVars[16];
					arguments = localVars[17];
					returnValue = localVars[18];
					returnValue = text;
				} else {
					// DBNull.Value, not null, marks "no text produced" for the caller.
					returnValue = System.DBNull.Value;
				}
				// Final write-back so the frame holds the result in slot 18 before it is popped in
				// the finally block.
				localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				localVars[0]=edvClient;
				localVars[1]=edvSender;
				localVars[2]=edvJSData;
				localVars[3]=_echocode;
				localVars[4]=echo;
				localVars[5]=edvechocode;
				localVars[6]=edvechocodelinked;
				localVars[7]=edvcodelinked;
				localVars[8]=edvar;
				localVars[9]=edvarlinked;
				localVars[10]=edvarvalue;
				localVars[11]=edvarvalueserialized;
				localVars[12]=edvarname;
				localVars[13]=edvnew;
				localVars[14]=edvcode;
				localVars[15]=edvDebugPause;
				localVars[16]=session;
				localVars[17]=arguments;
				localVars[18]=returnValue;
			} finally {
				engine.PopScriptObject();
			}
			// Either the full SQL text or DBNull.Value.
			return returnValue;
		}

[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
public static void echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool 
 newLine)
{
// The caller's frame is one level below the top of the engine stack. The builder is read from its
// slot 3 and written back there at the end, which is how successive echo calls accumulate into one
// StringBuilder.
ScriptObject activation=v.ScriptObjectStackTop().GetParent();
System.Text.StringBuilder _echocode=(System.Text.StringBuilder)((StackFrame)activation).localVars[3];
activation.GetParent();
LateBinding dateToString=new LateBinding("ToString");
LateBinding valueToString=new LateBinding("ToString");

		// Converts any input to text: strings pass unchanged; booleans become "true" or "false";
		// undefined and null-like values become an empty string; anything else is turned into text
		// through its own ToString, resolved at run time.
		switch(Typeof.JScriptTypeof(expr)){
			case "string" : break;
			case "boolean" : expr = Convert.ToBoolean(expr, true) ? "true" : "false"; break;
			case "datetime" :	dateToString.obj = Convert.ToObject(expr, v);
expr = dateToString.Call(new object[0], false, false, v);
break;
			case "undefined" : expr = ""; break;
			default :
if (Equality.JScriptEquals(expr, System.DBNull.Value)) expr = "";
else {
valueToString.obj = Convert.ToObject(expr, v);
expr = valueToString.Call(new object[0], false, false, v);
}
break;
		}
		// The builder is created on first use, so a script that never echoes leaves slot 3 null.
		if (Equality.JScriptEquals(_echocode, System.DBNull.Value))
			_echocode = new System.Text.StringBuilder(); 
		// With newLine true the text is followed by a line break via AppendLine. Otherwise
		// fragments are joined directly: "a" then "b" gives "ab".
		if (newLine==true) _echocode.AppendLine(Convert.ToString(expr, true));
		else _echocode.Append(expr);
	
// Storing the builder back in the parent frame is required; a builder created in this call would
// otherwise be lost, and the next call would start a new one.
ScriptObject parentActivation=v.ScriptObjectStackTop().GetParent();
((StackFrame)parentActivation).localVars[3]=_echocode;
parentActivation.GetParent();
}

[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
public static System.String edvechocode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
{
// Follows the same bracketing as Where: take the client, call data and echo from the caller's
// frame, write them back before calling echo, and read them again afterwards.
ScriptObject activation=v.ScriptObjectStackTop().GetParent();
object[] localVars=((StackFrame)activation).localVars;
System.String return_value=default(System.String);
EDV.EDVServer.Client edvClient=((EDV.EDVServer.Client)localVars[0]);
EDV.EDVServer.EDVJSData edvJSData=((EDV.EDVServer.EDVJSData)localVars[2]);
ScriptFunction echo=((ScriptFunction)Convert.ToObject2(localVars[4], v));
activation.GetParent();
activation=v.ScriptObjectStackTop().GetParent();
localVars=((StackFrame)activation).localVars;
localVars[0]=edvClient;
localVars[2]=edvJSData;
localVars[4]=echo;
activation.GetParent();

// When args is null, the caller's shared edvJSData is passed on; otherwise a new EDVJSData is
// built from args. The code result goes through echo, so it lands in the output text rather than
// in the return value.
LateBinding.CallValue(((IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new System.Object[]{EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args==null?edvJSData:new EDV.EDVServer.EDVJSData(args))}, false, false, v);

activation=v.ScriptObjectStackTop().GetParent();
localVars=((StackFrame)activation).localVars;
edvClient=((EDV.EDVServer.Client)localVars[0]);
edvJSData=((EDV.EDVServer.EDVJSData)localVars[2]);
echo=((ScriptFunction)Convert.ToObject2(localVars[4], v));
activation.GetParent();
activation=v.ScriptObjectStackTop().GetParent();
localVars=((StackFrame)activation).localVars;
localVars[0]=edvClient;
localVars[2]=edvJSData;
localVars[4]=echo;
activation.GetParent();
// return_value is never assigned, so this always returns null; the useful result is the echoed
// text.
return return_value;
}

[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
public static void edvechocodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
{
// Resolves a name stored inside another variable and echoes the code result for it.
ScriptObject activation=v.ScriptObjectStackTop().GetParent();
object[] localVars=((StackFrame)activation).localVars;
object varName;
EDV.EDVServer.Client edvClient=((EDV.EDVServer.Client)localVars[0]);
EDV.EDVServer.EDVJSData edvJSData=((EDV.EDVServer.EDVJSData)localVars[2]);
ScriptFunction echo=((ScriptFunction)Convert.ToObject2(localVars[4], v));
activation.GetParent();
LateBinding toStringBinding=new LateBinding("ToString");
LateBinding endsWithBinding=new LateBinding("EndsWith");
// The linked variable's Value, turned into text, becomes the target name. For example, a Value of
// "A.B" gives varName "A.B".
toStringBinding.obj=Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
varName=toStringBinding.Call(new object[0], false, false, v);
// The suffix is added only when psubvar is truthy and varName does not already end with it. With
// varName "A.B" and psubvar ".C" the name becomes "A.B.C"; with varName "A.B.C" it is left as is,
// so the suffix is never doubled.
if ((bool)Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)){
endsWithBinding.obj=Convert.ToObject(varName, v);
if (!(Convert.ToBoolean(endsWithBinding.Call(new object[]{psubvar}, false, false, v), true))){
varName=Plus.DoOp(Convert.ToString(varName, true), psubvar);
}
}
activation=v.ScriptObjectStackTop().GetParent();
localVars=((StackFrame)activation).localVars;
localVars[0]=edvClient;
localVars[2]=edvJSData;
localVars[4]=echo;
activation.GetParent();

// The echoed result comes from edvServer.edvcode for the final name, run with the caller's
// unchanged call data.
LateBinding.CallValue(((IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new System.Object[]{EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);

activation=v.ScriptObjectStackTop().GetParent();
localVars=((StackFrame)activation).localVars;
edvClient=((EDV.EDVServer.Client)localVars[0]);
edvJSData=((EDV.EDVServer.EDVJSData)localVars[2]);
echo=((ScriptFunction)Convert.ToObject2(localVars[4], v));
activation.GetParent();
activation=v.ScriptObjectStackTop().GetParent();
localVars=((StackFrame)activation).localVars;
localVars[0]=edvClient;
localVars[2]=edvJSData;
localVars[4]=echo;
activation.GetParent();
}

[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
public static System.Object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
{
// Same lookup as edvechocodelinked, but the result is returned instead of echoed.
ScriptObject activation=v.ScriptObjectStackTop().GetParent();
object[] localVars=((StackFrame)activation).localVars;
System.Object return_value;
EDV.EDVServer.Client edvClient=((EDV.EDVServer.Client)localVars[0]);
EDV.EDVServer.EDVJSData edvJSData=((EDV.EDVServer.EDVJSData)localVars[2]);
activation.GetParent();
LateBinding toStringBinding=new LateBinding("ToString");
toStringBinding.obj=Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
// The suffix is always appended, with no EndsWith check, so a Value of "A.B.C" with psubvar ".C"
// gives "A.B.C.C". A null psubvar adds nothing, since C# concatenation treats a null string as
// empty.
return_value=EDV.EDVServer.edvServer.edvcode(Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true)+psubvar, edvClient, edvJSData);

activation=v.ScriptObjectStackTop().GetParent();
localVars=((StackFrame)activation).localVars;
localVars[0]=edvClient;
localVars[2]=edvJSData;
activation.GetParent();
return return_value;
}

[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
{
// Gives the script one way to look up a variable by name, with or without a sender.
ScriptObject activation=v.ScriptObjectStackTop().GetParent();
object[] localVars=((StackFrame)activation).localVars;
EDV.EDVInterfaces.IVariable return_value;
EDV.EDVServer.Client edvClient=((EDV.EDVServer.Client)localVars[0]);
EDV.EDVServer.EDVJSData edvJSData=((EDV.EDVServer.EDVJSData)localVars[2]);
activation.GetParent();
// With a sender, the name is resolved through the sender's indexer, relative to that variable.
// Without one, it goes through edvServer.edvar with the frame's client and call data.
if (!Equality.JScriptEquals(edvSender, null)){
return_value=edvSender[varName];
} else {
return_value=EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
}

activation=v.ScriptObjectStackTop().GetParent();
localVars=((StackFrame)activation).localVars;
localVars[0]=edvClient;
localVars[2]=edvJSData;
activation.GetParent();
return return_value;
}

[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
{
// Double lookup: the first variable's Value, as text, is the name of the variable actually
// returned. For example, if X holds "Y", edvarlinked("X") returns variable Y.
ScriptObject activation=v.ScriptObjectStackTop().GetParent();
object[] localVars=((StackFrame)activation).localVars;
EDV.EDVInterfaces.IVariable return_value;
EDV.EDVServer.Client edvClient=((EDV.EDVServer.Client)localVars[0]);
EDV.EDVServer.EDVJSData edvJSData=((EDV.EDVServer.EDVJSData)localVars[2]);
activation.GetParent();
LateBinding toStringBinding=new LateBinding("ToString");
toStringBinding.obj=Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
return_value=EDV.EDVServer.edvServer.edvar(Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);

activation=v.ScriptObjectStackTop().GetParent();
localVars=((StackFrame)activation).localVars;
localVars[0]=edvClient;
localVars[2]=edvJSData;
activation.GetParent();
return return_value;
}

[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
public static System.Object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
{
// Returns only the Value of the named variable, not the variable itself, so callers cannot reach
// its other members through this result.
ScriptObject activation=v.ScriptObjectStackTop().GetParent();
object[] localVars=((StackFrame)activation).localVars;
System.Object return_value;
EDV.EDVServer.Client edvClient=((EDV.EDVServer.Client)localVars[0]);
EDV.EDVServer.EDVJSData edvJSData=((EDV.EDVServer.EDVJSData)localVars[2]);
activation.GetParent();
return_value=EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;

activation=v.ScriptObjectStackTop().GetParent();
localVars=((StackFrame)activation).localVars;
localVars[0]=edvClient;
localVars[2]=edvJSData;
activation.GetParent();
return return_value;
}

[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
public static System.Object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
{
// Reads the serialized form of the named variable's value and filters out arrays.
ScriptObject activation=v.ScriptObjectStackTop().GetParent();
object[] localVars=((StackFrame)activation).localVars;
System.Object value;
System.Object return_value;
EDV.EDVServer.Client edvClient=((EDV.EDVServer.Client)localVars[0]);
EDV.EDVServer.EDVJSData edvJSData=((EDV.EDVServer.EDVJSData)localVars[2]);
activation.GetParent();
LateBinding getTypeBinding=new LateBinding("GetType");
LateBinding isArrayBinding=new LateBinding("IsArray");
value=EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
getTypeBinding.obj=Convert.ToObject(value, v);
isArrayBinding.obj=Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
// When the serialized value's run-time type is an array, DBNull.Value is returned in its place;
// any other value is passed through unchanged.
if (Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) 
return_value = System.DBNull.Value; else 
return_value = value;

activation=v.ScriptObjectStackTop().GetParent();
localVars=((StackFrame)activation).localVars;
localVars[0]=edvClient;
localVars[2]=edvJSData;
activation.GetParent();
return return_value;
}

[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
public static System.String edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
{
// Mirrors edvar, but returns only the Name of the variable it finds, through the sender's indexer
// when a sender is given.
ScriptObject activation=v.ScriptObjectStackTop().GetParent();
object[] localVars=((StackFrame)activation).localVars;
System.String return_value;
EDV.EDVServer.Client edvClient=((EDV.EDVServer.Client)localVars[0]);
EDV.EDVServer.EDVJSData edvJSData=((EDV.EDVServer.EDVJSData)localVars[2]);
activation.GetParent();
if (!Equality.JScriptEquals(edvSender, null)){
return_value=edvSender[varName].Name;
} else {
return_value=EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
}

activation=v.ScriptObjectStackTop().GetParent();
localVars=((StackFrame)activation).localVars;
localVars[0]=edvClient;
localVars[2]=edvJSData;
activation.GetParent();
return return_value;
}

[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName)
{
// Only the client is needed here, so only slot 0 is read and later restored.
ScriptObject activation=v.ScriptObjectStackTop().GetParent();
object[] localVars=((StackFrame)activation).localVars;
EDV.EDVInterfaces.IVariable return_value;
EDV.EDVServer.Client edvClient=((EDV.EDVServer.Client)localVars[0]);
activation.GetParent();
// With no new name, the result of Variable.FromModel(source) is returned directly. With a name,
// the client clones that result under newName.
if (newName==null){
return_value=EDV.EDVServer.Variable.FromModel(source);
} else {
return_value=edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
}

activation=v.ScriptObjectStackTop().GetParent();
((StackFrame)activation).localVars[0]=edvClient;
activation.GetParent();
return return_value;
}

[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
public static System.Object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
{
// Generic form of edvechocode that returns the code result instead of echoing it. A null args
// keeps the caller's edvJSData; any other value is wrapped in a new EDVJSData.
ScriptObject activation=v.ScriptObjectStackTop().GetParent();
object[] localVars=((StackFrame)activation).localVars;
System.Object return_value;
EDV.EDVServer.Client edvClient=((EDV.EDVServer.Client)localVars[0]);
EDV.EDVServer.EDVJSData edvJSData=((EDV.EDVServer.EDVJSData)localVars[2]);
activation.GetParent();
return_value=EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args==null?edvJSData:new EDV.EDVServer.EDVJSData(args));

activation=v.ScriptObjectStackTop().GetParent();
localVars=((StackFrame)activation).localVars;
localVars[0]=edvClient;
localVars[2]=edvJSData;
activation.GetParent();
return return_value;
}

[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, object localValues, object thisObject)
{
// This method has its own frame, with slots 0 to 6 laid out as the JSLocalField list of its
// declaration. The edvJSData it reads and restores is slot 2 of the enclosing frame, not of its
// own.
System.Object msg=null, returnValue=null;
ScriptObject activation=v.ScriptObjectStackTop().GetParent();
System.String toEval;
EDV.EDVServer.EDVJSData edvJSData=((EDV.EDVServer.EDVJSData)((StackFrame)activation).localVars[2]);
activation.GetParent();
// Repeats while EDVDebug.Pause returns a string to evaluate and stops when it returns null. The
// debug id falls back to 0 when there is no call data. A null or missing thisObject is replaced by
// the current this.
while((toEval=EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, System.DBNull.Value)?edvJSData.edvDebugId:0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value))?thisObject:@this))!=null){
try{
ScriptObject parentActivation=v.ScriptObjectStackTop().GetParent();
((StackFrame)parentActivation).localVars[2]=edvJSData;
parentActivation.GetParent();
// The locals are copied into this method's own frame before evaluation so that the evaluated text
// can see them by name, and are read back afterwards so that any changes it makes are kept.
object[] localVars=((StackFrame)v.ScriptObjectStackTop()).localVars;
localVars[0]=line;
localVars[1]=localValues;
localVars[2]=thisObject;
localVars[3]=toEval;
localVars[4]=msg;
localVars[5]=returnValue;
localVars[6]=edvJSData;
// The evaluation runs in the engine's current scope, so the evaluated text can reach this frame's
// locals and, through the parent frame, the helper functions stored there.
object result=Eval.JScriptEvaluate(toEval, v);
parentActivation=v.ScriptObjectStackTop().GetParent();
edvJSData=(EDV.EDVServer.EDVJSData)((StackFrame)parentActivation).localVars[2];
parentActivation.GetParent();
localVars=((StackFrame)v.ScriptObjectStackTop()).localVars;
line=(int)Convert.Coerce2(localVars[0], System.TypeCode.Int32, false);
localValues=localVars[1];
thisObject=localVars[2];
toEval=Convert.ToString(localVars[3], true);
msg=localVars[4];
returnValue=localVars[5];
edvJSData=(EDV.EDVServer.EDVJSData)localVars[6];
// The result of the evaluation replaces localValues and is passed to the next Pause call, even if
// the evaluated text assigned localValues itself.
localValues=result;
} catch(System.Exception exception){
msg=Try.JScriptExceptionValue(exception, v);
// A failure does not end the loop: its message is passed to the next Pause as "Error : " followed
// by the message, and pausing continues.
localValues="Error : "+Convert.ToString(msg, true);
}
}
// After the loop the parent's slot 2 and this method's own frame are written one last time,
// leaving both frames in the state the loop ended with.
ScriptObject finalActivation=v.ScriptObjectStackTop().GetParent();
((StackFrame)finalActivation).localVars[2]=edvJSData;
finalActivation.GetParent();
object[] finalLocalVars=((StackFrame)v.ScriptObjectStackTop()).localVars;
finalLocalVars[0]=line;
finalLocalVars[1]=localValues;
finalLocalVars[2]=thisObject;
finalLocalVars[3]=toEval;
finalLocalVars[4]=msg;
finalLocalVars[5]=returnValue;
finalLocalVars[6]=edvJSData;
}
	}
}
