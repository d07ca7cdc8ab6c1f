/*
 * Renders an HTML report page and returns it as a string. Script helper functions are declared
 * first. A stack frame of named locals is pushed so those functions can read and write the same
 * variables as the C# code. Output is gathered through echo into a shared StringBuilder. The page
 * looks up the report row by id, sets and opens its SQL query, and writes the title, parameters,
 * column headers, the first page of rows and an escaped copy of the query. The frame is popped at
 * the end.
 */
using System;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    public partial class __VELDETEC__ADMIN_ETATS_ETAT_HTML__WHERE
    {

		/// <summary>
		/// Builds the page for the report whose id is held in ETAT.IDETAT. Returns the echoed text,
		/// or DBNull when nothing was echoed.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient,EDV.EDVServer.Variable edvSender,EDV.EDVServer.EDVJSData edvJSData)
		{
			// Both values are guarded against a null client or null data, so either may be null
			// from here on.
			object session = (edvClient == null) ? null : edvClient.jsObject;
			object arguments = (edvJSData == null) ? null : edvJSData.Arguments;
			// Stays null until the first echo call creates it inside the script frame. loadLocals
			// then copies it back here.
			System.Text.StringBuilder _echocode=null;
			Microsoft.JScript.ScriptFunction echo;
			Microsoft.JScript.ScriptFunction edvechocode;
			Microsoft.JScript.ScriptFunction edvechocodelinked;
			Microsoft.JScript.ScriptFunction edvcodelinked;
			Microsoft.JScript.ScriptFunction edvar;
			Microsoft.JScript.ScriptFunction edvarlinked;
			Microsoft.JScript.ScriptFunction edvarvalue;
			Microsoft.JScript.ScriptFunction edvarvalueserialized;
			Microsoft.JScript.ScriptFunction edvarname;
			Microsoft.JScript.ScriptFunction edvnew;
			Microsoft.JScript.ScriptFunction edvcode;
			Microsoft.JScript.ScriptFunction edvDebugPause;
			object lRow = null;
			object lsSQL = null;
			object lDataTable = null;
			int lNbRows = 0;
			object lColumn = null;
			object returnValue = null;
			// The same engine is used by every script function declaration, late-bound call and
			// conversion below.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();

    // The slot numbers 0 to 23 given here must match the indexes used by saveLocals and
    // loadLocals. If a local is reordered or added in one place but not the other, values end up
    // in the wrong slots. The frame is popped in the finally block.
    Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, 
        new Microsoft.JScript.JSLocalField [] {
             new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0)
            ,new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1)
            ,new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2)
            ,new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
            ,new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4)
            ,new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)
            ,new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6)
            ,new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7)
            ,new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8)
            ,new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9)
            ,new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10)
            ,new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11)
            ,new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12)
            ,new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13)
            ,new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14)
            ,new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15)
            ,new Microsoft.JScript.JSLocalField("session", typeof(Object).TypeHandle, 16)
            ,new Microsoft.JScript.JSLocalField("arguments", typeof(Object).TypeHandle, 17)
            ,new Microsoft.JScript.JSLocalField("lRow", typeof(Object).TypeHandle, 18)
            ,new Microsoft.JScript.JSLocalField("lsSQL", typeof(Object).TypeHandle, 19)
            ,new Microsoft.JScript.JSLocalField("lDataTable", typeof(Object).TypeHandle, 20)
            ,new Microsoft.JScript.JSLocalField("lNbRows", typeof(int).TypeHandle, 21)
            ,new Microsoft.JScript.JSLocalField("lColumn", typeof(Object).TypeHandle, 22)
            ,new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 23)
        }
        , ((Microsoft.JScript.INeedEngine)this).GetEngine());

		try {
			// Turns any value into text and appends it to _echocode, creating the builder on first
			// use. Strings pass through unchanged and booleans become "true" or "false". Undefined
			// and null become empty text. For example, echo(null) adds "" and echo(true) adds
			// "true". With newLine true, a line break is added after the text.
			echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_HTML__WHERE).TypeHandle, "echo", "Echo", new String[] {"expr", "newLine"}, 
				new Microsoft.JScript.JSLocalField [] {
				 new Microsoft.JScript.JSLocalField("expr", typeof(Object).TypeHandle, 0)
				,new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1)
				,new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2)
				,new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
				}
				, false, false, @"function echo(expr, newLine : Boolean) : void {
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
				, null,((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Runs a server code variable and echoes its result. When args is omitted, the current
			// edvJSData is passed on. Otherwise args is wrapped in a new EDVJSData.
			edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_HTML__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new String[] {"pvar", "args"}, 
				new Microsoft.JScript.JSLocalField [] {
				 new Microsoft.JScript.JSLocalField("pvar", typeof(Object).TypeHandle, 0)
				,new Microsoft.JScript.JSLocalField("args", typeof(Object).TypeHandle, 1)
				,new Microsoft.JScript.JSLocalField("return value", typeof(String).TypeHandle, 2)
				,new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3)
				,new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4)
				,new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)
				}
				, false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}"
				, null,((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Uses the value of the link variable as the name of the code to run. psubvar is
			// appended only when it is given and the name doesn't already end with it. For
			// example, a link value "A.B" with psubvar ".C" runs "A.B.C", and a link value "A.B.C"
			// stays unchanged.
			edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_HTML__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new String[] {"pvarlink", "psubvar"}, 
				new Microsoft.JScript.JSLocalField [] {
				 new Microsoft.JScript.JSLocalField("pvarlink", typeof(String).TypeHandle, 0)
				,new Microsoft.JScript.JSLocalField("psubvar", typeof(String).TypeHandle, 1)
				,new Microsoft.JScript.JSLocalField("varName", typeof(Object).TypeHandle, 2)
				,new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
				,new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				,new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)
				}
				, false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}"
				, null,((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Unlike edvechocodelinked, this version always appends psubvar to the linked name and
			// returns the result instead of echoing it.
			edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_HTML__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new String[] {"pvarlink", "psubvar"}, 
				new Microsoft.JScript.JSLocalField [] {
				 new Microsoft.JScript.JSLocalField("pvarlink", typeof(String).TypeHandle, 0)
				,new Microsoft.JScript.JSLocalField("psubvar", typeof(String).TypeHandle, 1)
				,new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2)
				,new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
				,new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}
				, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}"
				, null,((Microsoft.JScript.INeedEngine)this).GetEngine());
			// With a sender variable, the name is looked up among that sender's members. Without
			// one, the name goes through the server lookup for this client.
			edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_HTML__WHERE).TypeHandle, "edvar", "EdvVar", new String[] {"varName", "edvSender"}, 
				new Microsoft.JScript.JSLocalField [] {
				 new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0)
				,new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1)
				,new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2)
				,new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
				,new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}
				, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}"
				, null,((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Does two lookups. The first variable's value, as text, is the name of the variable
			// returned. For example, if varLinkName holds "X.Y", the variable X.Y is returned.
			edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_HTML__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new String[] {"varLinkName"}, 
				new Microsoft.JScript.JSLocalField [] {
				 new Microsoft.JScript.JSLocalField("varLinkName", typeof(String).TypeHandle, 0)
				,new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1)
				,new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2)
				,new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}
				, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}"
				, null,((Microsoft.JScript.INeedEngine)this).GetEngine());
			edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_HTML__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new String[] {"varName"}, 
				new Microsoft.JScript.JSLocalField [] {
				 new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0)
				,new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 1)
				,new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2)
				,new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}
				, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}"
				, null,((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Returns null instead of the serialized value when that value is an array.
			edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_HTML__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new String[] {"varName"}, 
				new Microsoft.JScript.JSLocalField [] {
				 new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0)
				,new Microsoft.JScript.JSLocalField("value", typeof(Object).TypeHandle, 1)
				,new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2)
				,new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
				,new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}
				, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}"
				, null,((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Resolves the variable the same way as edvar, then returns only its Name.
			edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_HTML__WHERE).TypeHandle, "edvarname", "EdvVarName", new String[] {"varName", "edvSender"}, 
				new Microsoft.JScript.JSLocalField [] {
				 new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0)
				,new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1)
				,new Microsoft.JScript.JSLocalField("return value", typeof(String).TypeHandle, 2)
				,new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
				,new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}
				, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}"
				, null,((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Without newName, it returns the model variable itself. With newName, it returns a
			// clone of the model made by the client under that name.
			edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_HTML__WHERE).TypeHandle, "edvnew", "EdvNew", new String[] {"source", "newName"}, 
				new Microsoft.JScript.JSLocalField [] {
				 new Microsoft.JScript.JSLocalField("source", typeof(Object).TypeHandle, 0)
				,new Microsoft.JScript.JSLocalField("newName", typeof(String).TypeHandle, 1)
				,new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2)
				,new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
				}
				, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}"
				, null,((Microsoft.JScript.INeedEngine)this).GetEngine());
			edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_HTML__WHERE).TypeHandle, "edvcode", "EdvCode", new String[] {"pvar", "args"}, 
				new Microsoft.JScript.JSLocalField [] {
				 new Microsoft.JScript.JSLocalField("pvar", typeof(Object).TypeHandle, 0)
				,new Microsoft.JScript.JSLocalField("args", typeof(Object).TypeHandle, 1)
				,new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2)
				,new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
				,new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}
				, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}"
				, null,((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Waits on the debugger with this frame's locals. Each string the debugger returns is
			// evaluated, and the result, or "Error : " plus the message, becomes localValues for
			// the next pause. The loop ends when Pause returns null. The debug id is 0 when there
			// is no edvJSData.
			edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_HTML__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new String[] {"line", "localValues", "thisObject"}, 
				new Microsoft.JScript.JSLocalField [] {
				 new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0)
				,new Microsoft.JScript.JSLocalField("localValues", typeof(Object).TypeHandle, 1)
				,new Microsoft.JScript.JSLocalField("thisObject", typeof(Object).TypeHandle, 2)
				,new Microsoft.JScript.JSLocalField("toEval", typeof(String).TypeHandle, 3)
				,new Microsoft.JScript.JSLocalField("msg:69", typeof(Object).TypeHandle, 4)
				,new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 5)
				,new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
				}
				, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}"
				, null,((Microsoft.JScript.INeedEngine)this).GetEngine());

			// Assumes the frame pushed above is on top of the engine's script object stack. Every
			// save and load goes through this array.
			Func<object[]> frameLocals = () => ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
			// Copies every C# local into its frame slot before script code runs, so script
			// functions see the current values.
			Action saveLocals = () => {
				object[] locals = frameLocals();
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = _echocode;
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
				locals[19] = lsSQL;
				locals[20] = lDataTable;
				locals[21] = lNbRows;
				locals[22] = lColumn;
				locals[23] = returnValue;
			};
			// Reads back only the data slots (0 to 3 and 16 to 23) after script code runs. The
			// function slots 4 to 15 are written but never read back. This is how a StringBuilder
			// created by echo reaches _echocode here.
			Action loadLocals = () => {
				object[] locals = frameLocals();
				edvClient = (EDV.EDVServer.Client)locals[0];
				edvSender = (EDV.EDVServer.Variable)locals[1];
				edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
				_echocode = (System.Text.StringBuilder)locals[3];
				session = locals[16];
				arguments = locals[17];
				lRow = locals[18];
				lsSQL = locals[19];
				lDataTable = locals[20];
				// The frame holds the row count as a script value, so it is coerced back to Int32.
				lNbRows = (int)Microsoft.JScript.Convert.Coerce2(locals[21], System.TypeCode.Int32, false);
				lColumn = locals[22];
				returnValue = locals[23];
			};
			Func<object> defaultThis = () => ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
			// Wraps each script function call in a save and load. Any change the function makes to
			// shared locals, such as _echocode, is then visible in C#.
			Func<Microsoft.JScript.ScriptFunction, object[], object> call = (target, args) => {
				saveLocals();
				object result = Microsoft.JScript.LateBinding.CallValue(defaultThis(), target, args, false, false, engine);
				loadLocals();
				return result;
			};
			Func<object, object> echoText = text => call(echo, new object[] {text});
			Func<string, object> edvarOf = varName => call(edvar, new object[] {varName});
			// Calls CallValue with the brackets flag set, so this does an index lookup like
			// target[key] instead of a call. Locals are synced around it as in call.
			Func<object, object, object, object> index = (thisObject, target, key) => {
				saveLocals();
				object result = Microsoft.JScript.LateBinding.CallValue(thisObject, target, new object[] {key}, false, true, engine);
				loadLocals();
				return result;
			};
			// member and setMember read or write one named property through late binding. Unlike
			// call and invoke, they don't sync the frame locals.
			Func<object, string, object> member = (target, name) => {
				Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
				binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
				return binding.GetNonMissingValue();
			};
			Action<object, string, object> setMember = (target, name, value) => {
				Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
				binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
				binding.SetValue(value);
			};
			// Calls a named method on the target through late binding, syncing locals around the
			// call.
			Func<object, string, object[], object> invoke = (target, name, args) => {
				saveLocals();
				Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
				binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
				object result = binding.Call(args, false, false, engine);
				loadLocals();
				return result;
			};
			// True when the table has more rows than one page shows. For example, 120 rows with 50
			// per page gives true, while 30 rows gives false.
			Func<bool> hasMoreRows = () => new Microsoft.JScript.Relational((int)Microsoft.JScript.JSToken.GreaterThan).EvaluateRelational(member(member(lDataTable, "Rows"), "Count"), lNbRows) > 0;

			// The emitted client script builds a reload URL from the current path. It adds the
			// AUTOREFRESH variable's name as "?NAME=true", or "&NAME=true" when the path already
			// has a query. It skips this when the path already contains "AutoRefresh".
			echoText("<script>\r\nvar _TimeoutID=0;\r\nvar _URL = unescape(window.location.pathname);\r\nif (_URL.indexOf(\"AutoRefresh\")<=0)\r\n\tif (_URL.indexOf(\"?\")<=0)\r\n\t\t_URL += \"?");
			echoText(member(edvarOf(".{VELDETEC}.ADMIN.ETATS.ETAT.HTML.AUTOREFRESH"), "Name"));
			echoText("=true\";\r\n\telse\r\n\t\t_URL += \"&");
			echoText(member(edvarOf(".{VELDETEC}.ADMIN.ETATS.ETAT.HTML.AUTOREFRESH"), "Name"));
			// On the client, ActivateAutoRefresh starts a 10000 ms timer or clears it. When the
			// timer fires, AutoRefresh reloads the URL only if the chkAutoRefresh box is still
			// checked.
			echoText("=true\";\r\nfunction ActivateAutoRefresh(active)\r\n{\r\n\tif (active)\r\n\t\t_TimeoutID = setTimeout(\"AutoRefresh()\",10000);\r\n\telse if (_TimeoutID!=0)\r\n\t{\r\n\t\tclearTimeout(_TimeoutID);\r\n\t\t_TimeoutID=0;\r\n\t}\r\n}\r\nfunction AutoRefresh()\r\n{\r\n\tif (document.getElementById(\"chkAutoRefresh\").checked)\r\n\t\twindow.location.replace(_URL);\r\n\telse\r\n\t\t_TimeoutID=0;\r\n}\r\n");
			if (Microsoft.JScript.Convert.ToBoolean(member(edvarOf(".{VELDETEC}.ADMIN.ETATS.ETAT.HTML.AUTOREFRESH"), "Value"), true)) echoText("ActivateAutoRefresh(true);");
			// Emits a link back to the report list, a plain reload link and the auto-refresh
			// checkbox. The checkbox turns the timer on or off when clicked.
			echoText("\r\n</script>\r\n<a href=\"?Inner.@=Etats\">Retour à la liste des états</a>\r\n&nbsp;-&nbsp;<a href=\"?\">Rafraîchir</a>\r\n(<input type=\"checkbox\" id=\"chkAutoRefresh\" onclick=\"ActivateAutoRefresh(this.checked);\" ");
			if (Microsoft.JScript.Convert.ToBoolean(member(edvarOf(".{VELDETEC}.ADMIN.ETATS.ETAT.HTML.AUTOREFRESH"), "Value"), true)) echoText("checked");
			echoText(">automatique)\r\n");
			// The global scope serves as the this object for indexing the result of Select.
			Microsoft.JScript.GlobalScope global_scope = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetGlobalScope();

			// Filters the report table with a DataTable expression built from the current id. For
			// example, id 7 gives "IdEtat = 7".
			object selection = invoke(member(edvarOf(".{VELDETEC}.ADMIN.ETATS.DATATABLE"), "Value"), "Select", new object[] {"IdEtat = " + Microsoft.JScript.Convert.ToString(member(edvarOf(".{VELDETEC}.ADMIN.ETATS.ETAT.IDETAT"), "Value"), true)});
			// Takes the first matching row. Its "SQL" column holds the query text.
			lRow = index(global_scope, selection, 0);
			lsSQL = index(defaultThis(), lRow, "SQL");
			// Text that doesn't start with "SELECT " is treated as a table name and wrapped. For
			// example, "Clients" becomes "SELECT * FROM Clients". Otherwise the text is used as it
			// is.
			if (!Microsoft.JScript.Convert.ToBoolean(invoke(lsSQL, "StartsWith", new object[] {"SELECT ", true}), true))
				setMember(edvarOf(".{VELDETEC}.ADMIN.ETATS.ETAT.DATATABLE.SQLSELECT"), "Value", "SELECT * FROM " + Microsoft.JScript.Convert.ToString(lsSQL, true));
			else
				setMember(edvarOf(".{VELDETEC}.ADMIN.ETATS.ETAT.DATATABLE.SQLSELECT"), "Value", lsSQL);
			// The query text is stored before OPEN is set, and the table is only read afterward.
			// Keep this order.
			setMember(edvarOf(".{VELDETEC}.ADMIN.ETATS.ETAT.DATATABLE.OPEN"), "Value", true);
			echoText("\r\n<form class=\"EDVVisual\" method=\"post\">\r\n<fieldset><legend>");
			// The report title from the row's "Titre" column becomes the fieldset legend.
			echoText(index(defaultThis(), lRow, "Titre"));
			echoText("</legend></fieldset></form>\r\n<style type=\"text/css\">\r\n\ttbody.TDRightAligned td {text-align : right;}\r\n</style>\r\n");
			// Runs the parameters block through edvechocode. Its output is appended to the same
			// buffer.
			call(edvechocode, new object[] {".{VELDETEC}.ADMIN.ETATS.ETAT.PARAMS.HTML"});
			echoText("\r\n");
			lDataTable = member(edvarOf(".{VELDETEC}.ADMIN.ETATS.ETAT.DATATABLE"), "Value");
			if (new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal).EvaluateEquality(member(member(lDataTable, "Rows"), "Count"), 0)) echoText("La requête ne renvoie aucune ligne");
			else {
				// lNbRows first holds the page size. The client script below then uses it as the
				// starting offset for the next page.
				lNbRows = (int)Microsoft.JScript.Convert.Coerce2(member(edvarOf(".{VELDETEC}.ADMIN.ETATS.ETAT.HTML.ROWS.PERPAGE"), "Value"), System.TypeCode.Int32, false);
				if (hasMoreRows())
				{
					// The emitted insertRows function asks edvGetHTML for the ROWS variable with
					// "FROM=" set to currentRows. It appends the HTML to #tableData and advances
					// currentRows by the page size. For example, with a page size of 50, the loads
					// start at 50, then 100.
					echoText("\r\n\t\t<script>\r\n\t\tvar currentRows = ");
					echoText(lNbRows);
					echoText(";\r\n\t\tfunction insertRows() {\r\n\t\t\tvar html = edvGetHTML(\"");
					echoText(member(edvarOf(".{VELDETEC}.ADMIN.ETATS.ETAT.HTML.ROWS"), "Name"));
					echoText("\",\"");
					echoText(member(edvarOf(".{VELDETEC}.ADMIN.ETATS.ETAT.HTML.ROWS.FROM"), "Name"));
					echoText("=\" + currentRows);\r\n\t\t\t$('#tableData').append(html);\r\n\t\t\tcurrentRows += ");
					echoText(member(edvarOf(".{VELDETEC}.ADMIN.ETATS.ETAT.HTML.ROWS.PERPAGE"), "Value"));
					echoText(";\r\n\t\t}\r\n\t\t</script>\r\n\t");
				}
				echoText("<i>");
				// The row count shown is the total in the table, not the number shown on the page.
				echoText(member(member(lDataTable, "Rows"), "Count"));
				echoText(" ligne(s)</i>\r\n\t");
				echoText("\r\n\t&nbsp;&nbsp;&nbsp;-&nbsp;&nbsp;&nbsp;<a href=\".txt?edvcode=");
				// The export link passes the name of the FILEEXPORT.CONTENTTOWRITE variable as
				// edvcode.
				echoText(member(edvarOf(".{VELDETEC}.ADMIN.ETATS.ETAT.FILEEXPORT.CONTENTTOWRITE"), "Name"));
				echoText("\">Télécharger l'exportation</a>\r\n\t<table class=\"EDVDataTable\" id=\"tableData\">\r\n\t<thead><tr>\r\n\t");
				lColumn = null;
				// Enumerates the table's Columns with script for-in semantics, writing one header
				// cell for each column.
				System.Collections.IEnumerator columns = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(member(lDataTable, "Columns"), engine));
				while (columns.MoveNext()) {
					lColumn = columns.Current;
					// Each header shows the column name and its data type name with "System."
					// removed. For example, System.Int32 shows as Int32.
					echoText("<th>" + Microsoft.JScript.Convert.ToString(member(lColumn, "ColumnName"), true) + "<br><small>(" + Microsoft.JScript.Convert.ToString(invoke(invoke(member(lColumn, "DataType"), "ToString", new object[0]), "Replace", new object[] {"System.", ""}), true) + ")</small></th>");
				}
				echoText("\r\n\t</tr></thead>\r\n\t<tbody class=\"TDRightAligned\">\r\n\t\r\n\t");
				// Renders the first page by calling Where on the ROWS variable with From set to 0.
				// Later pages come from insertRows on the client.
				echoText(invoke(edvarOf(".{VELDETEC}.ADMIN.ETATS.ETAT.HTML.ROWS"), "Where", new object[] {"From", 0}));
				echoText("\r\n\t\r\n\t</tbody></table>\r\n\t");
				// The "next rows" link appears only when the same test as above found more rows
				// than one page holds.
				if (hasMoreRows()) {
					echoText("\r\n\t\t<a href=\"#\" onclick=\"insertRows(); return false;\"><em>afficher les lignes suivantes</em></a>\r\n\t\t</td></tr>\r\n\t\t");
				}
				echoText("\r\n");
			}
			// CLOSE is set only after every use of the table on this page.
			setMember(edvarOf(".{VELDETEC}.ADMIN.ETATS.ETAT.DATATABLE.CLOSE"), "Value", true);
			echoText("<br><pre style=\"font-size:smaller\"><i>requête : </i>");
			// The query text is HTML-escaped before it is echoed into the pre block.
			echoText(EDV.edvTools.EscapeHtml(lsSQL));
			echoText("</pre>\r\n");
			if (_echocode != null) returnValue = _echocode.ToString();
			else returnValue = System.DBNull.Value;
			// The final save writes returnValue and the other locals into the frame before it is
			// popped.
			saveLocals();
		}
		finally {
			((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
		}
		// Returned after the finally block has popped the frame.
		return returnValue;
		}
    }
}
