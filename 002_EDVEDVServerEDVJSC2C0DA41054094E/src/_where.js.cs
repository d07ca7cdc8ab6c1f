/*
 * Builds the HTML for an ini-file settings editor and returns it as one string. Where reads its
 * options from the request's arguments and works out a sort order and a "disabled" flag. It may
 * mark the DATA variable as open, then writes a form with a toolbar unless innerOnly is set. Last
 * it writes the output of the SECTIONS variable's own Where, followed by a script tag. The static
 * JScriptFN methods are the bodies of the helper functions that Where declares. They share state
 * with Where only through the slots of Where's stack frame, matched by index: client 0, data 2,
 * output builder 3, echo 4.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System ;
	using System.Text ;
	using EDV ;
	using EDV.EDVInterfaces ;
	using EDV.EDVServer ;
	using Microsoft.JScript ;
	using Microsoft.JScript.Vsa ;
	using Convert = Microsoft.JScript.Convert ;

	/// <summary>
	/// Variante compilée JScript de la variable serveur EDV
	/// "$.{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE.HTML[.where]".
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// Script text that the Where method below carries out step by step. It is kept here as a
		/// value and nothing in this class reads it.
		/// </summary>
		public static Object _edvjsc_source = "var orderBy, orderByBase;\r\nif(!arguments)\r\n\targuments = { orderByKey : true };\r\nif(arguments && arguments.orderByKey){\r\n\tif(edvTools.TryParse(arguments.orderByKey, EDVType.Boolean)){\r\n\t\tif(edvTools.Parse(arguments.orderByKey, EDVType.Boolean))\r\n\t\t\torderByBase = \"Domain\";\r\n\t\telse\r\n\t\t\torderByBase = \"\";\r\n\t}\r\n\telse if(arguments.orderByKey)\r\n\t\torderByBase = arguments.orderByKey;\r\n\telse\r\n\t\torderByBase = \"\";\r\n\torderBy = orderByBase;\r\n}\r\nif(orderBy)\r\n\torderBy += \", SortIndex\";\r\nelse \r\n\torderBy = \"SortIndex\";\r\nvar disabled = arguments && edvTools.Parse(arguments.disabled, EDVType.Boolean);\r\n\r\nif((arguments && arguments.open)\r\n|| edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE.DATA\").Rows.Count == 0)\r\n\tedvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE.DATA.OPEN\").Value = true;\r\nif(!arguments || !arguments.innerOnly) {\r\necho(\"<form class=\\\"EDVVisual edvIniFile\\\" method=\\\"post\\\" action=\\\"?edvroot=\");\r\necho(edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE\").Name);\r\necho(\"\\\">\\r\\n<fieldset><legend>Paramètres de Veldetec.ini\");\r\n\r\necho(\"<span class=\\\"edvToolbar\\\">\");\r\n\r\necho(\"<label><input type=\\\"checkbox\\\" \");\r\necho(orderByBase ? \" checked=\\\"checked\\\"\" : \"\");\r\n\r\necho(\" name=\\\"edvArgs.orderByKey\\\"\");\r\n\r\necho(\" onchange=\\\"var $ul = $(this).parents('form:first').nextAll('.edvExpanderRoot:first');\");\r\n\r\necho(\"edvGetCode($ul, $(this).parents('form:first'));\");\r\n\r\necho(\"edv.IniFile($ul);\\\"/>\");\r\n\r\necho(\" triés par nom</label>\\r\\n\\t\\r\\n\\t<label><input type=\\\"checkbox\\\" \");\r\necho(disabled ? \" checked=\\\"checked\\\"\" : \"\");\r\n\r\necho(\" name=\\\"edvArgs.disabled\\\"\");\r\n\r\necho(\" onchange=\\\"var $ul = $(this).parents('form:first').nextAll('.edvExpanderRoot:first');\");\r\n\r\necho(\"edvGetCode($ul, $(this).parents('form:first'));\");\r\n\r\necho(\"edv.IniFile($ul);\\\"/>\");\r\n\r\necho(\" désactivés</label>\\r\\n\\t<label class=\\\"edvicon edvimgSave pointer\\\"\");\r\n\r\necho(\" onclick=\\\"var $ul = $(this).parents('form:first').nextAll('.edvExpanderRoot:first');\");\r\n\r\necho(\"edv.IniFile.submit($ul);\\\"> enregistrer\");\r\n\r\necho(\"</label>\\r\\n\\t<label class=\\\"edvicon edvimgRefresh pointer\\\"\");\r\n\r\necho(\" onclick=\\\"var $ul = $(this).parents('form:first').nextAll('.edvExpanderRoot:first');\");\r\n\r\necho(\"edv.Wait.Show();\");\r\n\r\necho(\"edvSet('\");\r\necho(edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE.HTML\").Domain);\r\necho(\"Data.Open','', '1');\");\r\n\r\necho(\"edvGetCode($ul, $(this).parents('form:first'));\");\r\n\r\necho(\"edv.IniFile($ul);\");\r\n\r\necho(\"edv.Wait.Hide();\\\"> recharger\");\r\n\r\necho(\"</label>\\r\\n</span>\\r\\n</legend>\\r\\n</fieldset></form>\\r\\n\");\r\n}\r\necho(\"\\r\\n\");\r\necho(edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE.HTML.SECTIONS\").Where(edvjs.Extend({\r\n\tdomain : '.'\r\n}, arguments)));\r\necho(\"\\r\\n\\r\\n<script>\\r\\n$(document.body).ready(edv.IniFile());\\r\\n</script>\");"; 
		public const double _edvjsc_time = 1.8331867016655864e+21; 
		public static int _edvjsc_line = 36748;
		
		/// <summary>
		/// Binds this object to the parent of the given variable, not to the variable itself.
		/// edvClient is not used here.
		/// </summary>
		public __VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			EDV.EDVInterfaces.IVariable parent = v.Parent;
			me = (EDV.EDVServer.Variable)parent;
			// JScript equality treats a null parent as equal to DBNull, so a missing parent ends
			// construction here and the parent's jscObject is left unset.
			if (Equality.JScriptEquals(parent, DBNull.Value)) return;
			me.jscObject = this;
		}

		/// <summary>
		/// Wraps JScriptFunctionDeclaration with this class's type handle. methodName must
		/// therefore name one of the public static JScriptFN methods below. fields lists that
		/// function's locals with their slot numbers, and text is the function's script text.
		/// </summary>
		private ScriptFunction DeclareFunction(String name, String methodName, String[] formalParameters, JSLocalField[] fields, bool mustSaveStackLocals, String text)
		{
			return FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML__WHERE).TypeHandle, name, methodName, formalParameters, fields, mustSaveStackLocals, false, text, null, ((INeedEngine)this).GetEngine());
		}

		/// <summary>
		/// Renders the editor and returns the echoed text, or DBNull when the output slot holds no
		/// builder. edvSender is only stored in a frame slot, and the rendering never reads it
		/// back.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override Object Where(EDV.EDVServer.Client edvClient,EDV.EDVServer.Variable edvSender,EDV.EDVServer.EDVJSData edvJSData)
		{
			// Pushes a frame with 22 named slots. The JScriptFN methods read client, data, output
			// and echo from slots 0, 2, 3 and 4 by position, so reordering this list breaks them.
			// The push is undone in the finally block.
			StackFrame.PushStackFrameForMethod(this,new JSLocalField[] { new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,0),new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,2),new JSLocalField("_echocode",typeof(StringBuilder).TypeHandle,3),new JSLocalField("echo",typeof(ScriptFunction).TypeHandle,4),new JSLocalField("edvechocode",typeof(ScriptFunction).TypeHandle,5),new JSLocalField("edvechocodelinked",typeof(ScriptFunction).TypeHandle,6),new JSLocalField("edvcodelinked",typeof(ScriptFunction).TypeHandle,7),new JSLocalField("edvar",typeof(ScriptFunction).TypeHandle,8),new JSLocalField("edvarlinked",typeof(ScriptFunction).TypeHandle,9),new JSLocalField("edvarvalue",typeof(ScriptFunction).TypeHandle,10),new JSLocalField("edvarvalueserialized",typeof(ScriptFunction).TypeHandle,11),new JSLocalField("edvarname",typeof(ScriptFunction).TypeHandle,12),new JSLocalField("edvnew",typeof(ScriptFunction).TypeHandle,13),new JSLocalField("edvcode",typeof(ScriptFunction).TypeHandle,14),new JSLocalField("edvDebugPause",typeof(ScriptFunction).TypeHandle,15),new JSLocalField("session",typeof(System.Object).TypeHandle,16),new JSLocalField("arguments",typeof(Object).TypeHandle,17),new JSLocalField("orderBy",typeof(Object).TypeHandle,18),new JSLocalField("orderByBase",typeof(Object).TypeHandle,19),new JSLocalField("disabled",typeof(Object).TypeHandle,20),new JSLocalField("return value",typeof(Object).TypeHandle,21) },((INeedEngine)this).GetEngine());
			Object returnValue;
			try {
				StringBuilder _echocode;
				Object session;
				Object arguments;
				Object orderBy = null;
				Object orderByBase = null;
				Object disabled;
				// Each helper is a ScriptFunction bound to a static method below. It is created on
				// every call, and each is stored in a frame slot before any of them runs.
				ScriptFunction echo = DeclareFunction("echo", "JScriptFNecho", new String[] {"expr", "newLine"}, new JSLocalField[] { new JSLocalField("expr",typeof(Object).TypeHandle,0),new JSLocalField("newLine",typeof(bool).TypeHandle,1),new JSLocalField("return value",typeof(Object).TypeHandle,2),new JSLocalField("_echocode",typeof(StringBuilder).TypeHandle,3) }, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}");
				ScriptFunction edvechocode = DeclareFunction("edvechocode", "JScriptFNedvechocode", new String[] {"pvar", "args"}, new JSLocalField[] { new JSLocalField("pvar",typeof(Object).TypeHandle,0),new JSLocalField("args",typeof(Object).TypeHandle,1),new JSLocalField("return value",typeof(String).TypeHandle,2),new JSLocalField("echo",typeof(ScriptFunction).TypeHandle,3),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,4),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,5) }, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}");
				ScriptFunction edvechocodelinked = DeclareFunction("edvechocodelinked", "JScriptFNedvechocodelinked", new String[] {"pvarlink", "psubvar"}, new JSLocalField[] { new JSLocalField("pvarlink",typeof(String).TypeHandle,0),new JSLocalField("psubvar",typeof(String).TypeHandle,1),new JSLocalField("varName",typeof(Object).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4),new JSLocalField("echo",typeof(ScriptFunction).TypeHandle,5) }, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}");
				ScriptFunction edvcodelinked = DeclareFunction("edvcodelinked", "JScriptFNedvcodelinked", new String[] {"pvarlink", "psubvar"}, new JSLocalField[] { new JSLocalField("pvarlink",typeof(String).TypeHandle,0),new JSLocalField("psubvar",typeof(String).TypeHandle,1),new JSLocalField("return value",typeof(Object).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4) }, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}");
				// Resolves a name against edvSender when one is given, otherwise through edvServer
				// with this request's client and data. Every variable lookup in this method goes
				// through this function.
				ScriptFunction edvar = DeclareFunction("edvar", "JScriptFNedvar", new String[] {"varName", "edvSender"}, new JSLocalField[] { new JSLocalField("varName",typeof(String).TypeHandle,0),new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1),new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4) }, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}");
				ScriptFunction edvarlinked = DeclareFunction("edvarlinked", "JScriptFNedvarlinked", new String[] {"varLinkName"}, new JSLocalField[] { new JSLocalField("varLinkName",typeof(String).TypeHandle,0),new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,1),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,2),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,3) }, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}");
				ScriptFunction edvarvalue = DeclareFunction("edvarvalue", "JScriptFNedvarvalue", new String[] {"varName"}, new JSLocalField[] { new JSLocalField("varName",typeof(String).TypeHandle,0),new JSLocalField("return value",typeof(Object).TypeHandle,1),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,2),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,3) }, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}");
				ScriptFunction edvarvalueserialized = DeclareFunction("edvarvalueserialized", "JScriptFNedvarvalueserialized", new String[] {"varName"}, new JSLocalField[] { new JSLocalField("varName",typeof(String).TypeHandle,0),new JSLocalField("value",typeof(Object).TypeHandle,1),new JSLocalField("return value",typeof(Object).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4) }, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}");
				ScriptFunction edvarname = DeclareFunction("edvarname", "JScriptFNedvarname", new String[] {"varName", "edvSender"}, new JSLocalField[] { new JSLocalField("varName",typeof(String).TypeHandle,0),new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1),new JSLocalField("return value",typeof(String).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4) }, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}");
				ScriptFunction edvnew = DeclareFunction("edvnew", "JScriptFNedvnew", new String[] {"source", "newName"}, new JSLocalField[] { new JSLocalField("source",typeof(Object).TypeHandle,0),new JSLocalField("newName",typeof(String).TypeHandle,1),new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3) }, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}");
				ScriptFunction edvcode = DeclareFunction("edvcode", "JScriptFNedvcode", new String[] {"pvar", "args"}, new JSLocalField[] { new JSLocalField("pvar",typeof(Object).TypeHandle,0),new JSLocalField("args",typeof(Object).TypeHandle,1),new JSLocalField("return value",typeof(Object).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4) }, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}");
				// Debug hook declared with mustSaveStackLocals true, so it gets its own frame. Its
				// locals can then be saved there around each eval.
				ScriptFunction edvDebugPause = DeclareFunction("edvDebugPause", "JScriptFNedvDebugPause", new String[] {"line", "localValues", "thisObject"}, new JSLocalField[] { new JSLocalField("line",typeof(Int32).TypeHandle,0),new JSLocalField("localValues",typeof(Object).TypeHandle,1),new JSLocalField("thisObject",typeof(Object).TypeHandle,2),new JSLocalField("toEval",typeof(String).TypeHandle,3),new JSLocalField("msg:491",typeof(Object).TypeHandle,4),new JSLocalField("return value",typeof(Object).TypeHandle,5),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,6) }, true, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}");
		// Output starts empty. The first echo call creates the builder and stores it in frame slot
		// 3.
		_echocode = null;
				// A null-like client gives a null session. Otherwise session is the client's
				// jsObject.
				session = Equality.JScriptEquals(edvClient, DBNull.Value) ? null : (Object)edvClient.jsObject;
				// A null-like edvJSData leaves arguments null, and the next step then replaces it
				// with defaults.
				arguments = Equality.JScriptEquals(edvJSData, DBNull.Value) ? null : (Object)edvJSData.Arguments;
				// The frame just pushed is on top of the engine stack. Its localVars array is the
				// shared store the nested functions read.
				Object[] localVars = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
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
				// Any falsy arguments value becomes a new object with orderByKey true, so the
				// default is sorting by key. Because of this, every later test of arguments is
				// true.
				if(!Convert.ToBoolean(arguments, true)){
					JSObject defaultArguments = (JSObject)((INeedEngine)this).GetEngine().GetOriginalObjectConstructor().ConstructObject();
				defaultArguments.SetMemberValue2("orderByKey", true);
				arguments = defaultArguments;
				}
			// Works out orderByBase from orderByKey and copies it into orderBy. A falsy orderByKey
			// skips the whole block, leaving both null.
			if(Convert.ToBoolean(arguments, true)){
				LateBinding LateBinding_orderByKey = new LateBinding("orderByKey");
				LateBinding_orderByKey.obj = Convert.ToObject(arguments, ((INeedEngine)this).GetEngine());
				// The property is fetched again through a fresh LateBinding at each read rather
				// than kept in a local.
				if(Convert.ToBoolean(LateBinding_orderByKey.GetNonMissingValue(), true)){
					LateBinding LateBinding_orderByKeyTryParse = new LateBinding("orderByKey");
					LateBinding_orderByKeyTryParse.obj = Convert.ToObject(arguments, ((INeedEngine)this).GetEngine());
					// Checks whether edvTools accepts the value as a Boolean. This decides whether
					// it is a flag or a column name.
					bool orderByKeyIsBoolean = edvTools.TryParse(LateBinding_orderByKeyTryParse.GetNonMissingValue(), EDVType.Boolean);
		if(orderByKeyIsBoolean){
			LateBinding LateBinding_orderByKeyParse = new LateBinding("orderByKey");
			LateBinding_orderByKeyParse.obj = Convert.ToObject(arguments, ((INeedEngine)this).GetEngine());
			object orderByKeyAsBoolean = edvTools.Parse(LateBinding_orderByKeyParse.GetNonMissingValue(), EDVType.Boolean);
			// Flag case: true gives "Domain", false gives an empty string. Either way the value
			// later decides whether the sort checkbox is checked.
			if(Convert.ToBoolean(orderByKeyAsBoolean, true)){
				orderByBase = "Domain";
			}else{
				orderByBase = "";
			}
		}else{
			// Non-Boolean case: a truthy value such as "Name" is used as the sort column as it is.
			// Anything falsy gives an empty string.
			LateBinding LateBinding_orderByKeyTest = new LateBinding("orderByKey");
			LateBinding_orderByKeyTest.obj = Convert.ToObject(arguments, ((INeedEngine)this).GetEngine());
			if(Convert.ToBoolean(LateBinding_orderByKeyTest.GetNonMissingValue(), true)){
				LateBinding LateBinding_orderByKeyValue = new LateBinding("orderByKey");
				LateBinding_orderByKeyValue.obj = Convert.ToObject(arguments, ((INeedEngine)this).GetEngine());
				orderByBase = LateBinding_orderByKeyValue.GetNonMissingValue();
			}else{
				orderByBase = "";
			}
		}
				// orderBy starts equal to orderByBase. The next step appends SortIndex to it.
				orderBy = orderByBase;
				}
			}
				// Adds SortIndex as the last key. "Domain" becomes "Domain, SortIndex", "Name"
				// becomes "Name, SortIndex", and an empty or null base gives just "SortIndex".
				if(Convert.ToBoolean(orderBy, true)){
				orderBy = Plus.DoOp(Convert.ToString(orderBy, true), ", SortIndex");
				}else{
				orderBy = "SortIndex";
				}
				// disabled starts as arguments itself. It becomes the parsed Boolean of
				// arguments.disabled whenever arguments is truthy, which holds at this point.
				disabled = arguments;
				if(Convert.ToBoolean(arguments, true)){
					LateBinding LateBinding_disabled = new LateBinding("disabled");
					LateBinding_disabled.obj = Convert.ToObject(arguments, ((INeedEngine)this).GetEngine());
					disabled = edvTools.Parse(LateBinding_disabled.GetNonMissingValue(), EDVType.Boolean);
				}
				// Slot 17 is written again because arguments may have been replaced by the default
				// object after the first write.
				localVars[17] = arguments;
				localVars[18] = orderBy;
				localVars[19] = orderByBase;
				localVars[20] = disabled;
				// The DATA variable is opened when arguments.open is truthy or when DATA has no
				// rows.
				bool openData = false;
				if(Convert.ToBoolean(arguments, true)){
					LateBinding LateBinding_open = new LateBinding("open");
					LateBinding_open.obj = Convert.ToObject(arguments, ((INeedEngine)this).GetEngine());
					openData = Convert.ToBoolean(LateBinding_open.GetNonMissingValue(), true);
				}
				// Rows.Count is only read when open was not truthy. The comparison uses JScript
				// loose equality with 0.
				if(!openData){
					LateBinding LateBinding_rows = new LateBinding("Rows");
					LateBinding_rows.obj = Convert.ToObject(LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),edvar,new Object[] {".{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE.DATA"},false,false,((INeedEngine)this).GetEngine()), ((INeedEngine)this).GetEngine());
					LateBinding LateBinding_count = new LateBinding("Count");
					LateBinding_count.obj = Convert.ToObject(LateBinding_rows.GetNonMissingValue(), ((INeedEngine)this).GetEngine());
					openData = Equality.JScriptEquals(LateBinding_count.GetNonMissingValue(), 0);
				}
				// Only ever sets DATA.OPEN's Value to true. It never clears it.
				if(openData){
					LateBinding LateBinding_value = new LateBinding("Value");
					LateBinding_value.obj = Convert.ToObject(LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),edvar,new Object[] {".{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE.DATA.OPEN"},false,false,((INeedEngine)this).GetEngine()), ((INeedEngine)this).GetEngine());
					LateBinding_value.SetValue(true);
				}
				// A truthy innerOnly skips the whole form and toolbar, leaving only the sections
				// and the script tag in the output.
				bool innerOnly = false;
				if(Convert.ToBoolean(arguments, true)){
					LateBinding LateBinding_innerOnly = new LateBinding("innerOnly");
					LateBinding_innerOnly.obj = Convert.ToObject(arguments, ((INeedEngine)this).GetEngine());
					innerOnly = Convert.ToBoolean(LateBinding_innerOnly.GetNonMissingValue(), true);
				}
				// The form posts back to the INIFILE variable's Name, given as the edvroot query
				// value. Each echo call appends its piece in order.
				if(!innerOnly){
						LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),echo,new Object[] {"<form class=\"EDVVisual edvIniFile\" method=\"post\" action=\"?edvroot="},false,false,((INeedEngine)this).GetEngine());
						LateBinding LateBinding_name = new LateBinding("Name");
						object iniFileVariable = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),edvar,new Object[] {".{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE"},false,false,((INeedEngine)this).GetEngine());
						LateBinding_name.obj = Convert.ToObject(iniFileVariable, ((INeedEngine)this).GetEngine());
						LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),echo,new Object[] {LateBinding_name.GetNonMissingValue()},false,false,((INeedEngine)this).GetEngine());
						LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),echo,new Object[] {"\">\r\n<fieldset><legend>Paramètres de Veldetec.ini"},false,false,((INeedEngine)this).GetEngine());
						LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),echo,new Object[] {"<span class=\"edvToolbar\">"},false,false,((INeedEngine)this).GetEngine());
						LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),echo,new Object[] {"<label><input type=\"checkbox\" "},false,false,((INeedEngine)this).GetEngine());
						// The sort checkbox is checked when orderByBase is truthy: "Domain" or a
						// custom column. It is unchecked for an empty string or null.
						LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),echo,new Object[] {Convert.ToBoolean(orderByBase, true) ? " checked=\"checked\"" : ""},false,false,((INeedEngine)this).GetEngine());
						LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),echo,new Object[] {" name=\"edvArgs.orderByKey\""},false,false,((INeedEngine)this).GetEngine());
						// On change, the browser finds the next .edvExpanderRoot after the form,
						// runs edvGetCode with the form and calls edv.IniFile on that element.
						LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),echo,new Object[] {" onchange=\"var $ul = $(this).parents('form:first').nextAll('.edvExpanderRoot:first');"},false,false,((INeedEngine)this).GetEngine());
						LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),echo,new Object[] {"edvGetCode($ul, $(this).parents('form:first'));"},false,false,((INeedEngine)this).GetEngine());
						LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),echo,new Object[] {"edv.IniFile($ul);\"/>"},false,false,((INeedEngine)this).GetEngine());
						LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),echo,new Object[] {" triés par nom</label>\r\n\t\r\n\t<label><input type=\"checkbox\" "},false,false,((INeedEngine)this).GetEngine());
						// The disabled checkbox mirrors the parsed disabled flag. Its handler is
						// the same as the sort checkbox's.
						LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),echo,new Object[] {Convert.ToBoolean(disabled, true) ? " checked=\"checked\"" : ""},false,false,((INeedEngine)this).GetEngine());
						LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),echo,new Object[] {" name=\"edvArgs.disabled\""},false,false,((INeedEngine)this).GetEngine());
						LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),echo,new Object[] {" onchange=\"var $ul = $(this).parents('form:first').nextAll('.edvExpanderRoot:first');"},false,false,((INeedEngine)this).GetEngine());
						LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),echo,new Object[] {"edvGetCode($ul, $(this).parents('form:first'));"},false,false,((INeedEngine)this).GetEngine());
						LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),echo,new Object[] {"edv.IniFile($ul);\"/>"},false,false,((INeedEngine)this).GetEngine());
						LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),echo,new Object[] {" désactivés</label>\r\n\t<label class=\"edvicon edvimgSave pointer\""},false,false,((INeedEngine)this).GetEngine());
						LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),echo,new Object[] {" onclick=\"var $ul = $(this).parents('form:first').nextAll('.edvExpanderRoot:first');"},false,false,((INeedEngine)this).GetEngine());
						// The save label calls edv.IniFile.submit on the same expander element. It
						// is not a form submit.
						LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),echo,new Object[] {"edv.IniFile.submit($ul);\"> enregistrer"},false,false,((INeedEngine)this).GetEngine());
						LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),echo,new Object[] {"</label>\r\n\t<label class=\"edvicon edvimgRefresh pointer\""},false,false,((INeedEngine)this).GetEngine());
						LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),echo,new Object[] {" onclick=\"var $ul = $(this).parents('form:first').nextAll('.edvExpanderRoot:first');"},false,false,((INeedEngine)this).GetEngine());
						LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),echo,new Object[] {"edv.Wait.Show();"},false,false,((INeedEngine)this).GetEngine());
						// The reload handler calls edvSet with the HTML variable's Domain joined
						// to "Data.Open". It then reloads the expander, with the wait indicator
						// around it.
						LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),echo,new Object[] {"edvSet('"},false,false,((INeedEngine)this).GetEngine());
						LateBinding LateBinding_domain = new LateBinding("Domain");
						object htmlVariable = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),edvar,new Object[] {".{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE.HTML"},false,false,((INeedEngine)this).GetEngine());
						LateBinding_domain.obj = Convert.ToObject(htmlVariable, ((INeedEngine)this).GetEngine());
						LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),echo,new Object[] {LateBinding_domain.GetNonMissingValue()},false,false,((INeedEngine)this).GetEngine());
						LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),echo,new Object[] {"Data.Open','', '1');"},false,false,((INeedEngine)this).GetEngine());
						LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),echo,new Object[] {"edvGetCode($ul, $(this).parents('form:first'));"},false,false,((INeedEngine)this).GetEngine());
						LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),echo,new Object[] {"edv.IniFile($ul);"},false,false,((INeedEngine)this).GetEngine());
						LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),echo,new Object[] {"edv.Wait.Hide();\"> recharger"},false,false,((INeedEngine)this).GetEngine());
					// Closes the label, span, legend, fieldset and form opened above.
					LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),echo,new Object[] {"</label>\r\n</span>\r\n</legend>\r\n</fieldset></form>\r\n"},false,false,((INeedEngine)this).GetEngine());
				}
				// From here on, output is written whether or not innerOnly was set.
				LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),echo,new Object[] {"\r\n"},false,false,((INeedEngine)this).GetEngine());
				// Calls Where on the SECTIONS variable through late binding and writes its result
				// into this output.
				LateBinding LateBinding_where = new LateBinding("Where");
				object sectionsVariable = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),edvar,new Object[] {".{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE.HTML.SECTIONS"},false,false,((INeedEngine)this).GetEngine());
				LateBinding_where.obj = Convert.ToObject(sectionsVariable, ((INeedEngine)this).GetEngine());
				object[] jsarguments = new object[2];
				JSObject JSObject_domainLiteral = (JSObject)((INeedEngine)this).GetEngine().GetOriginalObjectConstructor().ConstructObject();
				JSObject_domainLiteral.SetMemberValue2("domain", ".");
				jsarguments[0] = JSObject_domainLiteral;
				jsarguments[1]=arguments;
				// edvjs.Extend combines a literal holding domain "." with the request arguments,
				// in that order. The result is the single argument passed to the sections' Where.
				object extendedArguments = edvjs.Extend(jsarguments);
				object sectionsHtml = LateBinding_where.Call(new object[] { extendedArguments },false,false,((INeedEngine)this).GetEngine());
				LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),echo,new Object[] {sectionsHtml},false,false,((INeedEngine)this).GetEngine());
				// The script tag calls edv.IniFile() and passes its result to ready.
				LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),echo,new Object[] {"\r\n\r\n<script>\r\n$(document.body).ready(edv.IniFile());\r\n</script>"},false,false,((INeedEngine)this).GetEngine());
				// echo kept the builder in frame slot 3, not in this local, so it must be read
				// back here. Otherwise the result would stay DBNull.
				_echocode = (StringBuilder)localVars[3];
			// The builder's text is returned when slot 3 holds a builder that is not null-like,
			// and DBNull otherwise. The newline echo above always runs, so a builder normally
			// exists.
			if(!((_echocode == null) ? true : Equality.JScriptEquals(_echocode, System.DBNull.Value))){
				returnValue = _echocode.ToString();
			}else{
				returnValue = System.DBNull.Value;
			}
				// Slot 21 holds the return value in the frame until the finally block pops it.
				localVars[21] = returnValue;
			} finally {
				((INeedEngine)this).GetEngine().PopScriptObject();
			}
			// This return runs after the finally block has popped the frame pushed at the start.
			return returnValue;
		}
		/// <summary>
		/// Body of echo. It turns expr into text and appends it to the builder shared in slot 3 of
		/// the enclosing Where frame.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void JScriptFNecho(Object @this,VsaEngine v,Object expr,bool newLine){
			// The parent of the stack top is the frame of the enclosing Where call, whose slot 3
			// holds the output builder.
			ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			StringBuilder _echocode = (StringBuilder)((StackFrame)frame).localVars[3] /* _echocode */;
			frame.GetParent();

				LateBinding dateToString = new LateBinding("ToString");
				LateBinding valueToString = new LateBinding("ToString");
				// Chooses a conversion by JScript type. Strings stay as they are, and true becomes
				// "true". Dates and other values use their own ToString, so 12 gives "12".
				// Undefined and null-like values give an empty string.
				switch (Typeof.JScriptTypeof(expr)){
				case "string" : break;
				case "boolean" : expr = Convert.ToBoolean(expr, true) ? "true" : "false"; break;
				case "datetime" :	dateToString.obj = Convert.ToObject(expr,v);
				expr = dateToString.Call(new object [] {}, false, false, v);
 break;
				case "undefined" : expr = ""; break;
				default :
				if (Equality.JScriptEquals(expr, DBNull.Value)) expr = "";
				else { valueToString.obj = Convert.ToObject(expr,v); expr = valueToString.Call(new object [] {}, false, false, v); }
				break;
				}
				// Creates the builder on the first call, when slot 3 is still empty. JScript
				// equality treats a null reference as equal to DBNull.
				if (Equality.JScriptEquals(_echocode,System.DBNull.Value)){
				_echocode = new StringBuilder();
				}
				// With newLine, the text gets a line break after it. Where always passes just one
				// argument to echo.
				if (Convert.ToBoolean(newLine, true)) _echocode.AppendLine(Convert.ToString(expr,true));
				else _echocode.Append(expr);
			
			// Writes the builder back to slot 3 so that later echo calls and the final read in
			// Where all use the same builder.
			ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
			((StackFrame)endFrame).localVars[3] = _echocode /* _echocode */;
			endFrame.GetParent();

		}
		/// <summary>
		/// Body of edvechocode. It runs edvServer.edvcode on pvar and echoes the result through the
		/// shared echo function.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static String JScriptFNedvechocode(Object @this,VsaEngine v,Object pvar,Object args){
			ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			Object[] frameLocals = ((StackFrame)frame).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[2];
			ScriptFunction echo = (ScriptFunction)Convert.ToObject2(frameLocals[4],v);
			frame.GetParent();

				// A null args keeps the current request data, and any other args value is wrapped
				// in a new EDVJSData. The result goes through echo, so it ends up in the same
				// output builder.
				LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(),echo,new Object[] {edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDV.EDVServer.EDVJSData(args))},false,false,v);
			
			ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
			Object[] endLocals = ((StackFrame)endFrame).localVars;
			endLocals[0] = edvClient /* edvClient */;
endLocals[2] = edvJSData /* edvJSData */;
endLocals[4] = echo /* echo */;
			endFrame.GetParent();
			// The output goes through echo, so the function itself returns null.
			return null as String;
		}
		/// <summary>
		/// Body of edvechocodelinked. It reads a variable whose value is another variable's name,
		/// may add a suffix, and echoes that variable's code.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void JScriptFNedvechocodelinked(Object @this,VsaEngine v,String pvarlink,String psubvar){
			ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			Object[] frameLocals = ((StackFrame)frame).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[2];
			ScriptFunction echo = (ScriptFunction)Convert.ToObject2(frameLocals[4],v);
			frame.GetParent();

				LateBinding ToString = new LateBinding("ToString");
				LateBinding EndsWith = new LateBinding("EndsWith");
				ToString.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value,v);
				Object varName = ToString.Call(new object [] {}, false, false, v);
				// The suffix is added only when missing. A value ".A.B" with psubvar ".HTML" gives
				// ".A.B.HTML", and ".A.B.HTML" stays as it is. An empty or null psubvar adds
				// nothing.
				if (Convert.ToBoolean(psubvar, true)){
					EndsWith.obj = Convert.ToObject(varName,v);
					if (!Convert.ToBoolean(EndsWith.Call(new object [] { psubvar }, false, false, v), true)) varName = Plus.DoOp(Convert.ToString(varName, true), psubvar);
					}
				LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(),echo,new Object[] {edvServer.edvcode(varName, edvClient, edvJSData)},false,false,v);
			
			ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
			Object[] endLocals = ((StackFrame)endFrame).localVars;
			endLocals[0] = edvClient /* edvClient */;
endLocals[2] = edvJSData /* edvJSData */;
endLocals[4] = echo /* echo */;
			endFrame.GetParent();

		}
		/// <summary>
		/// Body of edvcodelinked. It is like edvechocodelinked, but returns the code instead of
		/// echoing it and always appends psubvar with no EndsWith check.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object JScriptFNedvcodelinked(Object @this,VsaEngine v,String pvarlink,String psubvar){
			ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			Object[] frameLocals = ((StackFrame)frame).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[2];
			frame.GetParent();

				LateBinding ToString = new LateBinding("ToString");
				ToString.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value,v);
				
			
			ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
			Object[] endLocals = ((StackFrame)endFrame).localVars;
			endLocals[0] = edvClient /* edvClient */;
endLocals[2] = edvJSData /* edvJSData */;
			endFrame.GetParent();
			// The link's value is converted to text only here, after the frame write-back. C#
			// concatenation of a null psubvar leaves the name unchanged.
			return edvServer.edvcode(Convert.ToString(ToString.Call(new object [] {}, false, false, v), true) + psubvar, edvClient, edvJSData);
		}
		/// <summary>
		/// Body of edvar, the lookup helper used for every variable read in Where. Where's calls
		/// pass only the name, leaving edvSender unset.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable JScriptFNedvar(Object @this,VsaEngine v,String varName,EDV.EDVServer.Variable edvSender){
			ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			Object[] frameLocals = ((StackFrame)frame).localVars;
			EDV.EDVInterfaces.IVariable return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[2];
			frame.GetParent();

				// A sender that is not null-like is indexed by the name. Otherwise the lookup goes
				// through edvServer with the shared client and data.
				if(!Equality.JScriptEquals(edvSender,null)){
					return_value = edvSender[varName];
				}else{
					return_value = edvServer.edvar(varName, edvClient, edvJSData);
				}
				
			
			ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
			Object[] endLocals = ((StackFrame)endFrame).localVars;
			endLocals[0] = edvClient /* edvClient */;
endLocals[2] = edvJSData /* edvJSData */;
			endFrame.GetParent();
			return return_value;
		}
		/// <summary>
		/// Body of edvarlinked. It makes a two-step lookup: the first variable's value, as text, is
		/// the name of the variable returned.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable JScriptFNedvarlinked(Object @this,VsaEngine v,String varLinkName){
			EDV.EDVInterfaces.IVariable return_value;
			ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			Object[] frameLocals = ((StackFrame)frame).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[2];
			frame.GetParent();

				LateBinding ToString = new LateBinding("ToString");
				ToString.obj = Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value,v);
				// If the linked value's text names no variable, the result depends wholly on
				// edvServer.edvar's handling of that name.
				return_value = edvServer.edvar(Convert.ToString(ToString.Call(new object [] {}, false, false, v), true), edvClient, edvJSData);
			
			ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
			Object[] endLocals = ((StackFrame)endFrame).localVars;
			endLocals[0] = edvClient /* edvClient */;
endLocals[2] = edvJSData /* edvJSData */;
			endFrame.GetParent();
			return return_value;
		}
		/// <summary>
		/// Body of edvarvalue. It returns the Value of the variable found through edvServer.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object JScriptFNedvarvalue(Object @this,VsaEngine v,String varName){
			ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			Object[] frameLocals = ((StackFrame)frame).localVars;
			Object return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[2];
			frame.GetParent();

				return_value = edvServer.edvar(varName, edvClient, edvJSData).Value;
				
			
			ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
			Object[] endLocals = ((StackFrame)endFrame).localVars;
			endLocals[0] = edvClient /* edvClient */;
endLocals[2] = edvJSData /* edvJSData */;
			endFrame.GetParent();
			return return_value;
		}
		/// <summary>
		/// Body of edvarvalueserialized. It returns the variable's ValueSerialized unless that
		/// value's runtime type is an array.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object JScriptFNedvarvalueserialized(Object @this,VsaEngine v,String varName){
			Object return_value;
			Object value;
			ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			Object[] frameLocals = ((StackFrame)frame).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[2];
			frame.GetParent();

				LateBinding GetType = new LateBinding("GetType");
				LateBinding IsArray = new LateBinding("IsArray");
				value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				GetType.obj = Convert.ToObject(value, v);
				IsArray.obj = Convert.ToObject(GetType.Call(new object [] {}, false, false, v), v);
				// An array-typed value gives DBNull, which JScript treats as null. Any other value
				// is returned as it is.
				return_value = Convert.ToBoolean(IsArray.GetNonMissingValue(), true) ? DBNull.Value : value;
				
			
			ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
			Object[] endLocals = ((StackFrame)endFrame).localVars;
			endLocals[0] = edvClient /* edvClient */;
endLocals[2] = edvJSData /* edvJSData */;
			endFrame.GetParent();
			return return_value;
		}
		/// <summary>
		/// Body of edvarname. It returns the Name of the variable found either under edvSender or
		/// through edvServer.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static String JScriptFNedvarname(Object @this,VsaEngine v,String varName,EDV.EDVServer.Variable edvSender){
			ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			Object[] frameLocals = ((StackFrame)frame).localVars;
			String return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[2];
			frame.GetParent();

				if(!Equality.JScriptEquals(edvSender,null)){
					return_value = edvSender[varName].Name;
				}else{
					return_value = edvServer.edvar(varName, edvClient, edvJSData).Name;
				}
				
			
			ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
			Object[] endLocals = ((StackFrame)endFrame).localVars;
			endLocals[0] = edvClient /* edvClient */;
endLocals[2] = edvJSData /* edvJSData */;
			endFrame.GetParent();
			return return_value;
		}
		/// <summary>
		/// Body of edvnew. It builds a variable from a model and clones it through the client when
		/// a new name is given.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable JScriptFNedvnew(Object @this,VsaEngine v,Object source,String newName){
			EDV.EDVInterfaces.IVariable return_value;
			ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			Object[] frameLocals = ((StackFrame)frame).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameLocals[0];
			frame.GetParent();

				// Without newName, the FromModel result is returned directly and the client is not
				// involved.
				if(newName == null){
					return_value = EDV.EDVServer.Variable.FromModel(source);
				}else{
					return_value = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
				}
				
			
			ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
			Object[] endLocals = ((StackFrame)endFrame).localVars;
			endLocals[0] = edvClient /* edvClient */;
			endFrame.GetParent();
			return return_value;
		}
		/// <summary>
		/// Body of edvcode. It returns edvServer.edvcode's result for pvar instead of echoing it.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object JScriptFNedvcode(Object @this,VsaEngine v,Object pvar,Object args){
			ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			Object[] frameLocals = ((StackFrame)frame).localVars;
			Object return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[2];
			frame.GetParent();

				// Same choice of data as edvechocode: null args keeps the request data, any other
				// args becomes a new EDVJSData.
				return_value = edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDV.EDVServer.EDVJSData(args));
				
			
			ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
			Object[] endLocals = ((StackFrame)endFrame).localVars;
			endLocals[0] = edvClient /* edvClient */;
endLocals[2] = edvJSData /* edvJSData */;
			endFrame.GetParent();
			return return_value;
		}
		/// <summary>
		/// Body of edvDebugPause. It loops, taking expressions from EDVDebug.Pause and evaluating
		/// them, until Pause returns null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void JScriptFNedvDebugPause(Object @this,VsaEngine v,Int32 line,Object localValues,Object thisObject){
			Object msg = null;
			Object return_value = null;
			String toEval;
			EDV.EDVServer.EDVJSData edvJSData;
			ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)frame).localVars[2];
			frame.GetParent();
			// Debug id 0 is used when edvJSData is null-like. A null-like thisObject falls back to
			// @this. Each pass hands the latest localValues back to Pause.
			while((toEval = EDVDebug.Pause(Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? 0L : edvJSData.edvDebugId, line, localValues, (Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject)) != null){
				try {
					ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
					((StackFrame)outerFrame).localVars[2] = edvJSData /* edvJSData */;
					// The current locals are copied into this function's own frame before eval, so
					// the evaluated text can read and assign line, localValues and the other
					// locals.
					Object[] pauseLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					pauseLocals[0] = line /* line */;
					pauseLocals[1] = localValues /* localValues */;
					pauseLocals[2] = thisObject /* thisObject */;
					pauseLocals[3] = toEval /* toEval */;
					pauseLocals[4] = msg /* msg:491 */;
					pauseLocals[5] = return_value /* return value */;
					pauseLocals[6] = edvJSData /* edvJSData */;
					// Evaluates the text in the engine's current scope, where the frame just
					// filled is on top.
					Object evaluated = Eval.JScriptEvaluate(toEval,v);
					ScriptObject outerFrameAfterEval = v.ScriptObjectStackTop().GetParent();
					// After eval, the locals are read back from both frames, so assignments made
					// by the evaluated text carry on. Slot 6 of this frame is read last, so its
					// edvJSData wins.
					edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)outerFrameAfterEval).localVars[2];
					Object[] pauseLocalsAfterEval = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (Int32)Convert.Coerce2(pauseLocalsAfterEval[0], TypeCode.Int32, false);
					localValues = pauseLocalsAfterEval[1];
					thisObject = pauseLocalsAfterEval[2];
					toEval = Convert.ToString(pauseLocalsAfterEval[3], true);
					msg = pauseLocalsAfterEval[4];
					return_value = pauseLocalsAfterEval[5];
					edvJSData = (EDV.EDVServer.EDVJSData)pauseLocalsAfterEval[6];
					// The evaluation's result replaces whatever localValues was read back from the
					// frame. It is what the next Pause call receives.
					localValues = evaluated;
				} catch (System.Exception e) {
					// A failed evaluation does not end the loop. Its message goes back to Pause as
					// "Error : " followed by the text of the exception value.
					msg = Try.JScriptExceptionValue(e,v);
					localValues = "Error : " + Convert.ToString(msg, true);
				}
			}
			// On exit, the final locals are stored back into both frames, as after each
			// evaluation.
			ScriptObject outerFrameAtEnd = v.ScriptObjectStackTop().GetParent();
			((StackFrame)outerFrameAtEnd).localVars[2] = edvJSData /* edvJSData */;
			outerFrameAtEnd.GetParent();
			Object[] pauseLocalsAtEnd = ((StackFrame)v.ScriptObjectStackTop()).localVars;
			pauseLocalsAtEnd[0] = line /* line */;
			pauseLocalsAtEnd[1] = localValues /* localValues */;
			pauseLocalsAtEnd[2] = thisObject /* thisObject */;
			pauseLocalsAtEnd[3] = toEval /* toEval */;
			pauseLocalsAtEnd[4] = msg /* msg:491 */;
			pauseLocalsAtEnd[5] = return_value /* return value */;
			pauseLocalsAtEnd[6] = edvJSData /* edvJSData */;
		}
	}
}
