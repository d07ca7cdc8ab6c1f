/*
 * Builds an HTML table from the rows of the ".{VELDETEC}.ADMIN.CODEBARRES.SOURCE" data table and
 * returns the markup as a string. Where pushes a JScript stack frame of 21 slots and fills it with
 * the caller's client, sender and data, a shared output buffer and a set of helper functions. It
 * then sets the OPEN flag variable, writes a header, one row per data row and a footer, and sets
 * the CLOSE flag variable. Each helper is a static Where_* method that finds Where's frame as the
 * parent of its own and reads the client, the data and the output buffer from fixed slots. echo
 * appends to the StringBuilder in slot 3, and Where turns that builder into its result.
 */
using System;
using EDV;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using System.Collections.Generic;
using System.Text;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script-backed variable whose Where method produces the barcode source table. A new
	/// ScriptFunction object is made for each helper on every call, so no script state carries over
	/// from one call to the next.
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_CODEBARRES_SOURCE_HTML__WHERE : JSCVariable
	{
		/// <summary>
		/// _edvjsc_source holds script text as a string, and Where carries out the same statements
		/// in the same order. Nothing in this class reads the string, _edvjsc_time or _edvjsc_line,
		/// so editing the string alone does not change what Where outputs.
		/// </summary>
		public static object _edvjsc_source="edvar(\".{VELDETEC}.ADMIN.CODEBARRES.SOURCE.OPEN\").Value = true;\r\nvar dt = edvar(\".{VELDETEC}.ADMIN.CODEBARRES.SOURCE\").Value;\r\necho(\"<table class=\\\"EDVDataTable\\\">\\r\\n<thead>\\r\\n\\t<tr>\\t<td><input type=\\\"checkbox\\\" checked=\\\"checked\\\" onclick=\\\"$(this).jltCAB('selectRows')\\\"/>\\r\\n\\t\\t<td>Code\\r\\n\\t\\t<td>Ligne&nbsp;1\\r\\n\\t\\t<td>Ligne&nbsp;2\\r\\n\\t\\t<td>Ligne&nbsp;3\\r\\n\\t\\t<td><span class=\\\"edvicon edvimgNext pointer\\\" onclick=\\\"$(this).jltCAB('addToPrint')\\\">&nbsp;</span>\\r\\n</thead>\\r\\n<tbody>\\r\\n\");\r\nfor(var r in dt.Rows){\r\necho(\"<tr><td><input type=\\\"checkbox\\\" checked=\\\"checked\\\" onclick=\\\"$(this).jltCAB('selectRow')\\\"/>\\r\\n\\t<td>\");\r\necho(edvTools.EscapeHtml(r[0]));\r\necho(\"\\r\\n\\t<td>\");\r\necho(edvTools.EscapeHtml(r[1]));\r\necho(\"\\r\\n\\t<td>\");\r\necho(dt.Columns.Count <= 2 ? \"\" : edvTools.EscapeHtml(r[2]));\r\necho(\"\\r\\n\\t<td>\");\r\necho(dt.Columns.Count <= 3 ? \"\" : edvTools.EscapeHtml(r[3]));\r\necho(\"\\r\\n\\t<td><span class=\\\"edvicon edvimgNext pointer\\\" onclick=\\\"$(this).jltCAB('addToPrint')\\\">&nbsp;</span>\\r\\n</tr>\\r\\n\");\r\n}\r\necho(\"</tbody>\\r\\n</table>\");\r\nedvar(\".{VELDETEC}.ADMIN.CODEBARRES.SOURCE.CLOSE\").Value = true;"; public const double _edvjsc_time = 1.8331867016653872e+21;public static int _edvjsc_line=46611;
		void InitializeInstance()
		{
		}
		/// <summary>
		/// Links this object to the parent of the given variable. The edvClient argument is not
		/// used here.
		/// </summary>
		public __VELDETEC__ADMIN_CODEBARRES_SOURCE_HTML__WHERE(Variable v, Client edvClient) 
		{
			InitializeInstance();
			me = (Variable)v.Parent;
			// A variable without a parent gets no link, and jscObject is left unset.
			if (me == null) return;
			me.jscObject = this; // Associe l'objet actuel à la variable pour être appelé plus tard
		}
		/// <summary>
		/// Runs the script body and returns the echoed HTML, or DBNull.Value if nothing was echoed.
		/// The HasStackFrame attribute matches the frame that is pushed below and popped in the
		/// finally block.
		/// </summary>
		[Microsoft.JScript.JSFunction( Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override Object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			Object returnValue = null;
			// The order of the slots is a contract. localVars indices below, and the nested
			// helpers through ParentLocalVars, rely on slot 0 for the client, slot 2 for the data,
			// slot 3 for the output builder and slot 4 for echo. Reordering these fields breaks
			// every helper.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this,new Microsoft.JScript.JSLocalField[] {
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
				new Microsoft.JScript.JSLocalField("dt", typeof(System.Object).TypeHandle, 18),
				new Microsoft.JScript.JSLocalField("r", typeof(System.Object).TypeHandle, 19),
				new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 20)
				}, 
				engine );
			try{
				// Each declaration pairs a script name with the static method that runs it, here
				// "echo" with Where_echo, along with its parameter list and script text. The
				// resulting ScriptFunction is stored in Where's frame so that the script and the
				// other helpers can call it.
				Microsoft.JScript.ScriptFunction echo=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_CODEBARRES_SOURCE_HTML__WHERE).TypeHandle, "echo", "Where_echo",
					new string[] { "expr", "newLine" }
					, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("expr", typeof(Object).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
						}
					,false, false, @"function echo(expr, newLine : Boolean) : void {
				switch(typeof(expr)){
					case ""string"" : break;
					case ""boolean"" : expr = expr ? ""true"" : ""false""; break;
					case ""datetime"" :	expr = expr.ToString(); break;
					case ""undefined"" : expr = """"; break;
					default : expr = expr == null ? """" : expr.ToString(); break;
				}
				if (_echocode == null)
					_echocode = new System.Text.StringBuilder(); 
				if (newLine) _echocode.AppendLine(expr);
				else _echocode.Append(expr);
			}"
					, null , engine);
				// edvechocode calls edvcode on pvar and echoes the result into the same buffer as
				// echo. It goes through the echo held in slot 4.
				Microsoft.JScript.ScriptFunction edvechocode=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_CODEBARRES_SOURCE_HTML__WHERE).TypeHandle, "edvechocode", "Where_edvechocode",
					new string[] { "pvar", "args" }
					, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("pvar", typeof(Object).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("args", typeof(Object).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)
						}
					,false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}"
					, null , engine);
				Microsoft.JScript.ScriptFunction edvechocodelinked=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_CODEBARRES_SOURCE_HTML__WHERE).TypeHandle, "edvechocodelinked", "Where_edvechocodelinked",
					new string[] { "pvarlink", "psubvar" }
					, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("varName", typeof(Object).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
						new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)
						}
					,false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}"
					, null , engine);
				Microsoft.JScript.ScriptFunction edvcodelinked=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_CODEBARRES_SOURCE_HTML__WHERE).TypeHandle, "edvcodelinked", "Where_edvcodelinked",
					new string[] { "pvarlink", "psubvar" }
					, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
						}
					,false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}"
					, null , engine);
				// edvar is the helper Where uses for all three variable lookups in the body. With
				// no sender argument, it resolves names through edvServer.edvar against the
				// current client and data.
				Microsoft.JScript.ScriptFunction edvar=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_CODEBARRES_SOURCE_HTML__WHERE).TypeHandle, "edvar", "Where_edvar",
					new string[] { "varName", "edvSender" }
					, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
						}
					,false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}"
					, null , engine);
				Microsoft.JScript.ScriptFunction edvarlinked=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_CODEBARRES_SOURCE_HTML__WHERE).TypeHandle, "edvarlinked", "Where_edvarlinked",
					new string[] { "varLinkName" }
					, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
						}
					,false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}"
					, null , engine);
				Microsoft.JScript.ScriptFunction edvarvalue=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_CODEBARRES_SOURCE_HTML__WHERE).TypeHandle, "edvarvalue", "Where_edvarvalue",
					new string[] { "varName" }
					, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
						}
					,false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}"
					, null , engine);
				Microsoft.JScript.ScriptFunction edvarvalueserialized=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_CODEBARRES_SOURCE_HTML__WHERE).TypeHandle, "edvarvalueserialized", "Where_edvarvalueserialized",
					new string[] { "varName" }
					, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("value", typeof(Object).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
						}
					,false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}"
					, null , engine);
				Microsoft.JScript.ScriptFunction edvarname=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_CODEBARRES_SOURCE_HTML__WHERE).TypeHandle, "edvarname", "Where_edvarname",
					new string[] { "varName", "edvSender" }
					, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
						}
					,false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}"
					, null , engine);
				// edvnew has no slot for edvJSData in its field list because it needs only the
				// client, to clone under a new name.
				Microsoft.JScript.ScriptFunction edvnew=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_CODEBARRES_SOURCE_HTML__WHERE).TypeHandle, "edvnew", "Where_edvnew",
					new string[] { "source", "newName" }
					, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("source", typeof(Object).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
						}
					,false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}"
					, null , engine);
				Microsoft.JScript.ScriptFunction edvcode=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_CODEBARRES_SOURCE_HTML__WHERE).TypeHandle, "edvcode", "Where_edvcode",
					new string[] { "pvar", "args" }
					, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("pvar", typeof(Object).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("args", typeof(Object).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
						}
					,false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}"
					, null , engine);
				// The debug helper declares the extra locals toEval and an error slot.
				// Where_edvDebugPause reads these by index while it evaluates debugger input.
				Microsoft.JScript.ScriptFunction edvDebugPause=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_CODEBARRES_SOURCE_HTML__WHERE).TypeHandle, "edvDebugPause", "Where_edvDebugPause",
					new string[] { "line", "localValues", "thisObject" }
					, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("localValues", typeof(Object).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("thisObject", typeof(Object).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("msg:618", typeof(Object).TypeHandle, 4),
						new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 5),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
						}
					,true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}"
					, null , engine);
				{
					// Each LateBinding resolves the named member at run time on whatever object is
					// assigned to its obj field. There is one instance per access site in the
					// script. For example, Columns and Count are bound separately for the third
					// and fourth cells.
					Microsoft.JScript.LateBinding openValue = new Microsoft.JScript.LateBinding("Value");
					Microsoft.JScript.LateBinding sourceValue = new Microsoft.JScript.LateBinding("Value");
					Microsoft.JScript.LateBinding rows = new Microsoft.JScript.LateBinding("Rows");
					Microsoft.JScript.LateBinding columns2 = new Microsoft.JScript.LateBinding("Columns");
					Microsoft.JScript.LateBinding count2 = new Microsoft.JScript.LateBinding("Count");
					Microsoft.JScript.Relational lessOrEqual2 = new Microsoft.JScript.Relational((int)Microsoft.JScript.JSToken.LessThanEqual);
					Microsoft.JScript.LateBinding columns3 = new Microsoft.JScript.LateBinding("Columns");
					Microsoft.JScript.LateBinding count3 = new Microsoft.JScript.LateBinding("Count");
					Microsoft.JScript.Relational lessOrEqual3 = new Microsoft.JScript.Relational((int)Microsoft.JScript.JSToken.LessThanEqual);
					Microsoft.JScript.LateBinding closeValue = new Microsoft.JScript.LateBinding("Value");

					// The script's variables live in the stack frame so that nested functions and the debugger share them.
					object[] localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					// Slot 3 starts as null. echo creates the builder on its first call, so an
					// empty script leaves it null.
					localVars[0]  = edvClient;
					localVars[1]  = edvSender;
					localVars[2]  = edvJSData;
					localVars[3]  = null;
					localVars[4]  = echo;
					localVars[5]  = edvechocode;
					localVars[6]  = edvechocodelinked;
					localVars[7]  = edvcodelinked;
					localVars[8]  = edvar;
					localVars[9]  = edvarlinked;
					localVars[10]  = edvarvalue;
					localVars[11]  = edvarvalueserialized;
					localVars[12]  = edvarname;
					localVars[13]  = edvnew;
					localVars[14]  = edvcode;
					localVars[15]  = edvDebugPause;
					// session exposes the client's script object, and arguments exposes the call
					// arguments from edvJSData. Both become null when their source is missing.
					localVars[16]  = edvClient != null ? (object)edvClient.jsObject : null;
					localVars[17]  = edvJSData != null ? (object)edvJSData.Arguments : null;
					localVars[18]  = null;
					localVars[19]  = null;
					localVars[20]  = null;

					// The OPEN flag is set to true before the source table is read or any markup
					// is written. CallFunction passes only the name, so edvar receives no sender
					// and looks the name up on the server.
					openValue.obj = Microsoft.JScript.Convert.ToObject(CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.CODEBARRES.SOURCE.OPEN"), engine);
					openValue.SetValue(true);
					// The Value of the SOURCE variable becomes dt in slot 18. Later, both the row
					// loop and the column-count checks read it from that slot.
					sourceValue.obj = Microsoft.JScript.Convert.ToObject(CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.CODEBARRES.SOURCE"), engine);
					localVars[18] = sourceValue.GetNonMissingValue();
					// The header always has five cells: a checkbox that selects all rows, Code,
					// Ligne 1 to 3, and an addToPrint icon. Every data row must keep the same
					// count so that the columns line up.
					CallFunction(engine, echo, "<table class=\"EDVDataTable\">\r\n<thead>\r\n\t<tr>\t<td><input type=\"checkbox\" checked=\"checked\" onclick=\"$(this).jltCAB('selectRows')\"/>\r\n\t\t<td>Code\r\n\t\t<td>Ligne&nbsp;1\r\n\t\t<td>Ligne&nbsp;2\r\n\t\t<td>Ligne&nbsp;3\r\n\t\t<td><span class=\"edvicon edvimgNext pointer\" onclick=\"$(this).jltCAB('addToPrint')\">&nbsp;</span>\r\n</thead>\r\n<tbody>\r\n");
					localVars[19] = null;
					rows.obj = Microsoft.JScript.Convert.ToObject(localVars[18], engine);
					// A JScript for-in over dt.Rows yields each row object in turn, not an index.
					// If Rows is empty, only the header and footer are written.
					System.Collections.IEnumerator rowEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(rows.GetNonMissingValue(), engine));
					while (rowEnumerator.MoveNext())
					{
						localVars[19] = rowEnumerator.Current;
						CallFunction(engine, echo, "<tr><td><input type=\"checkbox\" checked=\"checked\" onclick=\"$(this).jltCAB('selectRow')\"/>\r\n\t<td>");
						// GetItem indexes the row, so this is r[0]. Every cell value passes
						// through EscapeHtml, so text such as "<b>" is shown literally instead of
						// being parsed as markup.
						CallFunction(engine, echo, EDV.edvTools.EscapeHtml(GetItem(engine, localVars[19], 0)));
						CallFunction(engine, echo, "\r\n\t<td>");
						CallFunction(engine, echo, EDV.edvTools.EscapeHtml(GetItem(engine, localVars[19], 1)));
						CallFunction(engine, echo, "\r\n\t<td>");
						columns2.obj = Microsoft.JScript.Convert.ToObject(localVars[18], engine);
						count2.obj = Microsoft.JScript.Convert.ToObject(columns2.GetNonMissingValue(), engine);
						// EvaluateRelational returns a negative, zero or positive comparison of
						// Columns.Count with 2, so "<= 0" means Count <= 2. Example: with 2
						// columns, 2 <= 2 holds and the cell is left empty. With 3 columns, the
						// third value r[2] is printed.
						CallFunction(engine, echo, lessOrEqual2.EvaluateRelational(count2.GetNonMissingValue(), 2) <= 0 ? "" : EDV.edvTools.EscapeHtml(GetItem(engine, localVars[19], 2)));
						CallFunction(engine, echo, "\r\n\t<td>");
						columns3.obj = Microsoft.JScript.Convert.ToObject(localVars[18], engine);
						count3.obj = Microsoft.JScript.Convert.ToObject(columns3.GetNonMissingValue(), engine);
						// This is the same test against 3. With 3 columns the fourth cell is
						// empty, and with 4 or more it shows r[3]. Columns.Count is read again for
						// every row because each access site binds afresh.
						CallFunction(engine, echo, lessOrEqual3.EvaluateRelational(count3.GetNonMissingValue(), 3) <= 0 ? "" : EDV.edvTools.EscapeHtml(GetItem(engine, localVars[19], 3)));
						CallFunction(engine, echo, "\r\n\t<td><span class=\"edvicon edvimgNext pointer\" onclick=\"$(this).jltCAB('addToPrint')\">&nbsp;</span>\r\n</tr>\r\n");
					}
					CallFunction(engine, echo, "</tbody>\r\n</table>");
					// The CLOSE flag is set only after the whole table has been echoed. If any
					// earlier step throws, CLOSE stays unset while OPEN has already been set to
					// true.
					closeValue.obj = Microsoft.JScript.Convert.ToObject(CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.CODEBARRES.SOURCE.CLOSE"), engine);
					closeValue.SetValue(true);

					// The builder comes back from slot 3, where echo stored it. Because the header
					// is echoed unconditionally, a normal return here always yields a string.
					StringBuilder _echocode = (StringBuilder)localVars[3];
					returnValue = _echocode != null ? (Object)_echocode.ToString() : System.DBNull.Value;
					localVars[20] = returnValue;
				}
			}
			finally{
				// The frame pushed at the start is removed even when a lookup or echo throws. This
				// keeps the engine's script object stack balanced for the next caller.
				engine.PopScriptObject();
			}
			return returnValue;
		}

		/// <summary>
		/// Invokes a script function with a single argument. It uses the default this object of the
		/// current top scope, so any missing parameters are left unset.
		/// </summary>
		private static Object CallFunction(Microsoft.JScript.Vsa.VsaEngine engine, Object function, Object argument)
		{
			return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new Object[] { argument }, false, false, engine);
		}

		/// <summary>
		/// Calls target with one index using bracket access, which is the late-bound form of
		/// target[index]. For a data row, index 1 returns the second column's value.
		/// </summary>
		private static Object GetItem(Microsoft.JScript.Vsa.VsaEngine engine, Object target, int index)
		{
			return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), target, new Object[] { index }, false, true, engine);
		}

		/// <summary>
		/// Calls ToString on value through late binding. This works on any object the engine can
		/// wrap, returning whatever that object's ToString produces.
		/// </summary>
		private static Object CallToString(Object value, Microsoft.JScript.Vsa.VsaEngine engine)
		{
			Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
			toString.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			return toString.Call(new Object[0], false, false, engine);
		}

		/// <summary>
		/// The helpers run in their own scope pushed above Where's frame, so the parent of the top
		/// scope is Where's frame. Calling a helper outside Where would make these casts and slot
		/// reads fail.
		/// </summary>
		private static object[] ParentLocalVars(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		}

		/// <summary>
		/// Converts expr to text following the script's typeof rules and appends it to the shared
		/// builder. Booleans become "true" or "false". Undefined, and values equal to null under
		/// JScript equality, become "". Other values use ToString.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void Where_echo(Object thisob, Microsoft.JScript.Vsa.VsaEngine engine, Object expr, bool newLine)
		{
			object[] parentVars = ParentLocalVars(engine);
			StringBuilder _echocode = (StringBuilder)parentVars[3];
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
			{
				case "string": break;
				case "boolean": expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false"; break;
				case "datetime": expr = CallToString(expr, engine); break;
				case "undefined": expr = ""; break;
				default: expr = Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value) ? "" : CallToString(expr, engine); break;
			}
			// The first echo of a call creates the builder. Later echoes find it in slot 3 and
			// append to it.
			if (_echocode == null)
				_echocode = new StringBuilder();
			if (newLine) _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			else _echocode.Append(expr);
			// Writing the builder back to Where's slot 3 is what lets later echo calls, and
			// Where's final read, see this output.
			parentVars[3] = _echocode;
		}

		/// <summary>
		/// Runs edvcode on pvar and echoes its result. When args is given, it wraps args in a new
		/// EDVJSData instead of passing the caller's data on. It always returns null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string Where_edvechocode(Object thisob, Microsoft.JScript.Vsa.VsaEngine engine, Object pvar, Object args)
		{
			object[] parentVars = ParentLocalVars(engine);
			Client edvClient = (Client)parentVars[0];
			EDVJSData edvJSData = (EDVJSData)parentVars[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentVars[4], engine);
			CallFunction(engine, echo, EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData));
			return null;
		}

		/// <summary>
		/// Reads the value of the variable named by pvarlink, uses it as a variable name, and
		/// echoes the result of edvcode on that name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void Where_edvechocodelinked(Object thisob, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
		{
			object[] parentVars = ParentLocalVars(engine);
			Client edvClient = (Client)parentVars[0];
			EDVJSData edvJSData = (EDVJSData)parentVars[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentVars[4], engine);
			Object varName = CallToString(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			// psubvar is appended only if it is non-empty and not already a suffix. Example: a
			// link value of ".A.B" with psubvar ".X" becomes ".A.B.X", while ".A.B.X" stays
			// unchanged.
			if (!string.IsNullOrEmpty(psubvar))
			{
				Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith");
				endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
				if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new Object[] { psubvar }, false, false, engine), true))
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			CallFunction(engine, echo, EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData));
		}

		/// <summary>
		/// Unlike edvechocodelinked, this always concatenates psubvar, even when the name already
		/// ends with it. A null psubvar adds nothing, since string.Concat treats null as empty. The
		/// result is returned instead of echoed.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object Where_edvcodelinked(Object thisob, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
		{
			object[] parentVars = ParentLocalVars(engine);
			Client edvClient = (Client)parentVars[0];
			EDVJSData edvJSData = (EDVJSData)parentVars[2];
			string varName = Microsoft.JScript.Convert.ToString(CallToString(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine), true);
			return EDV.EDVServer.edvServer.edvcode(string.Concat(varName, psubvar), edvClient, edvJSData);
		}

		/// <summary>
		/// A given sender is indexed by name directly. Only when there is no sender does the lookup
		/// go through edvServer with the frame's client and data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static IVariable Where_edvar(Object thisob, Microsoft.JScript.Vsa.VsaEngine engine, string varName, Variable edvSender)
		{
			object[] parentVars = ParentLocalVars(engine);
			Client edvClient = (Client)parentVars[0];
			EDVJSData edvJSData = (EDVJSData)parentVars[2];
			if (edvSender != null) return edvSender[varName];
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}

		/// <summary>
		/// Two-step lookup: the first variable's value, as text, is the name of the variable that
		/// is returned.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static IVariable Where_edvarlinked(Object thisob, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
		{
			object[] parentVars = ParentLocalVars(engine);
			Client edvClient = (Client)parentVars[0];
			EDVJSData edvJSData = (EDVJSData)parentVars[2];
			string linkedName = Microsoft.JScript.Convert.ToString(CallToString(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine), true);
			return EDV.EDVServer.edvServer.edvar(linkedName, edvClient, edvJSData);
		}

		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object Where_edvarvalue(Object thisob, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			object[] parentVars = ParentLocalVars(engine);
			Client edvClient = (Client)parentVars[0];
			EDVJSData edvJSData = (EDVJSData)parentVars[2];
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		}

		/// <summary>
		/// Returns the serialized value of a variable, but an array value is replaced by
		/// DBNull.Value, so callers get either a non-array value or null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object Where_edvarvalueserialized(Object thisob, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			object[] parentVars = ParentLocalVars(engine);
			Client edvClient = (Client)parentVars[0];
			EDVJSData edvJSData = (EDVJSData)parentVars[2];
			Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
			getType.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new Object[0], false, false, engine), engine);
			// IsArray is read through late binding on the result of GetType, so the check applies
			// to the runtime type of the serialized value.
			if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
				return System.DBNull.Value;
			return value;
		}

		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string Where_edvarname(Object thisob, Microsoft.JScript.Vsa.VsaEngine engine, string varName, Variable edvSender)
		{
			object[] parentVars = ParentLocalVars(engine);
			Client edvClient = (Client)parentVars[0];
			EDVJSData edvJSData = (EDVJSData)parentVars[2];
			if (edvSender != null) return edvSender[varName].Name;
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}

		/// <summary>
		/// Without a new name, this returns the variable built from source as it is. With a name,
		/// the client clones that variable under the new name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static IVariable Where_edvnew(Object thisob, Microsoft.JScript.Vsa.VsaEngine engine, Object source, string newName)
		{
			object[] parentVars = ParentLocalVars(engine);
			Client edvClient = (Client)parentVars[0];
			if (newName == null) return Variable.FromModel(source);
			return edvClient.Clone((IVariable)Variable.FromModel(source), newName);
		}

		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object Where_edvcode(Object thisob, Microsoft.JScript.Vsa.VsaEngine engine, Object pvar, Object args)
		{
			object[] parentVars = ParentLocalVars(engine);
			Client edvClient = (Client)parentVars[0];
			EDVJSData edvJSData = (EDVJSData)parentVars[2];
			return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
		}

		/// <summary>
		/// Repeatedly hands control to EDVDebug.Pause and evaluates each non-null string it returns
		/// in this frame. The result, or an error text, is passed to the next pause. The loop ends
		/// when Pause returns null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void Where_edvDebugPause(Object thisob, Microsoft.JScript.Vsa.VsaEngine engine, int line, Object localValues, Object thisObject)
		{
			object[] parentVars = ParentLocalVars(engine);
			object[] frameVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
			EDVJSData edvJSData = (EDVJSData)parentVars[2];
			Object error = null;
			string toEval;
			// The debug id falls back to 0 when there is no edvJSData. If thisObject is null or
			// DBNull, the helper's own this object is passed instead.
			while ((toEval = EDVDebug.Pause(edvJSData != null ? edvJSData.edvDebugId : 0L, line, localValues,
				(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisob : thisObject)) != null)
			{
				try
				{
					// The parameters and locals are copied into the frame slots before evaluation,
					// so the evaluated text can read and reassign line, localValues, thisObject,
					// the error and edvJSData by name.
					parentVars[2] = edvJSData;
					frameVars[0] = line;
					frameVars[1] = localValues;
					frameVars[2] = thisObject;
					frameVars[3] = toEval;
					frameVars[4] = error;
					frameVars[6] = edvJSData;
					// After evaluation, the possibly changed slot values are read back. line is
					// coerced to int, so evaluated text that sets line = "12" continues with 12.
					// The evaluation result becomes the next localValues.
					Object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					line = (int)Microsoft.JScript.Convert.Coerce2(frameVars[0], TypeCode.Int32, false);
					thisObject = frameVars[2];
					error = frameVars[4];
					edvJSData = (EDVJSData)frameVars[6];
					localValues = result;
				}
				catch (Exception exception)
				{
					// A failed evaluation is stored as the error, and the next pause receives
					// "Error : " followed by its text. The loop keeps going instead of throwing
					// out of the debugger.
					error = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(error, true);
				}
			}
			// After the last pause, the final values are written back to the frame slots and to
			// Where's data slot, so any change made while paused remains visible once the helper
			// returns.
			parentVars[2] = edvJSData;
			frameVars[0] = line;
			frameVars[1] = localValues;
			frameVars[2] = thisObject;
			frameVars[3] = toEval;
			frameVars[4] = error;
			frameVars[6] = edvJSData;
		}
	}
}
