/*
 * Renders a piece of HTML head output for a server-side variable. Where first emits a script block
 * that sets edv.Appli.Enabled to true. When the NEEDLOGIN variable is truthy and the USER variable
 * is null or its LOGIN variable is falsy, it then appends the evaluated code of the login HTML
 * variable. It ends with a line break and returns the collected text. The helper script functions
 * (echo, edvar, edvechocode and others) are declared inside Where and run as the static methods
 * below. Where and these helpers share state only through the localVars array of the stack frame
 * Where pushes, so Where copies its locals into that frame before every helper call, reads them
 * back afterwards, and pops the frame in a finally block.
 */
#pragma warning disable 1633

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System.Runtime.CompilerServices;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	using System;
	using EDV;
	using EDV.EDVServer;
	using EDVInterfaces;
	using EDV.EDVServer.EDVJSC;
	using System.Text;
	using Convert = Microsoft.JScript.Convert;
	/// <Source language="JScript">
	/// echo("<script>\r\n\tedv.Appli.Enabled = true;\r\n</script>\r\n");
	///if (edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.USER.NEEDLOGIN").Value 
	///  && (edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.USER").Value == null || !edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.USER.LOGIN").Value)){
	///(edvechocode(".{VELDETEC}.SYSTEM.EDVAPPLI.USER.LOGIN.VISUAL.HTML"));
	///}
	///echo("\r\n");
	/// </Source>
	 
	[System.SerializableAttribute()]
	public class __VELDETEC__SYSTEM_EDVAPPLI_HTML_HEAD__WHERE : JSCVariable
	{
		/// <summary>
		/// Script text that the Where body carries out statement by statement, stored with its
		/// escape sequences; no member of this class reads it.
		/// </summary>
		public static object _edvjsc_source = "echo(\"<script>\\r\\n\\tedv.Appli.Enabled = true;\\r\\n</script>\\r\\n\");\r\nif (edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.USER.NEEDLOGIN\").Value \r\n  && (edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.USER\").Value == null || !edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.USER.LOGIN\").Value)){\r\n(edvechocode(\".{VELDETEC}.SYSTEM.EDVAPPLI.USER.LOGIN.VISUAL.HTML\"));\r\n}\r\necho(\"\\r\\n\");";
		public const double _edvjsc_time = 1833186701668317E+06;
		public static int _edvjsc_line = 39846;
		
		private void Setup () {}
		
		/// <summary>
		/// Attaches the instance to the parent of v, not to v itself; edvClient is not used here.
		/// </summary>
		public __VELDETEC__SYSTEM_EDVAPPLI_HTML_HEAD__WHERE (EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {Setup();
			
			// The assignment inside the comparison stores v.Parent in base.me before the test.
			// When the parent compares loosely equal to JScript null, the constructor returns with
			// me set but without registering itself.
			if (Equality.JScriptEquals(base.me = (EDV.EDVServer.Variable)v.Parent, DBNull.Value)) return;
			// Stores this instance in the parent variable's jscObject field; this is reached only
			// when a parent exists.
			base.me.jscObject = this;
		}

		/// <summary>
		/// Runs the script once for a client. It pushes a 19-slot stack frame, declares the helper
		/// functions, evaluates the login condition, and returns the buffered text as a string, or
		/// DBNull.Value if nothing was buffered. HasStackFrame matches the frame pushed below,
		/// which the nested helpers reach through GetParent.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			// Stays null until the buffer check near the end assigns it; slot 18 of the frame
			// mirrors it at every copy.
			object _edvjsc__retval = null;
			// The slot order is a contract with the static helpers below. They read the client
			// from index 0, the JS data from 2, the output buffer from 3 and the echo function
			// from 4 of this frame's localVars, so reordering or inserting a field here breaks
			// them. The frame is popped in the finally block even when a helper throws.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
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
				new JSLocalField("session", typeof(System.Object).TypeHandle, 16),
				new JSLocalField("arguments", typeof(System.Object).TypeHandle, 17),
				new JSLocalField("return value", typeof(System.Object).TypeHandle, 18)
			}, ((INeedEngine)this).GetEngine());
			
			// Everything after the push runs inside try so that the pushed frame is always popped;
			// an exception from edvar or edvcode still reaches the caller after the pop.
			try {			
				// Each declaration binds a script name to a static method of this class by its C#
				// name (here echo to Echo), with the parameter names, a local-field list and the
				// script text. The fields after the parameters and return value name the outer
				// locals that the function uses, such as _echocode for the shared buffer.
				Microsoft.JScript.ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_HTML_HEAD__WHERE).TypeHandle, "echo", "Echo", new string[] {"expr", "newLine"}, new JSLocalField[] 
					{new JSLocalField("expr", typeof(System.Object).TypeHandle, 0),
					 new JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1),
					 new JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
					 new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, 
					 false,
					 false, 					
				"function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", (EDV.EDVServer.Variable)null, ((INeedEngine)this).GetEngine());
				
				// edvechocode runs EdvEchoCode, which evaluates a variable's code and passes the
				// result to echo, so the text is appended to the buffer rather than returned.
				Microsoft.JScript.ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_HTML_HEAD__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {"pvar", "args"}, new JSLocalField[] 
					{new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),
					 new JSLocalField("args", typeof(System.Object).TypeHandle, 1),
					 new JSLocalField("return value", typeof(System.String).TypeHandle, 2),
					 new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
					 new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
					 new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, 
					 false,
					 false, 					
				"function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", (EDV.EDVServer.Variable)null, ((INeedEngine)this).GetEngine());
				
				// edvechocodelinked runs EdvEchoCodeLinked. It reads a variable whose value is
				// another variable's name, adds a suffix if needed, and echoes that variable's
				// code.
				Microsoft.JScript.ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_HTML_HEAD__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField[] 
					{new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
					 new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
					 new JSLocalField("varName", typeof(System.Object).TypeHandle, 2),
					 new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					 new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
					 new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, 
					 false,
					 false, 					
				"function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", (EDV.EDVServer.Variable)null, ((INeedEngine)this).GetEngine());
				
				// edvcodelinked runs EdvCodeLinked, which is the returning counterpart of
				// edvechocodelinked and always appends the suffix.
				Microsoft.JScript.ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_HTML_HEAD__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField[] 
					{new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
					 new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
					 new JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
					 new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					 new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
					 false,
					 false, 					
				"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", (EDV.EDVServer.Variable)null, ((INeedEngine)this).GetEngine());
				
				// edvar runs EdvVar, the lookup Where uses for the three login variables. It
				// returns an IVariable whose Value is then read through a LateBinding.
				Microsoft.JScript.ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_HTML_HEAD__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {"varName", "edvSender"}, new JSLocalField[] 
					{new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
					 new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					 new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					 new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					 new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
					 false,
					 false, 					
				"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", (EDV.EDVServer.Variable)null, ((INeedEngine)this).GetEngine());
				
				// edvarlinked runs EdvVarLinked, a two-step lookup through a variable that holds
				// another variable's name.
				Microsoft.JScript.ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_HTML_HEAD__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new JSLocalField[] 
					{new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0),
					 new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
					 new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					 new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, 
					 false,
					 false, 					
				"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", (EDV.EDVServer.Variable)null, ((INeedEngine)this).GetEngine());
				
				// edvarvalue runs EdvVarValue and returns only the Value of the named variable.
				Microsoft.JScript.ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_HTML_HEAD__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {"varName"}, new JSLocalField[] 
					{new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
					 new JSLocalField("return value", typeof(System.Object).TypeHandle, 1),
					 new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					 new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, 
					 false,
					 false, 					
				"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", (EDV.EDVServer.Variable)null, ((INeedEngine)this).GetEngine());
				
				// edvarvalueserialized runs EdvVarValueSerialized, which returns ValueSerialized
				// unless its type is an array, in which case it returns null.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_HTML_HEAD__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new JSLocalField[] 
					{new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
					 new JSLocalField("value", typeof(System.Object).TypeHandle, 1),
					 new JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
					 new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					 new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
					 false,
					 false, 					
				"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", (EDV.EDVServer.Variable)null, ((INeedEngine)this).GetEngine());
				
				// edvarname runs EdvVarName, which resolves a variable like edvar but returns its
				// Name.
				Microsoft.JScript.ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_HTML_HEAD__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {"varName", "edvSender"}, new JSLocalField[] 
					{new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
					 new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					 new JSLocalField("return value", typeof(System.String).TypeHandle, 2),
					 new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					 new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
					 false,
					 false, 					
				"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", (EDV.EDVServer.Variable)null, ((INeedEngine)this).GetEngine());
				
				// edvnew runs EdvNew, which builds a variable from a model and, when a new name is
				// given, clones it through the client.
				Microsoft.JScript.ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_HTML_HEAD__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {"source", "newName"}, new JSLocalField[] 
					{new JSLocalField("source", typeof(System.Object).TypeHandle, 0),
					 new JSLocalField("newName", typeof(System.String).TypeHandle, 1),
					 new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					 new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, 
					 false,
					 false, 					
				"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", (EDV.EDVServer.Variable)null, ((INeedEngine)this).GetEngine());
				
				// edvcode runs EdvCode and returns the evaluated code instead of echoing it.
				Microsoft.JScript.ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_HTML_HEAD__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar", "args"}, new JSLocalField[] 
					{new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),
					 new JSLocalField("args", typeof(System.Object).TypeHandle, 1),
					 new JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
					 new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					 new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
					 false,
					 false, 					
				"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", (EDV.EDVServer.Variable)null, ((INeedEngine)this).GetEngine());
				
				// edvDebugPause runs EdvDebugPause. It is the only declaration here with the first
				// flag set to true, and its method carries HasStackFrame because it keeps its
				// seven locals in a frame of its own that the evaluated text reads.
				Microsoft.JScript.ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_HTML_HEAD__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new JSLocalField[] 
					{new JSLocalField("line", typeof(System.Int32).TypeHandle, 0),
					 new JSLocalField("localValues", typeof(System.Object).TypeHandle, 1),
					 new JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2),
					 new JSLocalField("toEval", typeof(System.String).TypeHandle, 3),
					 new JSLocalField("msg:528", typeof(System.Object).TypeHandle, 4),
					 new JSLocalField("return value", typeof(System.Object).TypeHandle, 5),
					 new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, 
					 true,
					 false, 					
				"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", (EDV.EDVServer.Variable)null, ((INeedEngine)this).GetEngine());
			
				// Each LateBinding reads the Value property of whatever object is placed in its
				// obj field; there is one per condition variable so the three results stay
				// separate.
				LateBinding _edvjsc_V_needLogin = new LateBinding("Value");
				LateBinding _edvjsc_V_user = new LateBinding("Value");
				LateBinding _edvjsc_V_login = new LateBinding("Value");
				// The buffer starts as null. The first echo call creates it in frame slot 3, and
				// Where picks it up from there when it reads the slots back.
				System.Text.StringBuilder _edvjsc_L_echocode = null;
				// The session is the client's jsObject, or null when no client was passed; it is
				// stored in slot 16 of the frame.
				object _edvjsc_V_session = Equality.JScriptEquals(edvClient, DBNull.Value) ? null : (object)edvClient.jsObject;
				// The call arguments come from edvJSData.Arguments, or null without JS data; they
				// go to slot 17.
				object _edvjsc_V_arguments = Equality.JScriptEquals(edvJSData, DBNull.Value) ? null : (object)edvJSData.Arguments;
				object[] _edvjsc_items;
				// Copies every local into the frame before the call, because the helper methods
				// read the frame slots, not these C# locals. The same copy-in, call, copy-back
				// block surrounds each call below.
				_edvjsc_items = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				_edvjsc_items[0] = edvClient;
				_edvjsc_items[1] = edvSender;
				_edvjsc_items[2] = edvJSData;
				_edvjsc_items[3] = _edvjsc_L_echocode;
				_edvjsc_items[4] = echo;
				_edvjsc_items[5] = edvechocode;
				_edvjsc_items[6] = edvechocodelinked;
				_edvjsc_items[7] = edvcodelinked;
				_edvjsc_items[8] = edvar;
				_edvjsc_items[9] = edvarlinked;
				_edvjsc_items[10] = edvarvalue;
				_edvjsc_items[11] = edvarvalueserialized;
				_edvjsc_items[12] = edvarname;
				_edvjsc_items[13] = edvnew;
				_edvjsc_items[14] = edvcode;
				_edvjsc_items[15] = edvDebugPause;
				_edvjsc_items[16] = _edvjsc_V_session;
				_edvjsc_items[17] = _edvjsc_V_arguments;
				_edvjsc_items[18] = _edvjsc__retval;
				// First output: the script block that enables the application, appended to the
				// buffer. Only expr is passed, so newLine arrives undefined and converts to false,
				// and the text is appended without an extra line ending.
				LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {"<script>\r\n\tedv.Appli.Enabled = true;\r\n</script>\r\n"}, false, false, ((INeedEngine)this).GetEngine());
				// Reads back the slots a helper may have written; after this echo call, slot 3
				// holds the StringBuilder that Echo created.
				_edvjsc_items = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)_edvjsc_items[0];
				edvSender = (EDV.EDVServer.Variable)_edvjsc_items[1];
				edvJSData = (EDV.EDVServer.EDVJSData)_edvjsc_items[2];
				_edvjsc_L_echocode = (System.Text.StringBuilder)_edvjsc_items[3];
				_edvjsc_V_session = _edvjsc_items[16];
				_edvjsc_V_arguments = _edvjsc_items[17];
				_edvjsc__retval = _edvjsc_items[18];
				_edvjsc_items = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				_edvjsc_items[0] = edvClient;
				_edvjsc_items[1] = edvSender;
				_edvjsc_items[2] = edvJSData;
				_edvjsc_items[3] = _edvjsc_L_echocode;
				_edvjsc_items[4] = echo;
				_edvjsc_items[5] = edvechocode;
				_edvjsc_items[6] = edvechocodelinked;
				_edvjsc_items[7] = edvcodelinked;
				_edvjsc_items[8] = edvar;
				_edvjsc_items[9] = edvarlinked;
				_edvjsc_items[10] = edvarvalue;
				_edvjsc_items[11] = edvarvalueserialized;
				_edvjsc_items[12] = edvarname;
				_edvjsc_items[13] = edvnew;
				_edvjsc_items[14] = edvcode;
				_edvjsc_items[15] = edvDebugPause;
				_edvjsc_items[16] = _edvjsc_V_session;
				_edvjsc_items[17] = _edvjsc_V_arguments;
				_edvjsc_items[18] = _edvjsc__retval;
				// Looks up the NEEDLOGIN variable; only its Value is used.
				object _edvjsc_R_needLogin = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {".{VELDETEC}.SYSTEM.EDVAPPLI.USER.NEEDLOGIN"}, false, false, ((INeedEngine)this).GetEngine());
				_edvjsc_items = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)_edvjsc_items[0];
				edvSender = (EDV.EDVServer.Variable)_edvjsc_items[1];
				edvJSData = (EDV.EDVServer.EDVJSData)_edvjsc_items[2];
				_edvjsc_L_echocode = (System.Text.StringBuilder)_edvjsc_items[3];
				_edvjsc_V_session = _edvjsc_items[16];
				_edvjsc_V_arguments = _edvjsc_items[17];
				_edvjsc__retval = _edvjsc_items[18];
				// Convert.ToObject wraps the lookup result for late binding, and
				// GetNonMissingValue below reads its Value property.
				_edvjsc_V_needLogin.obj = Convert.ToObject(_edvjsc_R_needLogin, ((INeedEngine)this).GetEngine());
				// This uses JScript truthiness, so null, false, 0 and an empty string all mean
				// that no login is needed. In that case only the script block and the closing line
				// break are emitted, and USER and LOGIN are never looked up.
				if (Convert.ToBoolean(_edvjsc_V_needLogin.GetNonMissingValue(), true))
				{
					_edvjsc_items = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					_edvjsc_items[0] = edvClient;
					_edvjsc_items[1] = edvSender;
					_edvjsc_items[2] = edvJSData;
					_edvjsc_items[3] = _edvjsc_L_echocode;
					_edvjsc_items[4] = echo;
					_edvjsc_items[5] = edvechocode;
					_edvjsc_items[6] = edvechocodelinked;
					_edvjsc_items[7] = edvcodelinked;
					_edvjsc_items[8] = edvar;
					_edvjsc_items[9] = edvarlinked;
					_edvjsc_items[10] = edvarvalue;
					_edvjsc_items[11] = edvarvalueserialized;
					_edvjsc_items[12] = edvarname;
					_edvjsc_items[13] = edvnew;
					_edvjsc_items[14] = edvcode;
					_edvjsc_items[15] = edvDebugPause;
					_edvjsc_items[16] = _edvjsc_V_session;
					_edvjsc_items[17] = _edvjsc_V_arguments;
					_edvjsc_items[18] = _edvjsc__retval;
					// The USER lookup happens only inside the NEEDLOGIN branch, matching the
					// short-circuit of && in the script.
					object _edvjsc_R_user = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {".{VELDETEC}.SYSTEM.EDVAPPLI.USER"}, false, false, ((INeedEngine)this).GetEngine());
					_edvjsc_items = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)_edvjsc_items[0];
					edvSender = (EDV.EDVServer.Variable)_edvjsc_items[1];
					edvJSData = (EDV.EDVServer.EDVJSData)_edvjsc_items[2];
					_edvjsc_L_echocode = (System.Text.StringBuilder)_edvjsc_items[3];
					_edvjsc_V_session = _edvjsc_items[16];
					_edvjsc_V_arguments = _edvjsc_items[17];
					_edvjsc__retval = _edvjsc_items[18];
					_edvjsc_V_user.obj = Convert.ToObject(_edvjsc_R_user, ((INeedEngine)this).GetEngine());
					// Defaults to true so that a null USER shows the login form without reading
					// LOGIN, as the short-circuit || in the script requires.
					bool _edvjsc_R_showLogin = true;
					// USER's Value is compared loosely with JScript null, so both null and
					// undefined skip this block and keep showLogin true.
					if (!Equality.JScriptEquals(_edvjsc_V_user.GetNonMissingValue(), DBNull.Value))
					{
						_edvjsc_items = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
						_edvjsc_items[0] = edvClient;
						_edvjsc_items[1] = edvSender;
						_edvjsc_items[2] = edvJSData;
						_edvjsc_items[3] = _edvjsc_L_echocode;
						_edvjsc_items[4] = echo;
						_edvjsc_items[5] = edvechocode;
						_edvjsc_items[6] = edvechocodelinked;
						_edvjsc_items[7] = edvcodelinked;
						_edvjsc_items[8] = edvar;
						_edvjsc_items[9] = edvarlinked;
						_edvjsc_items[10] = edvarvalue;
						_edvjsc_items[11] = edvarvalueserialized;
						_edvjsc_items[12] = edvarname;
						_edvjsc_items[13] = edvnew;
						_edvjsc_items[14] = edvcode;
						_edvjsc_items[15] = edvDebugPause;
						_edvjsc_items[16] = _edvjsc_V_session;
						_edvjsc_items[17] = _edvjsc_V_arguments;
						_edvjsc_items[18] = _edvjsc__retval;
						// LOGIN is fetched only for a non-null user.
						object _edvjsc_R_login = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {".{VELDETEC}.SYSTEM.EDVAPPLI.USER.LOGIN"}, false, false, ((INeedEngine)this).GetEngine());
						_edvjsc_items = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
						edvClient = (EDV.EDVServer.Client)_edvjsc_items[0];
						edvSender = (EDV.EDVServer.Variable)_edvjsc_items[1];
						edvJSData = (EDV.EDVServer.EDVJSData)_edvjsc_items[2];
						_edvjsc_L_echocode = (System.Text.StringBuilder)_edvjsc_items[3];
						_edvjsc_V_session = _edvjsc_items[16];
						_edvjsc_V_arguments = _edvjsc_items[17];
						_edvjsc__retval = _edvjsc_items[18];
						_edvjsc_V_login.obj = Convert.ToObject(_edvjsc_R_login, ((INeedEngine)this).GetEngine());
						// For example, NEEDLOGIN true, USER set and LOGIN false give showLogin
						// true, so the form is emitted. With LOGIN true the result is false, and
						// nothing more is added before the line break.
						_edvjsc_R_showLogin = !Convert.ToBoolean(_edvjsc_V_login.GetNonMissingValue(), true);
					}
					if (_edvjsc_R_showLogin)
					{
						_edvjsc_items = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
						_edvjsc_items[0] = edvClient;
						_edvjsc_items[1] = edvSender;
						_edvjsc_items[2] = edvJSData;
						_edvjsc_items[3] = _edvjsc_L_echocode;
						_edvjsc_items[4] = echo;
						_edvjsc_items[5] = edvechocode;
						_edvjsc_items[6] = edvechocodelinked;
						_edvjsc_items[7] = edvcodelinked;
						_edvjsc_items[8] = edvar;
						_edvjsc_items[9] = edvarlinked;
						_edvjsc_items[10] = edvarvalue;
						_edvjsc_items[11] = edvarvalueserialized;
						_edvjsc_items[12] = edvarname;
						_edvjsc_items[13] = edvnew;
						_edvjsc_items[14] = edvcode;
						_edvjsc_items[15] = edvDebugPause;
						_edvjsc_items[16] = _edvjsc_V_session;
						_edvjsc_items[17] = _edvjsc_V_arguments;
						_edvjsc_items[18] = _edvjsc__retval;
						// Emits the code of the login HTML variable through edvechocode. No second
						// argument is passed, so args arrives as a C# null and EdvEchoCode
						// evaluates the code with this frame's edvJSData.
						LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvechocode, new object[] {".{VELDETEC}.SYSTEM.EDVAPPLI.USER.LOGIN.VISUAL.HTML"}, false, false, ((INeedEngine)this).GetEngine());
						_edvjsc_items = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
						edvClient = (EDV.EDVServer.Client)_edvjsc_items[0];
						edvSender = (EDV.EDVServer.Variable)_edvjsc_items[1];
						edvJSData = (EDV.EDVServer.EDVJSData)_edvjsc_items[2];
						_edvjsc_L_echocode = (System.Text.StringBuilder)_edvjsc_items[3];
						_edvjsc_V_session = _edvjsc_items[16];
						_edvjsc_V_arguments = _edvjsc_items[17];
						_edvjsc__retval = _edvjsc_items[18];
					}
				}
				_edvjsc_items = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				_edvjsc_items[0] = edvClient;
				_edvjsc_items[1] = edvSender;
				_edvjsc_items[2] = edvJSData;
				_edvjsc_items[3] = _edvjsc_L_echocode;
				_edvjsc_items[4] = echo;
				_edvjsc_items[5] = edvechocode;
				_edvjsc_items[6] = edvechocodelinked;
				_edvjsc_items[7] = edvcodelinked;
				_edvjsc_items[8] = edvar;
				_edvjsc_items[9] = edvarlinked;
				_edvjsc_items[10] = edvarvalue;
				_edvjsc_items[11] = edvarvalueserialized;
				_edvjsc_items[12] = edvarname;
				_edvjsc_items[13] = edvnew;
				_edvjsc_items[14] = edvcode;
				_edvjsc_items[15] = edvDebugPause;
				_edvjsc_items[16] = _edvjsc_V_session;
				_edvjsc_items[17] = _edvjsc_V_arguments;
				_edvjsc_items[18] = _edvjsc__retval;
				// Closing line break, emitted whatever the login branch did.
				LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {"\r\n"}, false, false, ((INeedEngine)this).GetEngine());
				_edvjsc_items = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)_edvjsc_items[0];
				edvSender = (EDV.EDVServer.Variable)_edvjsc_items[1];
				edvJSData = (EDV.EDVServer.EDVJSData)_edvjsc_items[2];
				_edvjsc_L_echocode = (System.Text.StringBuilder)_edvjsc_items[3];
				_edvjsc_V_session = _edvjsc_items[16];
				_edvjsc_V_arguments = _edvjsc_items[17];
				_edvjsc__retval = _edvjsc_items[18];
				// DBNull.Value stands for JScript null, and a C# null for undefined; the loose
				// comparison is true for both, so this tests whether any echo created the buffer.
				if(!Equality.JScriptEquals(_edvjsc_L_echocode, DBNull.Value))
				{
					_edvjsc_items = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					_edvjsc_items[0] = edvClient;
					_edvjsc_items[1] = edvSender;
					_edvjsc_items[2] = edvJSData;
					_edvjsc_items[3] = _edvjsc_L_echocode;
					_edvjsc_items[4] = echo;
					_edvjsc_items[5] = edvechocode;
					_edvjsc_items[6] = edvechocodelinked;
					_edvjsc_items[7] = edvcodelinked;
					_edvjsc_items[8] = edvar;
					_edvjsc_items[9] = edvarlinked;
					_edvjsc_items[10] = edvarvalue;
					_edvjsc_items[11] = edvarvalueserialized;
					_edvjsc_items[12] = edvarname;
					_edvjsc_items[13] = edvnew;
					_edvjsc_items[14] = edvcode;
					_edvjsc_items[15] = edvDebugPause;
					_edvjsc_items[16] = _edvjsc_V_session;
					_edvjsc_items[17] = _edvjsc_V_arguments;
					_edvjsc_items[18] = _edvjsc__retval;
					// The buffer's text becomes the return value; slot 18 receives it at the final
					// copy below.
					string _edvjsc_R_echo = _edvjsc_L_echocode.ToString();
					_edvjsc_items = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)_edvjsc_items[0];
					edvSender = (EDV.EDVServer.Variable)_edvjsc_items[1];
					edvJSData = (EDV.EDVServer.EDVJSData)_edvjsc_items[2];
					_edvjsc_L_echocode = (System.Text.StringBuilder)_edvjsc_items[3];
					_edvjsc_V_session = _edvjsc_items[16];
					_edvjsc_V_arguments = _edvjsc_items[17];
					_edvjsc__retval = _edvjsc_R_echo;
				}
				else
				{
					// Without a buffer, Where returns JScript null rather than an empty string.
					_edvjsc__retval = DBNull.Value;
				}
				// Final copy into the frame before the pop, which also mirrors the return value
				// into slot 18.
				_edvjsc_items = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				_edvjsc_items[0] = edvClient;
				_edvjsc_items[1] = edvSender;
				_edvjsc_items[2] = edvJSData;
				_edvjsc_items[3] = _edvjsc_L_echocode;
				_edvjsc_items[4] = echo;
				_edvjsc_items[5] = edvechocode;
				_edvjsc_items[6] = edvechocodelinked;
				_edvjsc_items[7] = edvcodelinked;
				_edvjsc_items[8] = edvar;
				_edvjsc_items[9] = edvarlinked;
				_edvjsc_items[10] = edvarvalue;
				_edvjsc_items[11] = edvarvalueserialized;
				_edvjsc_items[12] = edvarname;
				_edvjsc_items[13] = edvnew;
				_edvjsc_items[14] = edvcode;
				_edvjsc_items[15] = edvDebugPause;
				_edvjsc_items[16] = _edvjsc_V_session;
				_edvjsc_items[17] = _edvjsc_V_arguments;
				_edvjsc_items[18] = _edvjsc__retval;
			} finally {
				((INeedEngine)this).GetEngine().PopScriptObject();
			}
			// Returned after the frame is popped, so the caller gets the string or DBNull.Value
			// with the engine's scope stack restored.
			return _edvjsc__retval;
		}

		/// <summary>
		/// Appends one value to the shared buffer held in slot 3 of Where's frame. Strings are
		/// added as they are, booleans as "true" or "false", datetime and other values through
		/// ToString, and undefined or null as an empty string. The buffer reference is written back
		/// to the frame, so a StringBuilder created on the first call is reused by later calls and
		/// read by Where.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void Echo (Object _edvjsc_this, VsaEngine _edvjsc_v, Object expr, Boolean newLine) {
			// The top of the engine stack is this call's own scope; its parent is the frame Where
			// pushed, which holds the buffer.
			ScriptObject _edvjsc_vw = _edvjsc_v.ScriptObjectStackTop();
		  ScriptObject _edvjsc_parent = _edvjsc_vw.GetParent();
		{
			// Reads the buffer from Where's slot 3; it is null on the first call.
			System.Text.StringBuilder _edvjsc_L_echocode = (System.Text.StringBuilder)((StackFrame)_edvjsc_parent).localVars[3];
			ScriptObject _edvjsc_parent1 = _edvjsc_parent.GetParent();
			var _edvjsc_V_ToString = new LateBinding("ToString");
			var _edvjsc_V_ToString1 = new LateBinding("ToString");
			// Switches on the script typeof name of expr to decide how it is turned into text.
			switch (Typeof.JScriptTypeof(expr))
			{
				case "string":
					break;
				case "boolean":
					// Writes the boolean as lowercase script text, so true prints as "true" and
					// false as "false".
					expr = Convert.ToBoolean(expr, true) ? "true" : "false";
					break;
				case "datetime":
					_edvjsc_V_ToString.obj = Convert.ToObject(expr, _edvjsc_v);
					expr = _edvjsc_V_ToString.Call(new System.Object[] {}, false, false, _edvjsc_v);
					break;
				case "undefined":
					// An undefined value, which is a C# null here, prints as nothing.
					expr = "";
					break;
				default:
					// The default branch catches JScript null (DBNull.Value) first, so null prints
					// as nothing instead of having ToString called on it.
					if (Equality.JScriptEquals(expr, DBNull.Value))
					{
						expr = "";
					}
					else
					{
						_edvjsc_V_ToString1.obj = Convert.ToObject(expr, _edvjsc_v);
						// Any other value, such as a number or an object, prints through its
						// late-bound ToString; for example, 3 becomes "3".
						expr = _edvjsc_V_ToString1.Call(new System.Object[] {}, false, false, _edvjsc_v);
					}
					break;
			}
			// Creates the buffer lazily on the first call.
			if (Equality.JScriptEquals(_edvjsc_L_echocode, DBNull.Value))
			{
				_edvjsc_L_echocode = new System.Text.StringBuilder();
			}
			if (newLine)
			{
				// With newLine set, the value is converted to a string and followed by a line
				// ending; otherwise expr is appended as it is.
				_edvjsc_L_echocode.AppendLine(Convert.ToString(expr, true));
			}
			else
			{
				_edvjsc_L_echocode.Append(expr);
			}
			// Writes the buffer reference back into Where's slot 3; without this, a StringBuilder
			// created above would not reach Where, and Where would return DBNull.Value.
			ScriptObject _edvjsc_vw1 = _edvjsc_v.ScriptObjectStackTop();
			 ScriptObject _edvjsc_parent2 = _edvjsc_vw1.GetParent();
 			((StackFrame)_edvjsc_parent2).localVars[3] = _edvjsc_L_echocode;
		 	ScriptObject _edvjsc_parent3 = _edvjsc_parent2.GetParent();
		 }
		}
		/// <summary>
		/// Evaluates a variable's code with edvServer.edvcode and hands the result to the echo
		/// function taken from slot 4, so the text lands in the shared buffer. A non-null args is
		/// wrapped in a new EDVJSData; otherwise Where's edvJSData is reused. The method returns
		/// null.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode (Object _edvjsc_this, VsaEngine _edvjsc_v, Object pvar, Object args) {
			ScriptObject _edvjsc_vw = _edvjsc_v.ScriptObjectStackTop();
		  ScriptObject _edvjsc_parent = _edvjsc_v.ScriptObjectStackTop().GetParent();
		{
			// The client, JS data and echo function come from Where's frame slots 0, 2 and 4.
			object[] _edvjsc_items = ((StackFrame)_edvjsc_parent).localVars;
			string _edvjsc_retval = null;
			Microsoft.JScript.ScriptFunction _edvjsc_s__L_1_echo;
			EDV.EDVServer.Client _edvjsc_V_edvClient = (EDV.EDVServer.Client)_edvjsc_items[0];
			EDV.EDVServer.EDVJSData _edvjsc_V_edvJSData = (EDV.EDVServer.EDVJSData)_edvjsc_items[2];
			_edvjsc_s__L_1_echo = (Microsoft.JScript.ScriptFunction)Convert.ToObject2(_edvjsc_items[4], _edvjsc_v);
			_edvjsc_parent.GetParent();
			ScriptObject _edvjsc_vw1 = _edvjsc_v.ScriptObjectStackTop();
		 	ScriptObject _edvjsc_parent1 = _edvjsc_vw1.GetParent();
 			// Writes the three values back into the frame before calling echo, because Echo reads
 			// that same frame.
 			object[] _edvjsc_items1 = ((StackFrame)_edvjsc_parent1).localVars;
			_edvjsc_items1[0] = _edvjsc_V_edvClient;
			_edvjsc_items1[2] = _edvjsc_V_edvJSData;
			_edvjsc_items1[4] = _edvjsc_s__L_1_echo;
		 	_edvjsc_parent1.GetParent();
		 	// For example, with args omitted, edvcode receives Where's edvJSData; with args given,
		 	// it receives new EDVJSData(args), and Where's own JS data is left as it was.
		 	LateBinding.CallValue(((IActivationObject)_edvjsc_v.ScriptObjectStackTop()).GetDefaultThisObject(), _edvjsc_s__L_1_echo, new System.Object[] { EDV.EDVServer.edvServer.edvcode(pvar, _edvjsc_V_edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : _edvjsc_V_edvJSData) }, false, false, _edvjsc_v);
			ScriptObject _edvjsc_vw2 = _edvjsc_v.ScriptObjectStackTop();
		 	ScriptObject _edvjsc_parent2 = _edvjsc_vw2.GetParent();
 			// Re-reads the slots after the call and writes them back again, the same copy pattern
 			// Where uses.
 			object[] _edvjsc_items2 = ((StackFrame)_edvjsc_parent2).localVars;
			_edvjsc_V_edvClient = (EDV.EDVServer.Client)_edvjsc_items2[0];
			_edvjsc_V_edvJSData = (EDV.EDVServer.EDVJSData)_edvjsc_items2[2];
			_edvjsc_s__L_1_echo = (Microsoft.JScript.ScriptFunction)Convert.ToObject2(_edvjsc_items2[4], _edvjsc_v);
		 	_edvjsc_parent2.GetParent();
		 	ScriptObject _edvjsc_vw3 = _edvjsc_v.ScriptObjectStackTop();
		 	ScriptObject _edvjsc_parent3 = _edvjsc_vw3.GetParent();
 			object[] _edvjsc_items3 = ((StackFrame)_edvjsc_parent3).localVars;
			_edvjsc_items3[0] = _edvjsc_V_edvClient;
			_edvjsc_items3[2] = _edvjsc_V_edvJSData;
			_edvjsc_items3[4] = _edvjsc_s__L_1_echo;
		 	_edvjsc_parent3.GetParent();
		return _edvjsc_retval;
	 }
		}
		/// <summary>
		/// Echoes the code of a variable whose name is stored as the value of another variable,
		/// with an optional suffix added to that name. The client, JS data and echo come from
		/// Where's frame slots 0, 2 and 4, and the result goes to the shared buffer.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked (Object _edvjsc_this, VsaEngine _edvjsc_v, String pvarlink, String psubvar) {
			ScriptObject _edvjsc_vw = _edvjsc_v.ScriptObjectStackTop();
		  ScriptObject _edvjsc_parent = _edvjsc_v.ScriptObjectStackTop().GetParent();
		{
			object[] _edvjsc_items = ((StackFrame)_edvjsc_parent).localVars;
			object _edvjsc_L_varName = null;
			EDV.EDVServer.Client _edvjsc_V_edvClient = (EDV.EDVServer.Client)_edvjsc_items[0];
			EDV.EDVServer.EDVJSData _edvjsc_V_edvJSData = (EDV.EDVServer.EDVJSData)_edvjsc_items[2];
			Microsoft.JScript.ScriptFunction _edvjsc_s__L_1_echo = (Microsoft.JScript.ScriptFunction)Convert.ToObject2(_edvjsc_items[4], _edvjsc_v);
			_edvjsc_parent.GetParent();
			var _edvjsc_V_ToString = new LateBinding("ToString");
			var _edvjsc_V_EndsWith = new LateBinding("EndsWith");
			// The linked variable's Value, converted through its late-bound ToString, is the name
			// of the variable whose code is echoed.
			_edvjsc_V_ToString.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, _edvjsc_V_edvClient, _edvjsc_V_edvJSData).Value, _edvjsc_v);
			_edvjsc_L_varName = _edvjsc_V_ToString.Call(new System.Object[] {}, false, false, _edvjsc_v);
			// A null or empty psubvar is falsy and leaves the name unchanged.
			if (((System.Boolean)Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)))
			{
				_edvjsc_V_EndsWith.obj = Convert.ToObject(_edvjsc_L_varName, _edvjsc_v);
				// Appends psubvar only when the name does not already end with it. For example,
				// name ".A.B" with psubvar ".HTML" gives ".A.B.HTML", while name ".A.B.HTML" stays
				// as it is.
				if (!Convert.ToBoolean(_edvjsc_V_EndsWith.Call(new System.Object[] {psubvar}, false, false, _edvjsc_v), true))
				_edvjsc_L_varName=Plus.DoOp(Convert.ToString(_edvjsc_L_varName, true),psubvar);
			};
			ScriptObject _edvjsc_vw1 = _edvjsc_v.ScriptObjectStackTop();
		 	ScriptObject _edvjsc_parent1 = _edvjsc_vw1.GetParent();
 			object[] _edvjsc_items1 = ((StackFrame)_edvjsc_parent1).localVars;
			_edvjsc_items1[0] = _edvjsc_V_edvClient;
			_edvjsc_items1[2] = _edvjsc_V_edvJSData;
			_edvjsc_items1[4] = _edvjsc_s__L_1_echo;
		 	_edvjsc_parent1.GetParent();
		 	// Echoes the code of the resulting variable using Where's edvJSData; there is no args
		 	// override in this helper.
		 	LateBinding.CallValue(((IActivationObject)_edvjsc_v.ScriptObjectStackTop()).GetDefaultThisObject(), _edvjsc_s__L_1_echo, new System.Object[] { EDV.EDVServer.edvServer.edvcode(_edvjsc_L_varName, _edvjsc_V_edvClient, _edvjsc_V_edvJSData) }, false, false, _edvjsc_v);
			ScriptObject _edvjsc_vw2 = _edvjsc_v.ScriptObjectStackTop();
		 	ScriptObject _edvjsc_parent2 = _edvjsc_vw2.GetParent();
 			object[] _edvjsc_items2 = ((StackFrame)_edvjsc_parent2).localVars;
			_edvjsc_V_edvClient = (EDV.EDVServer.Client)_edvjsc_items2[0];
			_edvjsc_V_edvJSData = (EDV.EDVServer.EDVJSData)_edvjsc_items2[2];
			_edvjsc_s__L_1_echo = (Microsoft.JScript.ScriptFunction)Convert.ToObject2(_edvjsc_items2[4], _edvjsc_v);
		 	_edvjsc_parent2.GetParent();
		 	ScriptObject _edvjsc_vw3 = _edvjsc_v.ScriptObjectStackTop();
		 	ScriptObject _edvjsc_parent3 = _edvjsc_vw3.GetParent();
 			object[] _edvjsc_items3 = ((StackFrame)_edvjsc_parent3).localVars;
			_edvjsc_items3[0] = _edvjsc_V_edvClient;
			_edvjsc_items3[2] = _edvjsc_V_edvJSData;
			_edvjsc_items3[4] = _edvjsc_s__L_1_echo;
		 	_edvjsc_parent3.GetParent();
	 }
		}
		/// <summary>
		/// Returns the evaluated code of the variable named by pvarlink's Value plus psubvar, with
		/// no EndsWith check. Value ".A.B" with psubvar ".HTML" gives ".A.B.HTML", but value
		/// ".A.B.HTML" gives ".A.B.HTML.HTML". string.Concat treats a null psubvar as empty.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCodeLinked (Object _edvjsc_this, VsaEngine _edvjsc_v, String pvarlink, String psubvar) {
			ScriptObject _edvjsc_vw = _edvjsc_v.ScriptObjectStackTop();
		  ScriptObject _edvjsc_parent = _edvjsc_v.ScriptObjectStackTop().GetParent();
		{
			object[] _edvjsc_items = ((StackFrame)_edvjsc_parent).localVars;
			object _edvjsc_L_varName = null;
			EDV.EDVServer.Client _edvjsc_V_edvClient = (EDV.EDVServer.Client)_edvjsc_items[0];
			EDV.EDVServer.EDVJSData _edvjsc_V_edvJSData = (EDV.EDVServer.EDVJSData)_edvjsc_items[2];
			_edvjsc_parent.GetParent();
			var _edvjsc_V_ToString = new LateBinding("ToString");
			_edvjsc_V_ToString.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, _edvjsc_V_edvClient, _edvjsc_V_edvJSData).Value, _edvjsc_v);
			// After this line, _edvjsc_L_varName holds the edvcode result, not a name, and that
			// result is what is returned.
			_edvjsc_L_varName = EDV.EDVServer.edvServer.edvcode(string.Concat(Convert.ToString(_edvjsc_V_ToString.Call(new System.Object[] {}, false, false, _edvjsc_v), true),psubvar), _edvjsc_V_edvClient, _edvjsc_V_edvJSData);
			ScriptObject _edvjsc_vw1 = _edvjsc_v.ScriptObjectStackTop();
		 	ScriptObject _edvjsc_parent1 = _edvjsc_vw1.GetParent();
 			object[] _edvjsc_items1 = ((StackFrame)_edvjsc_parent1).localVars;
			_edvjsc_items1[0] = _edvjsc_V_edvClient;
			_edvjsc_items1[2] = _edvjsc_V_edvJSData;
		 	_edvjsc_parent1.GetParent();
		return _edvjsc_L_varName;
	 }
		}
		/// <summary>
		/// Resolves a variable. With a sender, it indexes the sender with varName; otherwise it
		/// calls edvServer.edvar with Where's client and JS data. Where's calls pass only the name,
		/// so they take the server path.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar (Object _edvjsc_this, VsaEngine _edvjsc_v, String varName, EDV.EDVServer.Variable edvSender) {
			ScriptObject _edvjsc_vw = _edvjsc_v.ScriptObjectStackTop();
		  ScriptObject _edvjsc_parent = _edvjsc_v.ScriptObjectStackTop().GetParent();
		{
			object[] _edvjsc_items = ((StackFrame)_edvjsc_parent).localVars;
			EDV.EDVInterfaces.IVariable _edvjsc_retval = null;
			EDV.EDVServer.Client _edvjsc_V_edvClient = (EDV.EDVServer.Client)_edvjsc_items[0];
			EDV.EDVServer.EDVJSData _edvjsc_V_edvJSData = (EDV.EDVServer.EDVJSData)_edvjsc_items[2];
			_edvjsc_parent.GetParent();
			// A missing sender arrives as a C# null (undefined), which the loose comparison treats
			// like JScript null.
			if (!Equality.JScriptEquals(edvSender, null))
			{
				_edvjsc_retval=edvSender[varName];
			}
			else
			{
				_edvjsc_retval=EDV.EDVServer.edvServer.edvar(varName, _edvjsc_V_edvClient, _edvjsc_V_edvJSData);
			}
			
			ScriptObject _edvjsc_vw1 = _edvjsc_v.ScriptObjectStackTop();
		 	ScriptObject _edvjsc_parent1 = _edvjsc_vw1.GetParent();
 			object[] _edvjsc_items1 = ((StackFrame)_edvjsc_parent1).localVars;
			_edvjsc_items1[0] = _edvjsc_V_edvClient;
			_edvjsc_items1[2] = _edvjsc_V_edvJSData;
		 	_edvjsc_parent1.GetParent();
	return _edvjsc_retval;
	 }
		}
		/// <summary>
		/// Performs two lookups: the first variable's Value, turned into a string, names the
		/// variable that is returned. For example, if ".L" holds ".T", edvarlinked(".L") returns
		/// the variable ".T".
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked (Object _edvjsc_this, VsaEngine _edvjsc_v, String varLinkName) {
			ScriptObject _edvjsc_vw = _edvjsc_v.ScriptObjectStackTop();
		  ScriptObject _edvjsc_parent = _edvjsc_v.ScriptObjectStackTop().GetParent();
		{
			object[] _edvjsc_items = ((StackFrame)_edvjsc_parent).localVars;
			EDV.EDVInterfaces.IVariable _edvjsc_retval = null;
			EDV.EDVServer.Client _edvjsc_V_edvClient = (EDV.EDVServer.Client)_edvjsc_items[0];
			EDV.EDVServer.EDVJSData _edvjsc_V_edvJSData = (EDV.EDVServer.EDVJSData)_edvjsc_items[2];
			_edvjsc_parent.GetParent();
			var _edvjsc_V_ToString = new LateBinding("ToString");
			// The inner lookup and ToString run first; their string is the name for the outer
			// lookup on the next line.
			_edvjsc_V_ToString.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, _edvjsc_V_edvClient, _edvjsc_V_edvJSData).Value, _edvjsc_v);
			_edvjsc_retval=EDV.EDVServer.edvServer.edvar(Convert.ToString(_edvjsc_V_ToString.Call(new System.Object[] {}, false, false, _edvjsc_v), true), _edvjsc_V_edvClient, _edvjsc_V_edvJSData);
			ScriptObject _edvjsc_vw1 = _edvjsc_v.ScriptObjectStackTop();
		 	ScriptObject _edvjsc_parent1 = _edvjsc_vw1.GetParent();
 			object[] _edvjsc_items1 = ((StackFrame)_edvjsc_parent1).localVars;
			_edvjsc_items1[0] = _edvjsc_V_edvClient;
			_edvjsc_items1[2] = _edvjsc_V_edvJSData;
		 	_edvjsc_parent1.GetParent();
		return _edvjsc_retval;
	 }
		}
		/// <summary>
		/// Uses the same server lookup as EdvVar without a sender and returns only the variable's
		/// Value; this helper has no sender form.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvVarValue (Object _edvjsc_this, VsaEngine _edvjsc_v, String varName) {
			ScriptObject _edvjsc_vw = _edvjsc_v.ScriptObjectStackTop();
		  ScriptObject _edvjsc_parent = _edvjsc_v.ScriptObjectStackTop().GetParent();
		{
			object[] _edvjsc_items = ((StackFrame)_edvjsc_parent).localVars;
			object _edvjsc_retval = null;
			EDV.EDVServer.Client _edvjsc_V_edvClient = (EDV.EDVServer.Client)_edvjsc_items[0];
			EDV.EDVServer.EDVJSData _edvjsc_V_edvJSData = (EDV.EDVServer.EDVJSData)_edvjsc_items[2];
			_edvjsc_parent.GetParent();
			_edvjsc_retval = EDV.EDVServer.edvServer.edvar(varName, _edvjsc_V_edvClient, _edvjsc_V_edvJSData).Value;
			ScriptObject _edvjsc_vw1 = _edvjsc_v.ScriptObjectStackTop();
		 	ScriptObject _edvjsc_parent1 = _edvjsc_vw1.GetParent();
 			object[] _edvjsc_items1 = ((StackFrame)_edvjsc_parent1).localVars;
			_edvjsc_items1[0] = _edvjsc_V_edvClient;
			_edvjsc_items1[2] = _edvjsc_V_edvJSData;
		 	_edvjsc_parent1.GetParent();
		return _edvjsc_retval;
	 }
		}
		/// <summary>
		/// Reads ValueSerialized of the named variable and returns JScript null when its runtime
		/// type is an array, otherwise the value itself.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvVarValueSerialized (Object _edvjsc_this, VsaEngine _edvjsc_v, String varName) {
			ScriptObject _edvjsc_vw = _edvjsc_v.ScriptObjectStackTop();
		  ScriptObject _edvjsc_parent = _edvjsc_v.ScriptObjectStackTop().GetParent();
		{
			object[] _edvjsc_items = ((StackFrame)_edvjsc_parent).localVars;
			object _edvjsc_retval = null;
			object _edvjsc_L_value = null;
			EDV.EDVServer.Client _edvjsc_V_edvClient = (EDV.EDVServer.Client)_edvjsc_items[0];
			EDV.EDVServer.EDVJSData _edvjsc_V_edvJSData = (EDV.EDVServer.EDVJSData)_edvjsc_items[2];
			_edvjsc_parent.GetParent();
			var _edvjsc_V_GetType = new LateBinding("GetType");
			var _edvjsc_V_IsArray = new LateBinding("IsArray");
			_edvjsc_L_value = EDV.EDVServer.edvServer.edvar(varName, _edvjsc_V_edvClient, _edvjsc_V_edvJSData).ValueSerialized;
			// Both aliases point to the same LateBinding object, so obj set through one is what
			// the other reads. The Type from GetType is stored, and IsArray is then read from that
			// Type.
			var _edvjsc_V_IsArray1 = _edvjsc_V_IsArray;
			var _edvjsc_V_IsArray2 = _edvjsc_V_IsArray;
			_edvjsc_V_GetType.obj = Convert.ToObject(_edvjsc_L_value, _edvjsc_v);
			_edvjsc_V_IsArray2.obj = Convert.ToObject(_edvjsc_V_GetType.Call(new System.Object[] {}, false, false, _edvjsc_v), _edvjsc_v);
			// An array yields DBNull.Value, which is JScript null; any other value is returned as
			// it is. For example, a string[] gives null and a plain string gives the string.
			_edvjsc_retval = (Convert.ToBoolean(_edvjsc_V_IsArray1.GetNonMissingValue(), true) ? DBNull.Value : _edvjsc_L_value);
			ScriptObject _edvjsc_vw1 = _edvjsc_v.ScriptObjectStackTop();
		 	ScriptObject _edvjsc_parent1 = _edvjsc_vw1.GetParent();
 			object[] _edvjsc_items1 = ((StackFrame)_edvjsc_parent1).localVars;
			_edvjsc_items1[0] = _edvjsc_V_edvClient;
			_edvjsc_items1[2] = _edvjsc_V_edvJSData;
		 	_edvjsc_parent1.GetParent();
		return _edvjsc_retval;
	 }
		}
		/// <summary>
		/// Resolves a variable like EdvVar, through the sender indexer or the server lookup, and
		/// returns the Name of the variable found.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static String EdvVarName (Object _edvjsc_this, VsaEngine _edvjsc_v, String varName, EDV.EDVServer.Variable edvSender) {
			ScriptObject _edvjsc_vw = _edvjsc_v.ScriptObjectStackTop();
		  ScriptObject _edvjsc_parent = _edvjsc_v.ScriptObjectStackTop().GetParent();
		{
			object[] _edvjsc_items = ((StackFrame)_edvjsc_parent).localVars;
			string _edvjsc_retval = null;
			EDV.EDVServer.Client _edvjsc_V_edvClient = (EDV.EDVServer.Client)_edvjsc_items[0];
			EDV.EDVServer.EDVJSData _edvjsc_V_edvJSData = (EDV.EDVServer.EDVJSData)_edvjsc_items[2];
			_edvjsc_parent.GetParent();
			if (!Equality.JScriptEquals(edvSender, null))
			{
				_edvjsc_retval=edvSender[varName].Name;
			}
			else
			{
				_edvjsc_retval=EDV.EDVServer.edvServer.edvar(varName, _edvjsc_V_edvClient, _edvjsc_V_edvJSData).Name;
			}
			
			ScriptObject _edvjsc_vw1 = _edvjsc_v.ScriptObjectStackTop();
		 	ScriptObject _edvjsc_parent1 = _edvjsc_vw1.GetParent();
 			object[] _edvjsc_items1 = ((StackFrame)_edvjsc_parent1).localVars;
			_edvjsc_items1[0] = _edvjsc_V_edvClient;
			_edvjsc_items1[2] = _edvjsc_V_edvJSData;
		 	_edvjsc_parent1.GetParent();
	return _edvjsc_retval;
	 }
		}
		/// <summary>
		/// Builds a variable from source with Variable.FromModel; when newName is given, the client
		/// clones it under that name and the clone is returned. It reads only the client from slot
		/// 0, because it needs no JS data.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew (Object _edvjsc_this, VsaEngine _edvjsc_v, System.Object source, String newName) {
			ScriptObject _edvjsc_vw = _edvjsc_v.ScriptObjectStackTop();
		  ScriptObject _edvjsc_parent = _edvjsc_v.ScriptObjectStackTop().GetParent();
		{
			object[] _edvjsc_items = ((StackFrame)_edvjsc_parent).localVars;
			EDV.EDVInterfaces.IVariable _edvjsc_retval = null;
			EDV.EDVServer.Client _edvjsc_V_edvClient = (EDV.EDVServer.Client)_edvjsc_items[0];
			_edvjsc_parent.GetParent();
			// The cast to object makes this a reference test. An omitted newName (undefined, a C#
			// null) takes the first branch, while an empty string counts as given and is passed to
			// Clone.
			if ((object)newName == null)
			{
				_edvjsc_retval = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				_edvjsc_retval=_edvjsc_V_edvClient.Clone(EDV.EDVServer.Variable.FromModel(source),newName);
			}
			
			ScriptObject _edvjsc_vw1 = _edvjsc_v.ScriptObjectStackTop();
		 	ScriptObject _edvjsc_parent1 = _edvjsc_vw1.GetParent();
 			object[] _edvjsc_items1 = ((StackFrame)_edvjsc_parent1).localVars;
			_edvjsc_items1[0] = _edvjsc_V_edvClient;
		 	_edvjsc_parent1.GetParent();
	return _edvjsc_retval;
	 }
		}
		/// <summary>
		/// Performs the same evaluation as EdvEchoCode but returns the result to the script instead
		/// of echoing it. A non-null args replaces Where's edvJSData with new EDVJSData(args) for
		/// this call only.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCode (Object _edvjsc_this, VsaEngine _edvjsc_v, System.Object pvar, System.Object args) {
			ScriptObject _edvjsc_vw = _edvjsc_v.ScriptObjectStackTop();
		  ScriptObject _edvjsc_parent = _edvjsc_v.ScriptObjectStackTop().GetParent();
		{
			object[] _edvjsc_items = ((StackFrame)_edvjsc_parent).localVars;
			object _edvjsc_retval = null;
			EDV.EDVServer.Client _edvjsc_V_edvClient = (EDV.EDVServer.Client)_edvjsc_items[0];
			EDV.EDVServer.EDVJSData _edvjsc_V_edvJSData = (EDV.EDVServer.EDVJSData)_edvjsc_items[2];
			_edvjsc_parent.GetParent();
			_edvjsc_retval = EDV.EDVServer.edvServer.edvcode(pvar, _edvjsc_V_edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : _edvjsc_V_edvJSData);
			ScriptObject _edvjsc_vw1 = _edvjsc_v.ScriptObjectStackTop();
		 	ScriptObject _edvjsc_parent1 = _edvjsc_vw1.GetParent();
 			object[] _edvjsc_items1 = ((StackFrame)_edvjsc_parent1).localVars;
			_edvjsc_items1[0] = _edvjsc_V_edvClient;
			_edvjsc_items1[2] = _edvjsc_V_edvJSData;
		 	_edvjsc_parent1.GetParent();
		return _edvjsc_retval;
	 }
		}
		/// <summary>
		/// Hands control to EDVDebug.Pause with the debug id, line, local values and this object,
		/// and keeps evaluating the strings Pause returns until it returns null. Each evaluation
		/// result, or "Error : " plus the message on an exception, becomes localValues for the next
		/// Pause call.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause (Object _edvjsc_this, VsaEngine _edvjsc_v, Int32 line, System.Object localValues, System.Object thisObject) {
			object _edvjsc_L_msg = null;
			object _edvjsc_L_retval = null;
		  ScriptObject _edvjsc_parent = _edvjsc_v.ScriptObjectStackTop().GetParent();
		{
			String _edvjsc_L_toEval;
			// Only the JS data is read from Where's frame, for its edvDebugId.
			EDV.EDVServer.EDVJSData _edvjsc_V_edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)_edvjsc_parent).localVars[2];
			_edvjsc_parent.GetParent();
			// The debug id is 0 without JS data; a null or undefined thisObject is replaced by the
			// function's own this before Pause sees it.
			while ((_edvjsc_L_toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(_edvjsc_V_edvJSData, DBNull.Value) ? _edvjsc_V_edvJSData.edvDebugId : 0, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : _edvjsc_this)) != null)
			{
				try {
					ScriptObject _edvjsc_parent1 = _edvjsc_v.ScriptObjectStackTop().GetParent();
					((StackFrame)_edvjsc_parent1).localVars[2] = _edvjsc_V_edvJSData;
					_edvjsc_parent1.GetParent();
					// Copies all seven locals into this function's own frame so the evaluated text
					// can read and assign them by name.
					object[] _edvjsc_items = ((StackFrame)_edvjsc_v.ScriptObjectStackTop()).localVars;
					_edvjsc_items[0] = line;
					_edvjsc_items[1] = localValues;
					_edvjsc_items[2] = thisObject;
					_edvjsc_items[3] = _edvjsc_L_toEval;
					_edvjsc_items[4] = _edvjsc_L_msg;
					_edvjsc_items[5] = _edvjsc_L_retval;
					_edvjsc_items[6] = _edvjsc_V_edvJSData;
					// Evaluates the returned text in the engine's current scope, which is this
					// function's frame.
					Object _edvjsc_R_result = Eval.JScriptEvaluate(_edvjsc_L_toEval, _edvjsc_v);
					ScriptObject _edvjsc_parent2 = _edvjsc_v.ScriptObjectStackTop().GetParent();
					// After the evaluation, reads the JS data back from Where's frame and every
					// local from this frame, since the evaluated code may have changed them; the
					// evaluation result then overwrites localValues.
					_edvjsc_V_edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)_edvjsc_parent2).localVars[2];
					_edvjsc_parent2.GetParent();
					object[] _edvjsc_items1 = ((StackFrame)_edvjsc_v.ScriptObjectStackTop()).localVars;
					line = (Int32)Convert.Coerce2(_edvjsc_items1[0], System.TypeCode.Int32, false);
					localValues = _edvjsc_items1[1];
					thisObject = _edvjsc_items1[2];
					_edvjsc_L_toEval = Convert.ToString(_edvjsc_items1[3], true);
					_edvjsc_L_msg = _edvjsc_items1[4];
					_edvjsc_L_retval = _edvjsc_items1[5];
					_edvjsc_V_edvJSData = (EDV.EDVServer.EDVJSData)_edvjsc_items1[6];
					localValues = _edvjsc_R_result;
				}
				catch (Exception msg) {
					// An exception does not end the loop. Its JScript value is turned into text
					// after "Error : " in localValues, which the next Pause call receives.
					_edvjsc_L_msg = Try.JScriptExceptionValue(msg, _edvjsc_v);
					localValues = string.Concat("Error : ", Convert.ToString(_edvjsc_L_msg, true));
				}
			}
			// On exit, writes the JS data back to Where's frame and the locals back to this
			// function's frame, keeping both in step with any changes the evaluated text made.
			ScriptObject _edvjsc_parent3 = _edvjsc_v.ScriptObjectStackTop().GetParent();
 			((StackFrame)_edvjsc_parent3).localVars[2] = _edvjsc_V_edvJSData;
		 	_edvjsc_parent3.GetParent();
		 	object[] _edvjsc_items2 = ((StackFrame)_edvjsc_v.ScriptObjectStackTop()).localVars;
			_edvjsc_items2[0] = line;
			_edvjsc_items2[1] = localValues;
			_edvjsc_items2[2] = thisObject;
			_edvjsc_items2[3] = _edvjsc_L_toEval;
			_edvjsc_items2[4] = _edvjsc_L_msg;
			_edvjsc_items2[5] = _edvjsc_L_retval;
			_edvjsc_items2[6] = _edvjsc_V_edvJSData;
	 	}
		}
	}
}

#pragma warning restore 1633
