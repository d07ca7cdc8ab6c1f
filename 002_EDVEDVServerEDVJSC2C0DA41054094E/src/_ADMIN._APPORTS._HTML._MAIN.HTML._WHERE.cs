/*
 * Renders an HTML page as text for a sender variable and returns it as a string. The constructor
 * attaches the instance to the parent of the variable it is built for. Where pushes a JScript
 * stack frame and fills its slots with the client, sender, data and a set of nested script
 * functions. It then writes the page head, title and body through echo, and reads the accumulated
 * buffer back from the frame. The static nested methods below find the enclosing Where frame
 * through the parent of the engine's top script object and share state with it only through those
 * frame slots.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    [System.SerializableAttribute()] 
    public class __VELDETEC__ADMIN_APPORTS_HTML_MAIN_HTML__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
    {
    	/// <summary>
    	///   Start script if it set 
    	/// </summary>
    	public static object _edvjsc_source = "var subVar;\r\necho(\"<!DOCTYPE html PUBLIC \\\"-//W3C//DTD XHTML 1.0 Transitional//EN\\\"\\r\\n\\t\\t\\tSYSTEM \\\"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\\\">\\r\\n<html xmlns=\\\"http://www.w3.org/1999/xhtml\\\" xml:lang=\\\"fr\\\" lang=\\\"fr\\\">\\r\\n\\r\\n<head>\\r\\n<!--Required-->\\r\\n\\t<meta http-equiv=\\\"X-UA-Compatible\\\" content=\\\"IE=edge,chrome=1\\\"/>\\r\\n<!--/Required-->\\r\\n\\t\\r\\n<meta name=\\\"generator\\\" content=\\\"EDV\\\"/>\\r\\n<meta http-equiv=\\\"Content-Type\\\" content=\\\"text/html;charset=utf-8\\\" />\\r\\n<meta name=\\\"edvRoot\\\" content=\\\"\");\r\necho(arguments && arguments.Main && arguments.Main.Inner \r\n\t? edvTools.Domain(arguments.Main.Inner) \r\n\t: edvSender.NameUpper.EndsWith(\"VISUAL.HTML.MAIN.HTML\")\r\n\t\t? edvSender.Name.Substring(0, edvSender.Name.Length - \"VISUAL.HTML.MAIN.HTML\".length)\r\n\t\t: (subVar = edvSender[\"..edvAppli\"]) != null\r\n\t\t\t? subVar.Domain\r\n\t\t\t: edvTools.Domain(edvSender.Domain));\r\necho(\"\\\"/>\\r\\n\\r\\n\\t\");\r\nif((subVar = me[\"..CSS\"]) == null) edvechocode(edv[\"{WEB}\"].CSS); else edvechocode(subVar);\r\necho(\"\\r\\n\\t\");\r\nif((subVar = me[\"..HEAD\"]) == null) edvechocode(edv[\"{WEB}\"].HEAD); else edvechocode(subVar);\r\necho(\"\\r\\n\\t<title>\");\r\nvar lTitle; if((subVar = me[\"..Title\"]) == null && (subVar = me[\"..edvAppli.Title\"]) == null)\r\necho(\"JaldeVel\");\r\nelse echo(lTitle = subVar.Value);\r\necho(\"</title>\\r\\n</head>\\r\\n\\r\\n<body class=\\\"edv\\\">\\r\\n\");\r\nif(arguments && arguments.Main && arguments.Main.Inner){\r\necho(\"\\r\\n\\t<div id=\\\"MainInner\\\">\");\r\n\r\necho(\"\\r\\n\\t\\t\");\r\nedvechocode(edvSender[arguments.Main.Inner]);\r\necho(\"\\r\\n\\t</div>\\r\\n\");\r\n}\r\nelse {\r\necho(\"<div id=\\\"MainHeader\\\">\");\r\n\r\necho(\"\\r\\n\\t\\t<div id=\\\"MainTitle\\\">\\r\\n\\t\\t\\t\");\r\nif(lTitle==null){\r\necho(\"<a href=\\\"mailto:\");\r\necho(edv[\"{Sys}\"].Admin.User.EMail);\r\necho(\"\\\"><img src=\\\"Images/EDV.png\\\" border=\\\"0\\\" width=\\\"16\\\"/></a>&nbsp;<b>EDV</b><small>ariables</small>&nbsp;<a href=\\\"mailto:\");\r\necho(edv[\"{Sys}\"].Admin.User.EMail);\r\necho(\"\\\"><img src=\\\"Images/EDVInv.png\\\" border=\\\"0\\\" height=\\\"16\\\"/></a>\");\r\n} else echo(lTitle);\r\necho(\"\\r\\n\\t\\t</div>\\r\\n\\t</div>\\r\\n\\t<div id=\\\"MainInner\\\">\");\r\n\r\necho(\"\\r\\n\\t\\t\");\r\nif((subVar = edvClient.GetVarLinked(edvSender[\"...\"])) != null && subVar.ValueType == EDVType.Code && subVar.ShortName==\"HTML\") edvechocode(subVar); \r\n\t\t\r\n\t\telse if (edvSender.NameUpper.EndsWith(\".MAIN.HTML\"))\r\n\t\t\tedvechocode(edvSender.Parent.Parent);\r\n\t\telse if (edvSender != edv[\"{WEB}\"].Main) \r\n\t\t\tedvechocode(edvSender);\r\n\t\telse {\r\necho(\"<div class=\\\"edvError\\\">Appel récursif de .{WEB}.Main</div>\");\r\n}\r\necho(\"\\r\\n\\t</div>\\r\\n\");\r\n}\r\necho(\"\\r\\n</body>\\r\\n</html>\");";
    	
    	
    	public const double _edvjsc_time = 1.8331867016653832e+21;
    	
    	/// <summary>
    	///   Start line if script is set 
    	/// </summary>
    	public static int _edvjsc_line = 49574;
    	
    	/// <summary>
    	/// Slot indexes into the Where frame; they must match the slot numbers given to Field in
    	/// Where, because the nested methods read and write these positions of the enclosing frame
    	/// directly.
    	/// </summary>
    	private const int EchoCodeSlot = 3;
    	private const int SubVarSlot = 18;
    	private const int TitleSlot = 19;
    	private const int ReturnSlot = 20;
		
		/// <summary>
		///   Constructeur
		/// </summary>
    	public __VELDETEC__ADMIN_APPORTS_HTML_MAIN_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
    	{
    		EDV.EDVInterfaces.IVariable parent;
    		// The instance is bound to the parent of v, not to v itself; base.me is assigned
    		// before the null check, so it is set even when the constructor returns early.
    		base.me = (EDV.EDVServer.Variable)(parent = v.Parent);
    		// A parent that compares equal to JScript null ends construction here, and nothing
    		// gets its jscObject set to this instance.
    		if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
    			return;
    		// Registers this instance on the parent variable so the parent holds a reference to
    		// its script object.
    		base.me.jscObject = this;
    	}
    	
		/// <summary>
		///   Interpréteur
		/// </summary>
    	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
    	public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
    	{
    		// The engine is taken from this instance; every helper below receives it because late
    		// binding, conversions and the stack frame all go through it.
    		Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
    		object return_value = null;
    		// Declares the 21 locals of the script body with fixed slot numbers; the frame[...]
    		// writes below and the ParentLocals reads in the nested methods use these same
    		// indexes, so adding or reordering a field means renumbering every use.
    		Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
    			Field("edvClient", typeof(EDV.EDVServer.Client), 0),
    			Field("edvSender", typeof(EDV.EDVServer.Variable), 1),
    			Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 2),
    			Field("_echocode", typeof(System.Text.StringBuilder), 3),
    			Field("echo", typeof(Microsoft.JScript.ScriptFunction), 4),
    			Field("edvechocode", typeof(Microsoft.JScript.ScriptFunction), 5),
    			Field("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction), 6),
    			Field("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction), 7),
    			Field("edvar", typeof(Microsoft.JScript.ScriptFunction), 8),
    			Field("edvarlinked", typeof(Microsoft.JScript.ScriptFunction), 9),
    			Field("edvarvalue", typeof(Microsoft.JScript.ScriptFunction), 10),
    			Field("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction), 11),
    			Field("edvarname", typeof(Microsoft.JScript.ScriptFunction), 12),
    			Field("edvnew", typeof(Microsoft.JScript.ScriptFunction), 13),
    			Field("edvcode", typeof(Microsoft.JScript.ScriptFunction), 14),
    			Field("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction), 15),
    			Field("session", typeof(object), 16),
    			Field("arguments", typeof(object), 17),
    			Field("subVar", typeof(EDV.EDVInterfaces.IVariable), 18),
    			Field("lTitle", typeof(object), 19),
    			Field("return value", typeof(object), 20)
    		}, engine);
    		// The finally block pops the frame pushed above even when rendering throws; without it
    		// the engine's stack top would stay on this frame and later calls would read the wrong
    		// locals.
    		try
    		{
    			// Each Declare call binds a script name and its JScript source to the static
    			// method of this class named by the second argument, with its own local slot
    			// layout; these objects are stored in frame slots 4 to 15 below.
    			Microsoft.JScript.ScriptFunction echo = Declare("echo", "Echo", new string[] {
    				"expr", 
    				"newLine"
    			}, new Microsoft.JScript.JSLocalField[] {
    				Field("expr", typeof(object), 0),
    				Field("newLine", typeof(bool), 1),
    				Field("return value", typeof(object), 2),
    				Field("_echocode", typeof(System.Text.StringBuilder), 3)
    			}, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", engine);
    			
    			// edvechocode renders a variable through edvServer.edvcode and echoes the result;
    			// it uses the frame's edvJSData unless separate args are given.
    			Microsoft.JScript.ScriptFunction edvechocode = Declare("edvechocode", "EdvEchoCode", new string[] {
    				"pvar", 
    				"args"
    			}, new Microsoft.JScript.JSLocalField[] {
    				Field("pvar", typeof(object), 0),
    				Field("args", typeof(object), 1),
    				Field("return value", typeof(string), 2),
    				Field("echo", typeof(Microsoft.JScript.ScriptFunction), 3),
    				Field("edvClient", typeof(EDV.EDVServer.Client), 4),
    				Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 5)
    			}, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", engine);
    			
    			// edvechocodelinked treats the value of one variable as the name of another; it
    			// adds a suffix only when that name does not already end with it.
    			Microsoft.JScript.ScriptFunction edvechocodelinked = Declare("edvechocodelinked", "EdvEchoCodeLinked", new string[] {
    				"pvarlink", 
    				"psubvar"
    			}, new Microsoft.JScript.JSLocalField[] {
    				Field("pvarlink", typeof(string), 0),
    				Field("psubvar", typeof(string), 1),
    				Field("varName", typeof(object), 2),
    				Field("edvClient", typeof(EDV.EDVServer.Client), 3),
    				Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4),
    				Field("echo", typeof(Microsoft.JScript.ScriptFunction), 5)
    			}, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", engine);
    			
    			// edvcodelinked returns rendered code instead of echoing it, and appends psubvar
    			// without checking for an existing suffix.
    			Microsoft.JScript.ScriptFunction edvcodelinked = Declare("edvcodelinked", "EdvCodeLinked", new string[] {
    				"pvarlink", 
    				"psubvar"
    			}, new Microsoft.JScript.JSLocalField[] {
    				Field("pvarlink", typeof(string), 0),
    				Field("psubvar", typeof(string), 1),
    				Field("return value", typeof(object), 2),
    				Field("edvClient", typeof(EDV.EDVServer.Client), 3),
    				Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)
    			}, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", engine);
    			
    			// edvar indexes the given sender when one is passed and otherwise resolves the
    			// name through edvServer with the current client and data.
    			Microsoft.JScript.ScriptFunction edvar = Declare("edvar", "EdvVar", new string[] {
    				"varName", 
    				"edvSender"
    			}, new Microsoft.JScript.JSLocalField[] {
    				Field("varName", typeof(string), 0),
    				Field("edvSender", typeof(EDV.EDVServer.Variable), 1),
    				Field("return value", typeof(EDV.EDVInterfaces.IVariable), 2),
    				Field("edvClient", typeof(EDV.EDVServer.Client), 3),
    				Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)
    			}, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", engine);
    			
    			// edvarlinked does a two-step lookup: the first variable's value is used as the
    			// name passed to the second lookup.
    			Microsoft.JScript.ScriptFunction edvarlinked = Declare("edvarlinked", "EdvVarLinked", new string[] {
    				"varLinkName"
    			}, new Microsoft.JScript.JSLocalField[] {
    				Field("varLinkName", typeof(string), 0),
    				Field("return value", typeof(EDV.EDVInterfaces.IVariable), 1),
    				Field("edvClient", typeof(EDV.EDVServer.Client), 2),
    				Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 3)
    			}, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", engine);
    			
    			Microsoft.JScript.ScriptFunction edvarvalue = Declare("edvarvalue", "EdvVarValue", new string[] {
    				"varName"
    			}, new Microsoft.JScript.JSLocalField[] {
    				Field("varName", typeof(string), 0),
    				Field("return value", typeof(object), 1),
    				Field("edvClient", typeof(EDV.EDVServer.Client), 2),
    				Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 3)
    			}, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", engine);
    			
    			// edvarvalueserialized returns null in place of any serialized value whose runtime
    			// type is an array.
    			Microsoft.JScript.ScriptFunction edvarvalueserialized = Declare("edvarvalueserialized", "EdvVarValueSerialized", new string[] {
    				"varName"
    			}, new Microsoft.JScript.JSLocalField[] {
    				Field("varName", typeof(string), 0),
    				Field("value", typeof(object), 1),
    				Field("return value", typeof(object), 2),
    				Field("edvClient", typeof(EDV.EDVServer.Client), 3),
    				Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)
    			}, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", engine);
    			
    			Microsoft.JScript.ScriptFunction edvarname = Declare("edvarname", "EdvVarName", new string[] {
    				"varName", 
    				"edvSender"
    			}, new Microsoft.JScript.JSLocalField[] {
    				Field("varName", typeof(string), 0),
    				Field("edvSender", typeof(EDV.EDVServer.Variable), 1),
    				Field("return value", typeof(string), 2),
    				Field("edvClient", typeof(EDV.EDVServer.Client), 3),
    				Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)
    			}, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", engine);
    			
    			// edvnew builds a variable from a model and, when a new name is given, clones it
    			// through the client under that name.
    			Microsoft.JScript.ScriptFunction edvnew = Declare("edvnew", "EdvNew", new string[] {
    				"source", 
    				"newName"
    			}, new Microsoft.JScript.JSLocalField[] {
    				Field("source", typeof(object), 0),
    				Field("newName", typeof(string), 1),
    				Field("return value", typeof(EDV.EDVInterfaces.IVariable), 2),
    				Field("edvClient", typeof(EDV.EDVServer.Client), 3)
    			}, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", engine);
    			
    			Microsoft.JScript.ScriptFunction edvcode = Declare("edvcode", "EdvCode", new string[] {
    				"pvar", 
    				"args"
    			}, new Microsoft.JScript.JSLocalField[] {
    				Field("pvar", typeof(object), 0),
    				Field("args", typeof(object), 1),
    				Field("return value", typeof(object), 2),
    				Field("edvClient", typeof(EDV.EDVServer.Client), 3),
    				Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)
    			}, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", engine);
    			
    			// edvDebugPause is the only declaration passed true for mustSaveStackLocals; it
    			// loops on the debugger and evaluates text it receives in its own scope.
    			Microsoft.JScript.ScriptFunction edvDebugPause = Declare("edvDebugPause", "EdvDebugPause", new string[] {
    				"line", 
    				"localValues", 
    				"thisObject"
    			}, new Microsoft.JScript.JSLocalField[] {
    				Field("line", typeof(int), 0),
    				Field("localValues", typeof(object), 1),
    				Field("thisObject", typeof(object), 2),
    				Field("toEval", typeof(string), 3),
    				Field("msg:653", typeof(object), 4),
    				Field("return value", typeof(object), 5),
    				Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 6)
    			}, true, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", engine);
    			
    			// session and arguments become null when the client or data compare equal to
    			// JScript null, so the later truthiness checks on arguments simply fail instead of
    			// throwing.
    			object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
    			object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
    			// The frame is the top script object right after the push; all slots are filled
    			// before the first CallFunction so the nested methods find the client, data and
    			// echo already in place.
    			object[] frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
    			frame[0] = edvClient;
    			frame[1] = edvSender;
    			frame[2] = edvJSData;
    			// Slot 3 starts as null; Echo creates the StringBuilder on its first call and
    			// stores it back here.
    			frame[EchoCodeSlot] = null;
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
    			frame[16] = session;
    			frame[17] = arguments;
    			frame[SubVarSlot] = null;
    			frame[TitleSlot] = null;
    			frame[ReturnSlot] = null;
    			
    			// This chunk ends inside the edvRoot meta tag's content attribute; the root string
    			// echoed next becomes that attribute's value, and the echo that follows closes it.
    			CallFunction(echo, "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\"\r\n\t\t\tSYSTEM \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" xml:lang=\"fr\" lang=\"fr\">\r\n\r\n<head>\r\n<!--Required-->\r\n\t<meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge,chrome=1\"/>\r\n<!--/Required-->\r\n\t\r\n<meta name=\"generator\" content=\"EDV\"/>\r\n<meta http-equiv=\"Content-Type\" content=\"text/html;charset=utf-8\" />\r\n<meta name=\"edvRoot\" content=\"", engine);
    			
    			object inner;
    			string root;
    			// The root comes from the first matching case: Main.Inner in the arguments, a
    			// sender name ending in VISUAL.HTML.MAIN.HTML, then the ..edvAppli variable's
    			// Domain, and last the sender's own Domain passed through edvTools.Domain.
    			if (TryGetMainInner(arguments, engine, out inner))
    			{
    				root = EDV.edvTools.Domain(Microsoft.JScript.Convert.ToString(inner, true));
    			}
    			else if (edvSender.NameUpper.EndsWith("VISUAL.HTML.MAIN.HTML"))
    			{
    				// Cuts the 21-character suffix from the original-case name; for a sender named
    				// APP.VISUAL.HTML.MAIN.HTML (25 characters) the root is APP. (the first 4
    				// characters).
    				root = edvSender.Name.Substring(0, checked(edvSender.Name.Length - "VISUAL.HTML.MAIN.HTML".Length));
    			}
    			else
    			{
    				EDV.EDVInterfaces.IVariable appli = edvSender["..edvAppli"];
    				// The lookup result is also written to the subVar slot, so the frame mirrors
    				// the script's own subVar assignment.
    				frame[SubVarSlot] = appli;
    				if (appli != null)
    					root = appli.Domain;
    				else
    					root = EDV.edvTools.Domain(edvSender.Domain);
    			}
    			CallFunction(echo, root, engine);
    			CallFunction(echo, "\"/>\r\n\r\n\t", engine);
    			
    			// CSS and HEAD follow the same rule: a ..CSS or ..HEAD variable near base.me wins,
    			// and when it is null the matching member of the {WEB} item is rendered in its
    			// place.
    			EDV.EDVInterfaces.IVariable subVar = base.me["..CSS"];
    			frame[SubVarSlot] = subVar;
    			if (subVar == null)
    				CallFunction(edvechocode, GetMember(EdvItem("{WEB}", engine), "CSS", engine), engine);
    			else
    				CallFunction(edvechocode, subVar, engine);
    			CallFunction(echo, "\r\n\t", engine);
    			
    			subVar = base.me["..HEAD"];
    			frame[SubVarSlot] = subVar;
    			if (subVar == null)
    				CallFunction(edvechocode, GetMember(EdvItem("{WEB}", engine), "HEAD", engine), engine);
    			else
    				CallFunction(edvechocode, subVar, engine);
    			CallFunction(echo, "\r\n\t<title>", engine);
    			
    			// The title is looked up in order: ..Title first, then ..edvAppli.Title, and the
    			// literal JaldeVel only when both are null.
    			subVar = base.me["..Title"];
    			// Each lookup result is copied into the subVar slot so the frame holds the same
    			// subVar the script would at this point.
    			frame[SubVarSlot] = subVar;
    			if (subVar == null)
    			{
    				subVar = base.me["..edvAppli.Title"];
    				frame[SubVarSlot] = subVar;
    			}
    			if (subVar == null)
    			{
    				// The fixed literal is used only when neither title variable exists; in that
    				// case the title slot stays null.
    				CallFunction(echo, "JaldeVel", engine);
    			}
    			else
    			{
    				// lTitle is set only when a title variable was found; if that variable's Value
    				// is null, Echo writes an empty title and the header below still falls back to
    				// the administrator links.
    				object lTitle = subVar.Value;
    				frame[TitleSlot] = lTitle;
    				CallFunction(echo, lTitle, engine);
    			}
    			CallFunction(echo, "</title>\r\n</head>\r\n\r\n<body class=\"edv\">\r\n", engine);
    			
    			// The same Main.Inner test as for the root is made again, on the arguments stored
    			// in slot 17; when it holds, only an inner div with the named sub-variable is
    			// written, with no header.
    			if (TryGetMainInner(frame[17], engine, out inner))
    			{
    				CallFunction(echo, "\r\n\t<div id=\"MainInner\">", engine);
    				CallFunction(echo, "\r\n\t\t", engine);
    				CallFunction(edvechocode, edvSender[Microsoft.JScript.Convert.ToString(inner, true)], engine);
    				CallFunction(echo, "\r\n\t</div>\r\n", engine);
    			}
    			else
    			{
    				CallFunction(echo, "<div id=\"MainHeader\">", engine);
    				CallFunction(echo, "\r\n\t\t<div id=\"MainTitle\">\r\n\t\t\t", engine);
    				// With no title stored (null compares equal to JScript null here), the header
    				// shows two mailto links to the administrator e-mail around the logo text;
    				// otherwise it shows the stored title.
    				if (Microsoft.JScript.Equality.JScriptEquals(frame[TitleSlot], System.DBNull.Value))
    				{
    					CallFunction(echo, "<a href=\"mailto:", engine);
    					// The administrator e-mail is fetched once for each of the two links, so
    					// it is looked up twice per page.
    					CallFunction(echo, GetAdminEMail(engine), engine);
    					CallFunction(echo, "\"><img src=\"Images/EDV.png\" border=\"0\" width=\"16\"/></a>&nbsp;<b>EDV</b><small>ariables</small>&nbsp;<a href=\"mailto:", engine);
    					CallFunction(echo, GetAdminEMail(engine), engine);
    					CallFunction(echo, "\"><img src=\"Images/EDVInv.png\" border=\"0\" height=\"16\"/></a>", engine);
    				}
    				else
    				{
    					CallFunction(echo, frame[TitleSlot], engine);
    				}
    				CallFunction(echo, "\r\n\t\t</div>\r\n\t</div>\r\n\t<div id=\"MainInner\">", engine);
    				CallFunction(echo, "\r\n\t\t", engine);
    				
    				// The body content is chosen in order: a linked variable of Code type whose
    				// short name is HTML, then the grandparent of a sender whose name ends in
    				// .MAIN.HTML, then the sender itself. The last two branches compare the sender
    				// with {WEB}.Main; rendering that item from itself would call back into the
    				// same page, so the final branch echoes an error div in its place.
    				subVar = edvClient.GetVarLinked(edvSender["..."]);
    				frame[SubVarSlot] = subVar;
    				if (subVar != null && new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal).EvaluateEquality(subVar.ValueType, EDV.EDVType.Code) && string.Equals(subVar.ShortName, "HTML"))
    					CallFunction(edvechocode, subVar, engine);
    				else if (edvSender.NameUpper.EndsWith(".MAIN.HTML"))
    					CallFunction(edvechocode, edvSender.Parent.Parent, engine);
    				else if (!new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.NotEqual).EvaluateEquality(edvSender, GetMember(EdvItem("{WEB}", engine), "Main", engine)))
    					CallFunction(edvechocode, edvSender, engine);
    				else
    					CallFunction(echo, "<div class=\"edvError\">Appel récursif de .{WEB}.Main</div>", engine);
    				CallFunction(echo, "\r\n\t</div>\r\n", engine);
    			}
    			CallFunction(echo, "\r\n</body>\r\n</html>", engine);
    			
    			// The page text is whatever Echo has collected in slot 3; if that slot is still
    			// null the method returns DBNull.Value.
    			object echoCode = frame[EchoCodeSlot];
    			if (!Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value))
    				return_value = ((System.Text.StringBuilder)echoCode).ToString();
    			else
    				return_value = System.DBNull.Value;
    			// The result is also stored in the return-value slot of the frame before the frame
    			// is popped.
    			frame[ReturnSlot] = return_value;
    		}
    		finally
    		{
    			engine.PopScriptObject();
    		}
    		return return_value;
    	}
    	
    	/// <summary>
    	/// Builds a frame local with a name, a type and a fixed slot index; the slot is the index
    	/// used later to read or write that local.
    	/// </summary>
    	private static Microsoft.JScript.JSLocalField Field(string name, System.Type type, int slot)
    	{
    		return new Microsoft.JScript.JSLocalField(name, type.TypeHandle, slot);
    	}
    	
    	/// <summary>
    	/// Creates a ScriptFunction backed by the static method of this class named methodName;
    	/// text is the JScript source kept with it, and only edvDebugPause passes true for
    	/// mustSaveStackLocals.
    	/// </summary>
    	private static Microsoft.JScript.ScriptFunction Declare(string name, string methodName, string[] parameters, Microsoft.JScript.JSLocalField[] fields, bool mustSaveStackLocals, string text, Microsoft.JScript.Vsa.VsaEngine engine)
    	{
    		return Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPORTS_HTML_MAIN_HTML__WHERE).TypeHandle, name, methodName, parameters, fields, mustSaveStackLocals, false, text, null, engine);
    	}
    	
    	/// <summary>
    	/// Returns the default this object of the current top activation object, which CallFunction
    	/// and EdvItem pass as the call's this.
    	/// </summary>
    	private static object DefaultThis(Microsoft.JScript.Vsa.VsaEngine engine)
    	{
    		return ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
    	}
    	
    	/// <summary>
    	/// Returns the locals of the scope one level below the engine's top script object; inside a
    	/// nested method that is the Where frame, which is why slot constants are shared.
    	/// </summary>
    	private static object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine engine)
    	{
    		return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
    	}
    	
    	/// <summary>
    	/// Calls a script function late-bound with exactly one argument and the default this;
    	/// echo's newLine parameter is therefore never passed from here.
    	/// </summary>
    	private static void CallFunction(Microsoft.JScript.ScriptFunction function, object argument, Microsoft.JScript.Vsa.VsaEngine engine)
    	{
    		Microsoft.JScript.LateBinding.CallValue(DefaultThis(engine), function, new object[] { argument }, false, false, engine);
    	}
    	
    	/// <summary>
    	/// Reads a named member late-bound after converting the target to an object through the
    	/// engine, the same way the script's dotted access does.
    	/// </summary>
    	private static object GetMember(object target, string name, Microsoft.JScript.Vsa.VsaEngine engine)
    	{
    		Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
    		binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
    		return binding.GetNonMissingValue();
    	}
    	
    	/// <summary>
    	/// Calls a named member late-bound with the given arguments; it is used for ToString,
    	/// EndsWith and GetType on values whose types are known only at run time.
    	/// </summary>
    	private static object CallMember(object target, string name, object[] args, Microsoft.JScript.Vsa.VsaEngine engine)
    	{
    		Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
    		binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
    		return binding.Call(args, false, false, engine);
    	}
    	
    	/// <summary>
    	/// Indexes the inherited edv value with key, as edv[key] does in the script, because the
    	/// brackets flag is true.
    	/// </summary>
    	private static object EdvItem(string key, Microsoft.JScript.Vsa.VsaEngine engine)
    	{
    		return Microsoft.JScript.LateBinding.CallValue(DefaultThis(engine), EDV.EDVServer.EDVJSC.JSCVariable.edv, new object[] { key }, false, true, engine);
    	}
    	
    	private static object GetAdminEMail(Microsoft.JScript.Vsa.VsaEngine engine)
    	{
    		// Walks {Sys}.Admin.User.EMail one member at a time.
    		object admin = GetMember(EdvItem("{Sys}", engine), "Admin", engine);
    		object user = GetMember(admin, "User", engine);
    		return GetMember(user, "EMail", engine);
    	}
    	
    	/// <summary>
    	/// Mirrors the script's arguments &amp;&amp; arguments.Main &amp;&amp; arguments.Main.Inner
    	/// test. With Main.Inner = "X" it returns true and inner is "X"; an empty string, null or a
    	/// missing level gives false, with inner left null unless Inner itself was read.
    	/// </summary>
    	private static bool TryGetMainInner(object arguments, Microsoft.JScript.Vsa.VsaEngine engine, out object inner)
    	{
    		inner = null;
    		// Each level is tested with JScript truthiness, so 0, "" and null at any level stop
    		// the chain.
    		if (!Microsoft.JScript.Convert.ToBoolean(arguments, true))
    			return false;
    		object main = GetMember(arguments, "Main", engine);
    		if (!Microsoft.JScript.Convert.ToBoolean(main, true))
    			return false;
    		inner = GetMember(main, "Inner", engine);
    		return Microsoft.JScript.Convert.ToBoolean(inner, true);
    	}
    	
    	/// <summary>
    	/// Echo converts expr to text and appends it to the shared buffer in the Where frame slot
    	/// 3: booleans become "true" or "false", datetimes and other objects use ToString, and
    	/// undefined or null become the empty string. For example, echo(true) appends "true" and
    	/// echo(null) appends nothing.
    	/// </summary>
    	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    	public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
    	{
    		// The buffer is read from the enclosing frame on every call, so all echoes in one
    		// Where run go to the same StringBuilder.
    		System.Text.StringBuilder _echocode = (System.Text.StringBuilder)ParentLocals(v)[EchoCodeSlot];
    		switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
    		{
    			case "string":
    				break;
    			case "boolean":
    				expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
    				break;
    			case "datetime":
    				expr = CallMember(expr, "ToString", new object[0], v);
    				break;
    			case "undefined":
    				expr = "";
    				break;
    			default:
    				if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
    					expr = "";
    				else
    					expr = CallMember(expr, "ToString", new object[0], v);
    				break;
    		}
    		// The buffer is created lazily on the first echo; the write-back below stores it in
    		// the slot, since the slot may have held null.
    		if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
    			_echocode = new System.Text.StringBuilder();
    		if (newLine)
    			_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
    		else
    			_echocode.Append(expr);
    		// Writing the buffer back keeps slot 3 in step with the local variable, so Where finds
    		// the text when it reads the slot at the end.
    		ParentLocals(v)[EchoCodeSlot] = _echocode;
    	}
    	
    	/// <summary>
    	/// Renders pvar through edvServer.edvcode and echoes the result; a non-null args is wrapped
    	/// in a new EDVJSData, otherwise the frame's data is reused. It returns null after echoing.
    	/// </summary>
    	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    	public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
    	{
    		object[] locals = ParentLocals(v);
    		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
    		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
    		Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], v);
    		CallFunction(echo, EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData), v);
    		// After the call, slots 0, 2 and 4 are written back with the values read on entry, so
    		// the frame again holds the same client, data and echo.
    		locals = ParentLocals(v);
    		locals[0] = edvClient;
    		locals[2] = edvJSData;
    		locals[4] = echo;
    		return null;
    	}
    	
    	/// <summary>
    	/// Resolves pvarlink, takes its value's string form as a variable name and renders that
    	/// variable.
    	/// </summary>
    	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    	public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
    	{
    		object[] locals = ParentLocals(v);
    		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
    		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
    		Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], v);
    		object varName = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", new object[0], v);
    		// The suffix is added only when psubvar is truthy and the name does not already end
    		// with it: link value A.B with psubvar .HTML gives A.B.HTML, and A.B.HTML stays
    		// A.B.HTML.
    		if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
    		{
    			if (!Microsoft.JScript.Convert.ToBoolean(CallMember(varName, "EndsWith", new object[] { psubvar }, v), true))
    				varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
    		}
    		CallFunction(echo, EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData), v);
    		locals = ParentLocals(v);
    		locals[0] = edvClient;
    		locals[2] = edvJSData;
    		locals[4] = echo;
    	}
    	
    	/// <summary>
    	/// Unlike EdvEchoCodeLinked, it always appends psubvar: link value A.B with psubvar .X
    	/// renders A.B.X, and a null psubvar adds nothing because string.Concat treats null as
    	/// empty.
    	/// </summary>
    	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    	public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
    	{
    		object[] locals = ParentLocals(v);
    		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
    		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
    		object linkedName = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", new object[0], v);
    		object val = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(linkedName, true), psubvar), edvClient, edvJSData);
    		locals = ParentLocals(v);
    		locals[0] = edvClient;
    		locals[2] = edvJSData;
    		return val;
    	}
    	
    	/// <summary>
    	/// When a sender is given, the name is resolved by indexing that sender; otherwise it goes
    	/// through edvServer with the frame's client and data.
    	/// </summary>
    	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    	public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
    	{
    		object[] locals = ParentLocals(v);
    		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
    		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
    		EDV.EDVInterfaces.IVariable val;
    		if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
    			val = edvSender[varName];
    		else
    			val = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
    		locals = ParentLocals(v);
    		locals[0] = edvClient;
    		locals[2] = edvJSData;
    		return val;
    	}
    	
    	/// <summary>
    	/// Two lookups: the value of varLinkName is converted to text and used as the name of the
    	/// variable returned.
    	/// </summary>
    	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    	public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
    	{
    		object[] locals = ParentLocals(v);
    		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
    		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
    		object linkedName = CallMember(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString", new object[0], v);
    		EDV.EDVInterfaces.IVariable val = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkedName, true), edvClient, edvJSData);
    		locals = ParentLocals(v);
    		locals[0] = edvClient;
    		locals[2] = edvJSData;
    		return val;
    	}
    	
    	/// <summary>
    	/// Returns the Value of the named variable resolved with the frame's client and data.
    	/// </summary>
    	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    	public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
    	{
    		object[] locals = ParentLocals(v);
    		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
    		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
    		object val = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
    		locals = ParentLocals(v);
    		locals[0] = edvClient;
    		locals[2] = edvJSData;
    		return val;
    	}
    	
    	/// <summary>
    	/// Returns the serialized value unless its runtime type is an array, in which case
    	/// DBNull.Value (JScript null) is returned.
    	/// </summary>
    	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    	public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
    	{
    		object[] locals = ParentLocals(v);
    		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
    		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
    		object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
    		object valueType = CallMember(value, "GetType", new object[0], v);
    		object val;
    		if (Microsoft.JScript.Convert.ToBoolean(GetMember(valueType, "IsArray", v), true))
    			val = System.DBNull.Value;
    		else
    			val = value;
    		locals = ParentLocals(v);
    		locals[0] = edvClient;
    		locals[2] = edvJSData;
    		return val;
    	}
    	
    	/// <summary>
    	/// Returns only the Name of the resolved variable, indexing the sender when one is given.
    	/// </summary>
    	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    	public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
    	{
    		object[] locals = ParentLocals(v);
    		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
    		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
    		string val;
    		if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
    			val = edvSender[varName].Name;
    		else
    			val = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
    		locals = ParentLocals(v);
    		locals[0] = edvClient;
    		locals[2] = edvJSData;
    		return val;
    	}
    	
    	/// <summary>
    	/// A null newName returns the model-built variable directly; otherwise the client clones it
    	/// under newName. Only slot 0 is read and written back, since edvJSData is not used.
    	/// </summary>
    	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    	public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
    	{
    		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)ParentLocals(v)[0];
    		EDV.EDVInterfaces.IVariable val;
    		if ((object)newName == null)
    			val = EDV.EDVServer.Variable.FromModel(source);
    		else
    			val = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
    		ParentLocals(v)[0] = edvClient;
    		return val;
    	}
    	
    	/// <summary>
    	/// Returns the rendered code instead of echoing it; args selects between a new EDVJSData
    	/// built from args and the frame's data.
    	/// </summary>
    	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    	public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
    	{
    		object[] locals = ParentLocals(v);
    		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
    		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
    		object val = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
    		locals = ParentLocals(v);
    		locals[0] = edvClient;
    		locals[2] = edvJSData;
    		return val;
    	}
    	
    	/// <summary>
    	/// Loops while EDVDebug.Pause returns text to evaluate; each text is evaluated and the
    	/// result is passed as localValues on the next pause, so the debugger sees each
    	/// evaluation's outcome.
    	/// </summary>
    	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    	public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
    	{
    		object msg = null;
    		object returnValue = null;
    		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(v)[2];
    		string toEval;
    		// The debug id is 0 when there is no data, and the reported this object falls back to
    		// @this when thisObject is null or undefined.
    		while ((toEval = EDV.EDVServer.EDVDebug.Pause(
    			!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L,
    			line,
    			localValues,
    			!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
    		{
    			try
    			{
    				// Before each eval, the parameters and locals are copied into this function's
    				// own frame slots 0 to 6, so evaluated text can read and assign them by name.
    				ParentLocals(v)[2] = edvJSData;
    				object[] own = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
    				own[0] = line;
    				own[1] = localValues;
    				own[2] = thisObject;
    				own[3] = toEval;
    				own[4] = msg;
    				own[5] = returnValue;
    				own[6] = edvJSData;
    				object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
    				// After eval, the locals are read back from the frames, so assignments made by
    				// the evaluated text to line, thisObject or edvJSData carry into the next
    				// pause.
    				edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(v)[2];
    				own = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
    				line = (int)Microsoft.JScript.Convert.Coerce2(own[0], System.TypeCode.Int32, false);
    				localValues = own[1];
    				thisObject = own[2];
    				toEval = Microsoft.JScript.Convert.ToString(own[3], true);
    				msg = own[4];
    				returnValue = own[5];
    				edvJSData = (EDV.EDVServer.EDVJSData)own[6];
    				// localValues is replaced by the eval result last, which overrides any value
    				// just read back from slot 1.
    				localValues = result;
    			}
    			catch (System.Exception e)
    			{
    				// A throwing evaluation does not end the loop; the message is sent to the next
    				// pause as the text "Error : " followed by the message.
    				msg = Microsoft.JScript.Try.JScriptExceptionValue(e, v);
    				localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
    			}
    		}
    		// On exit the current values are stored back into the parent data slot and into this
    		// function's own frame.
    		ParentLocals(v)[2] = edvJSData;
    		object[] ownLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
    		ownLocals[0] = line;
    		ownLocals[1] = localValues;
    		ownLocals[2] = thisObject;
    		ownLocals[3] = toEval;
    		ownLocals[4] = msg;
    		ownLocals[5] = returnValue;
    		ownLocals[6] = edvJSData;
    	}
    }
}
