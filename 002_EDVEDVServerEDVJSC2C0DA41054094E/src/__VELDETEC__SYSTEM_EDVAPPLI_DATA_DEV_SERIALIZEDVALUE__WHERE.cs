/*
 * Runs one fixed script for a server variable and returns its printed output. Where looks up the
 * variable at path .{VELDETEC}.SYSTEM.EDVAPPLI.DATA.DEV, reads its Value as a DataTable, turns it
 * into text with edvTools.DataTableToString and prints that text through echo. Where pushes a
 * script stack frame with 19 slots and wraps each static Where* method as a script function. Those
 * helpers are nested functions that reach back into that frame by slot index: 0 is the client, 2
 * the script data, 3 the echo text buffer and 4 echo itself. Where copies its locals into the
 * frame before each call and reads them back after it, so both sides see the same values.
 */
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using System;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{

/// <summary>
/// One instance answers Where calls for a variable. The static helpers below keep no state of their
/// own and take everything they need from the active script frame.
/// </summary>
[Serializable()]
public class __VELDETEC__SYSTEM_EDVAPPLI_DATA_DEV_SERIALIZEDVALUE__WHERE : JSCVariable
{
	/// <summary>
	/// _edvjsc_source holds the script text that Where carries out step by step: echo the
	/// DataTableToString of the DEV variable's Value. _edvjsc_time and _edvjsc_line are not read
	/// anywhere in this class.
	/// </summary>
	public static Object _edvjsc_source = "echo(edvTools.DataTableToString(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.DEV\").Value));"; public const double _edvjsc_time = 1.833186701668283E+021; public static int _edvjsc_line = 41847;
	private void Initialize ()
	{
	}
	/// <summary>
	/// Attaches this instance to the parent of v, not to v itself. The parent is stored in the
	/// inherited field me and receives this object as its jscObject. The cast to Variable throws if
	/// the parent is some other IVariable. edvClient is not used here.
	/// </summary>
	public __VELDETEC__SYSTEM_EDVAPPLI_DATA_DEV_SERIALIZEDVALUE__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
	{
	    Initialize();
		EDV.EDVInterfaces.IVariable parent;
		me = (EDV.EDVServer.Variable)(parent = v.Parent);
		// Under JScript equality this check matches both null and DBNull.Value. A variable without
		// a parent therefore leaves me null and registers nothing.
		if (Microsoft.JScript.Equality.JScriptEquals(parent, DBNull.Value)) return;
		me.jscObject = this;
	}
	/// <summary>
	/// Produces the script's text result. It pushes a frame, builds the helper functions, fetches
	/// the DEV variable through edvar and reads its Value. It formats that value as text, echoes
	/// it, and then returns the accumulated echo buffer as a string. If nothing was echoed it
	/// returns DBNull.Value. Session and arguments are exposed to the script from the client's
	/// jsObject and the data's Arguments.
	/// </summary>
	[JSFunctionAttribute (JSFunctionAttributeEnum.HasStackFrame)]
	public override System.Object Where (EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
	{
		// Mirrors frame slot 18, "return value". It ends up as the echoed text or as DBNull.Value.
		object _result = null;
		// The order of this JSLocalField list fixes the slot indices that every nested helper
		// reads by number: 0 client, 2 script data, 3 echo buffer, 4 echo. Inserting or reordering
		// an entry would make the helpers read the wrong values. The frame pushed here is popped
		// in the finally block.
		Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, 
			new Microsoft.JScript.JSLocalField[] {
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
				new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 18)}, this.GetEngine());
		try {
		    
		    System.Text.StringBuilder echoCode;
		    // Binds the script name echo to the static method WhereEcho. Its own field list ends
		    // with _echocode at index 3, the same index Where gives _echocode, and WhereEcho
		    // relies on that when it reads and writes the buffer in the enclosing frame.
		    ScriptFunction echo = 
				FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_DEV_SERIALIZEDVALUE__WHERE).TypeHandle, 
					"echo", 
					"WhereEcho", 
					new System.String[] {"expr", "newLine"}, 
					new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("expr", typeof(System.Object).TypeHandle, 0), 
						new Microsoft.JScript.JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1), 
						new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), 
						new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, 
					false, 
					@"function echo(expr, newLine : Boolean) : void {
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
			}", 
					null, 
					this.GetEngine());
			// Binds edvechocode to WhereEdvEchoCode, which runs another variable's code and echoes
			// the result. The fields at 4 and 5 name the outer echo, client and script data it
			// reaches through the frame.
			ScriptFunction edvechocode = 
				FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_DEV_SERIALIZEDVALUE__WHERE).TypeHandle, 
					"edvechocode", 
					"WhereEdvEchoCode", 
					new System.String[] {"pvar", "args"}, 
					new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), 
						new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), 
						new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), 
						new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), 
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), 
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, 
					false, 
					@"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", 
					null, 
					this.GetEngine());
			// Binds edvechocodelinked to WhereEdvEchoCodeLinked. That function takes a variable
			// name from another variable's value, optionally adds a suffix, runs that variable's
			// code and echoes the result.
			ScriptFunction edvechocodelinked = 
				FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_DEV_SERIALIZEDVALUE__WHERE).TypeHandle, 
					"edvechocodelinked", 
					"WhereEdvEchoCodeLinked", 
					new System.String[] {"pvarlink", "psubvar"}, 
					new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), 
						new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), 
						new Microsoft.JScript.JSLocalField("varName", typeof(System.Object).TypeHandle, 2), 
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), 
						new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, 
					false, 
					@"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", 
					null, 
					this.GetEngine());
			// Binds edvcodelinked to WhereEdvCodeLinked. It works like edvechocodelinked but
			// always appends the suffix and returns the code result instead of echoing it.
			ScriptFunction edvcodelinked = 
				FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_DEV_SERIALIZEDVALUE__WHERE).TypeHandle, 
					"edvcodelinked", 
					"WhereEdvCodeLinked", 
					new System.String[] {"pvarlink", "psubvar"}, 
					new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), 
						new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), 
						new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), 
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, 
					false, 
					@"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", 
					null, 
					this.GetEngine());
			// Binds edvar to WhereEdvar. Where itself uses this function to fetch the DEV
			// variable.
			ScriptFunction edvar = 
				FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_DEV_SERIALIZEDVALUE__WHERE).TypeHandle, 
					"edvar", 
					"WhereEdvar", 
					new System.String[] {"varName", "edvSender"}, 
					new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
						new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
						new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, 
					false, 
					@"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", 
					null, 
					this.GetEngine());
			// Binds edvarlinked to WhereEdvarLinked, a two-step lookup in which the first
			// variable's value names the second variable.
			ScriptFunction edvarlinked = 
				FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_DEV_SERIALIZEDVALUE__WHERE).TypeHandle, 
					"edvarlinked", 
					"WhereEdvarLinked", 
					new System.String[] {"varLinkName"}, 
					new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), 
						new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, 
					false, 
					@"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", 
					null, 
					this.GetEngine());
			// Binds edvarvalue to WhereEdvarValue, which returns the Value of a named variable.
			ScriptFunction edvarvalue = 
				FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_DEV_SERIALIZEDVALUE__WHERE).TypeHandle, 
					"edvarvalue", 
					"WhereEdvarValue", 
					new System.String[] {"varName"}, 
					new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
						new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), 
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, 
					false, 
					@"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", 
					null, 
					this.GetEngine());
			// Binds edvarvalueserialized to WhereEdvarValueSerialized, which returns
			// ValueSerialized unless that value is an array.
			ScriptFunction edvarvalueserialized = 
				FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_DEV_SERIALIZEDVALUE__WHERE).TypeHandle, 
					"edvarvalueserialized", 
					"WhereEdvarValueSerialized", 
					new System.String[] {"varName"}, 
					new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
						new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), 
						new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), 
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, 
					false, 
					@"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", 
					null, 
					this.GetEngine());
			// Binds edvarname to WhereEdvarName, which returns the Name of a variable taken either
			// from edvSender or from the server.
			ScriptFunction edvarname = 
				FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_DEV_SERIALIZEDVALUE__WHERE).TypeHandle, 
					"edvarname", 
					"WhereEdvarName", 
					new System.String[] {"varName", "edvSender"}, 
					new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
						new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
						new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), 
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, 
					false, 
					@"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", 
					null, 
					this.GetEngine());
			// Binds edvnew to WhereEdvNew, which builds a variable from a model and clones it
			// under a new name when one is given.
			ScriptFunction edvnew = 
				FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_DEV_SERIALIZEDVALUE__WHERE).TypeHandle, 
					"edvnew", 
					"WhereEdvNew", 
					new System.String[] {"source", "newName"}, 
					new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), 
						new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), 
						new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, 
					false, 
					@"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", 
					null, 
					this.GetEngine());
			// Binds edvcode to WhereEdvCode, which runs a variable's code. It can use replacement
			// arguments for that run.
			ScriptFunction edvcode = 
				FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_DEV_SERIALIZEDVALUE__WHERE).TypeHandle, 
					"edvcode", 
					"WhereEdvCode", 
					new System.String[] {"pvar", "args"}, 
					new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), 
						new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), 
						new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), 
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, 
					false, 
					@"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", 
					null, 
					this.GetEngine());
			// Binds edvDebugPause to WhereEdvDebugPause. This declaration alone passes true where
			// the others pass false, which matches the HasStackFrame flag on that method: it gets
			// a frame of its own that its eval loop works in.
			ScriptFunction edvDebugPause = 
				FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_DEV_SERIALIZEDVALUE__WHERE).TypeHandle, 
					"edvDebugPause", 
					"WhereEdvDebugPause", 
					new System.String[] {"line", "localValues", "thisObject"}, 
					new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), 
						new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), 
						new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), 
						new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), 
						new Microsoft.JScript.JSLocalField("msg:558", typeof(System.Object).TypeHandle, 4), 
						new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), 
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, 
					false, 
					@"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", 
					null, 
					this.GetEngine());
		    // session and arguments occupy slots 16 and 17, so script code can read them by those
		    // names.
		    System.Object session, arguments;
		    // A late binding on the member name "Value". It is later aimed at the fetched DEV
		    // variable to read its value without a compile-time type.
		    Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
		    // echoCode starts as null, so WhereEcho creates the StringBuilder on its first call.
		    echoCode = null;
		    // session is the client's jsObject. It stays null when there is no client.
		    session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, DBNull.Value) ? (System.Object)edvClient.jsObject : null;
		    // arguments is taken from the script data. It stays null when edvJSData is missing.
		    arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? (System.Object)edvJSData.Arguments : null;
		    // Copies every local into the frame before any nested function can run. The helpers
		    // read slots 0, 2 and 4 from this array.
		    object[] frameLocals = ((Microsoft.JScript.StackFrame)this.GetEngine().ScriptObjectStackTop()).localVars;
		    frameLocals[0] = edvClient;
		    frameLocals[1] = edvSender;
		    frameLocals[2] = edvJSData;
		    frameLocals[3] = echoCode;
		    frameLocals[4] = echo;
		    frameLocals[5] = edvechocode;
		    frameLocals[6] = edvechocodelinked;
		    frameLocals[7] = edvcodelinked;
		    frameLocals[8] = edvar;
		    frameLocals[9] = edvarlinked;
		    frameLocals[10] = edvarvalue;
		    frameLocals[11] = edvarvalueserialized;
		    frameLocals[12] = edvarname;
		    frameLocals[13] = edvnew;
		    frameLocals[14] = edvcode;
		    frameLocals[15] = edvDebugPause;
		    frameLocals[16] = session;
		    frameLocals[17] = arguments;
		    frameLocals[18] = _result;
		    // The default this object of the current scope. It is passed as the receiver when echo
		    // is invoked.
		    Object defaultThis = ((Microsoft.JScript.IActivationObject)this.GetEngine().ScriptObjectStackTop()).GetDefaultThisObject();
		    Microsoft.JScript.ScriptFunction echoFunction = echo;
		    // A one-element argument array, so echo receives only expr. newLine therefore arrives
		    // false, and the text is appended without a line break.
		    Object[] echoArgs = new Object[1];
		    frameLocals = ((Microsoft.JScript.StackFrame)this.GetEngine().ScriptObjectStackTop()).localVars;
		    frameLocals[0] = edvClient;
		    frameLocals[1] = edvSender;
		    frameLocals[2] = edvJSData;
		    frameLocals[3] = echoCode;
		    frameLocals[4] = echo;
		    frameLocals[5] = edvechocode;
		    frameLocals[6] = edvechocodelinked;
		    frameLocals[7] = edvcodelinked;
		    frameLocals[8] = edvar;
		    frameLocals[9] = edvarlinked;
		    frameLocals[10] = edvarvalue;
		    frameLocals[11] = edvarvalueserialized;
		    frameLocals[12] = edvarname;
		    frameLocals[13] = edvnew;
		    frameLocals[14] = edvcode;
		    frameLocals[15] = edvDebugPause;
		    frameLocals[16] = session;
		    frameLocals[17] = arguments;
		    frameLocals[18] = _result;
		    frameLocals = ((Microsoft.JScript.StackFrame)this.GetEngine().ScriptObjectStackTop()).localVars;
		    frameLocals[0] = edvClient;
		    frameLocals[1] = edvSender;
		    frameLocals[2] = edvJSData;
		    frameLocals[3] = echoCode;
		    frameLocals[4] = echo;
		    frameLocals[5] = edvechocode;
		    frameLocals[6] = edvechocodelinked;
		    frameLocals[7] = edvcodelinked;
		    frameLocals[8] = edvar;
		    frameLocals[9] = edvarlinked;
		    frameLocals[10] = edvarvalue;
		    frameLocals[11] = edvarvalueserialized;
		    frameLocals[12] = edvarname;
		    frameLocals[13] = edvnew;
		    frameLocals[14] = edvcode;
		    frameLocals[15] = edvDebugPause;
		    frameLocals[16] = session;
		    frameLocals[17] = arguments;
		    frameLocals[18] = _result;
		    // Calls the script function edvar with only the variable path. With edvSender not
		    // supplied, WhereEdvar resolves the path through edvServer.edvar using the client and
		    // data in slots 0 and 2.
		    Object devVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)this.GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[] {".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.DEV"}, false, false, this.GetEngine());
		    // Reads the locals back after the call, because WhereEdvar writes slots 0 and 2 again
		    // before it returns.
		    frameLocals = ((Microsoft.JScript.StackFrame)this.GetEngine().ScriptObjectStackTop()).localVars;
		    edvClient = (EDV.EDVServer.Client)frameLocals[0];
		    edvSender = (EDV.EDVServer.Variable)frameLocals[1];
		    edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[2];
		    echoCode = (System.Text.StringBuilder)frameLocals[3];
		    session = frameLocals[16];
		    arguments = frameLocals[17];
		    _result = frameLocals[18];
		    // Aims the "Value" binding at the fetched variable, converted to a script object.
		    valueBinding.obj = Microsoft.JScript.Convert.ToObject(devVariable, this.GetEngine());
		    // Reads the Value and casts it to DataTable. A value of any other type throws
		    // InvalidCastException here, before anything is echoed.
		    String tableText = EDV.edvTools.DataTableToString(((System.Data.DataTable)valueBinding.GetNonMissingValue()));
		    frameLocals = ((Microsoft.JScript.StackFrame)this.GetEngine().ScriptObjectStackTop()).localVars;
		    edvClient = (EDV.EDVServer.Client)frameLocals[0];
		    edvSender = (EDV.EDVServer.Variable)frameLocals[1];
		    edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[2];
		    echoCode = (System.Text.StringBuilder)frameLocals[3];
		    session = frameLocals[16];
		    arguments = frameLocals[17];
		    _result = frameLocals[18];
		    // The table text becomes echo's only argument.
		    echoArgs[0] = tableText;
		    // echo appends the text to the buffer in frame slot 3. It creates that buffer if the
		    // slot is still empty.
		    Microsoft.JScript.LateBinding.CallValue(defaultThis, echoFunction, echoArgs, false, false, this.GetEngine());
		    // This read-back is how echoCode picks up the StringBuilder that WhereEcho stored in
		    // slot 3. Without it echoCode would stay null and the result would be DBNull.Value.
		    frameLocals = ((Microsoft.JScript.StackFrame)this.GetEngine().ScriptObjectStackTop()).localVars;
		    edvClient = (EDV.EDVServer.Client)frameLocals[0];
		    edvSender = (EDV.EDVServer.Variable)frameLocals[1];
		    edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[2];
		    echoCode = (System.Text.StringBuilder)frameLocals[3];
		    session = frameLocals[16];
		    arguments = frameLocals[17];
		    _result = frameLocals[18];
		    // A buffer that was never created is null, which JScript equality matches to
		    // DBNull.Value, so the result becomes DBNull.Value. Otherwise the result is the
		    // buffer's full text. For example, one echo of "abc" yields "abc".
		    if (!Microsoft.JScript.Equality.JScriptEquals(echoCode, DBNull.Value)) {
		        frameLocals = ((Microsoft.JScript.StackFrame)this.GetEngine().ScriptObjectStackTop()).localVars;
		        frameLocals[0] = edvClient;
		        frameLocals[1] = edvSender;
		        frameLocals[2] = edvJSData;
		        frameLocals[3] = echoCode;
		        frameLocals[4] = echo;
		        frameLocals[5] = edvechocode;
		        frameLocals[6] = edvechocodelinked;
		        frameLocals[7] = edvcodelinked;
		        frameLocals[8] = edvar;
		        frameLocals[9] = edvarlinked;
		        frameLocals[10] = edvarvalue;
		        frameLocals[11] = edvarvalueserialized;
		        frameLocals[12] = edvarname;
		        frameLocals[13] = edvnew;
		        frameLocals[14] = edvcode;
		        frameLocals[15] = edvDebugPause;
		        frameLocals[16] = session;
		        frameLocals[17] = arguments;
		        frameLocals[18] = _result;
		        // Converts everything appended so far into a single string, in the order it was
		        // echoed.
		        String output = echoCode.ToString();
		        frameLocals = ((Microsoft.JScript.StackFrame)this.GetEngine().ScriptObjectStackTop()).localVars;
		        edvClient = (EDV.EDVServer.Client)frameLocals[0];
		        edvSender = (EDV.EDVServer.Variable)frameLocals[1];
		        edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[2];
		        echoCode = (System.Text.StringBuilder)frameLocals[3];
		        session = frameLocals[16];
		        arguments = frameLocals[17];
		        _result = frameLocals[18];
		        _result = output;
		    }
		    else _result = System.DBNull.Value;
		    // Leaves the frame holding the final locals, including the result in slot 18, before
		    // the frame is popped.
		    frameLocals = ((Microsoft.JScript.StackFrame)this.GetEngine().ScriptObjectStackTop()).localVars;
		    frameLocals[0] = edvClient;
		    frameLocals[1] = edvSender;
		    frameLocals[2] = edvJSData;
		    frameLocals[3] = echoCode;
		    frameLocals[4] = echo;
		    frameLocals[5] = edvechocode;
		    frameLocals[6] = edvechocodelinked;
		    frameLocals[7] = edvcodelinked;
		    frameLocals[8] = edvar;
		    frameLocals[9] = edvarlinked;
		    frameLocals[10] = edvarvalue;
		    frameLocals[11] = edvarvalueserialized;
		    frameLocals[12] = edvarname;
		    frameLocals[13] = edvnew;
		    frameLocals[14] = edvcode;
		    frameLocals[15] = edvDebugPause;
		    frameLocals[16] = session;
		    frameLocals[17] = arguments;
		    frameLocals[18] = _result;
		}
		finally {
		    // Pops the frame pushed at the start, even when a lookup, the cast or echo throws, so
		    // the engine's scope stack stays balanced.
		    this.GetEngine().PopScriptObject();
		}
		return _result;
	}
	/// <summary>
	/// Appends one value as text to the shared echo buffer held in slot 3 of the enclosing frame.
	/// Strings pass through unchanged. Booleans become "true" or "false". Dates and other objects
	/// use their ToString. Undefined, null and DBNull become "". For example, echo(true, true)
	/// appends "true" followed by a line break, and echo(null) appends nothing visible.
	/// </summary>
	[JSFunctionAttribute (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static void WhereEcho (Object @this, VsaEngine engine, System.Object expr, System.Boolean newLine)
	{
		ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
		// Takes the buffer from slot 3 of the parent scope, which is the _echocode slot in Where's
		// frame.
		System.Text.StringBuilder echoCode = (System.Text.StringBuilder) ((Microsoft.JScript.StackFrame)parentScope).localVars[3];
		parentScope.GetParent();
		Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
		Microsoft.JScript.LateBinding defaultToString = new Microsoft.JScript.LateBinding("ToString");
		// Selects the formatting branch from the JScript typeof name of the value.
		String exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
		switch (exprType) {
			case "string":
				break;
			case "boolean":
				// A boolean becomes one of the two words "true" or "false", not a number.
				expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
				break;
			// A date is formatted through a late-bound ToString call on the script object.
			case "datetime":
				dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
				expr = dateToString.Call(new System.Object[] {}, false, false, engine);
				break;
			// An undefined value, such as a missing argument, prints as an empty string.
			case "undefined":
				expr = "";
				break;
			default:
				// A null or DBNull value prints as an empty string, so ToString is never called on
				// nothing. Any other value is converted through a late-bound ToString.
				if (Microsoft.JScript.Equality.JScriptEquals(expr, DBNull.Value)) expr = "";
				else {
					defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
					expr = defaultToString.Call(new System.Object[] {}, false, false, engine);
				}
				break;
		}
		// The first echo in a run creates the buffer. Later calls append to that same builder.
		if (Microsoft.JScript.Equality.JScriptEquals(echoCode, DBNull.Value)) {
			echoCode = new System.Text.StringBuilder();
		}
		// With newLine true the text is followed by the environment's line terminator.
		if (newLine) {
			echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
		}else{		
			// Without a newline the converted value is appended as it is.
			echoCode.Append(expr);
		}
		// Writes the buffer back to slot 3 of the enclosing frame. This is how a newly created
		// builder reaches Where's echoCode.
		ScriptObject parentScope0 = engine.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)parentScope0).localVars[3] = echoCode;
		parentScope0.GetParent();
	}
	/// <summary>
	/// Runs the code of pvar through edvServer.edvcode and echoes the result. When args is given,
	/// the code runs with a new EDVJSData built from it; otherwise it uses the frame's script data.
	/// return_ is never assigned before it is returned.
	/// </summary>
	[JSFunctionAttribute (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static System.String WhereEdvEchoCode (Object @this, VsaEngine engine, System.Object pvar, System.Object args)
	{
		ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
		System.Object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
		System.String return_ = default(System.String);
		Microsoft.JScript.ScriptFunction echo;
		// Client, script data and echo come from slots 0, 2 and 4 of the enclosing frame.
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
		echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine);
		parentScope.GetParent();
		ScriptObject parentScope0 = engine.ScriptObjectStackTop().GetParent();
		System.Object[] localVars = ((Microsoft.JScript.StackFrame)parentScope0).localVars;
		// Pushes the same values back before echo runs, so echo works on the enclosing frame as it
		// stood.
		localVars[0] = edvClient;localVars[2] = edvJSData;localVars[4] = echo;
		parentScope0.GetParent();
		// args is compared with null, so an omitted argument keeps the current script data. Any
		// supplied value is wrapped in a new EDVJSData.
		Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[] {EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, engine);
		ScriptObject parentScope1 = engine.ScriptObjectStackTop().GetParent();
		System.Object[] localVars0 = ((Microsoft.JScript.StackFrame)parentScope1).localVars;
		// Rereads the three slots after echo, which may have changed the frame while appending.
		edvClient = (EDV.EDVServer.Client)localVars0[0];edvJSData = (EDV.EDVServer.EDVJSData)localVars0[2];echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars0[4], engine);
		parentScope1.GetParent();
		ScriptObject parentScope2 = engine.ScriptObjectStackTop().GetParent();
		System.Object[] localVars1 = ((Microsoft.JScript.StackFrame)parentScope2).localVars;
		// Stores the reread values back so the enclosing frame stays current.
		localVars1[0] = edvClient;localVars1[2] = edvJSData;localVars1[4] = echo;
		parentScope2.GetParent();
		return return_;
	}
	/// <summary>
	/// Runs the code of a variable whose name is held as the value of another variable, and echoes
	/// the result. For example, if pvarlink holds ".A.B" and psubvar is ".C", the code of ".A.B.C"
	/// runs. If the linked value is already ".A.B.C", it stays unchanged.
	/// </summary>
	[JSFunctionAttribute (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static void WhereEdvEchoCodeLinked (Object @this, VsaEngine engine, System.String pvarlink, System.String psubvar)
	{
		ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
		System.Object[] localVars = ((Microsoft.JScript.StackFrame)parentScope).localVars;
		System.Object varName;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
		Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], engine);
		parentScope.GetParent();
		Microsoft.JScript.LateBinding key = new Microsoft.JScript.LateBinding("ToString");
		Microsoft.JScript.LateBinding key0 = new Microsoft.JScript.LateBinding("EndsWith");
		// Reads the Value of the link variable and turns it into a name through a late-bound
		// ToString.
		key.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
		varName = key.Call(new System.Object[] {}, false, false, engine);
		// psubvar counts only when it is truthy, so a null or empty suffix skips the EndsWith test
		// and leaves the name as read.
		if ((System.Boolean) Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
		key0.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
		// The suffix is appended only if the name does not already end with it, so repeated
		// linking never doubles it.
		if (!Microsoft.JScript.Convert.ToBoolean(key0.Call(new System.Object[] {psubvar}, false, false, engine), true)) varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
		}
		ScriptObject parentScope0 = engine.ScriptObjectStackTop().GetParent();
		object[] localVars0 = ((Microsoft.JScript.StackFrame)parentScope0).localVars;
		localVars0[0] = edvClient;localVars0[2] = edvJSData;localVars0[4] = echo;
		parentScope0.GetParent();
		// Runs the resolved variable's code with the frame's client and script data and passes the
		// result to echo.
		Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[] {EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, engine);
		ScriptObject parentScope1 = engine.ScriptObjectStackTop().GetParent();
		object[] localVars1 = ((Microsoft.JScript.StackFrame)parentScope1).localVars;
		edvClient = (EDV.EDVServer.Client)localVars1[0];edvJSData = (EDV.EDVServer.EDVJSData)localVars1[2];echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars1[4], engine);
		parentScope1.GetParent();
		ScriptObject parentScope2 = engine.ScriptObjectStackTop().GetParent();
		System.Object[] localVars2 = ((Microsoft.JScript.StackFrame)parentScope2).localVars;
		localVars2[0] = edvClient;localVars2[2] = edvJSData;localVars2[4] = echo;
		parentScope2.GetParent();
	}
	/// <summary>
	/// Like edvechocodelinked, but it returns the code result instead of echoing it and appends
	/// psubvar unconditionally. For example, a link value of ".A.B" with ".C" gives ".A.B.C", and a
	/// null psubvar leaves ".A.B", because String.Concat treats null as empty.
	/// </summary>
	[JSFunctionAttribute (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static System.Object WhereEdvCodeLinked (Object @this, VsaEngine engine, System.String pvarlink, System.String psubvar)
	{
		ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
		System.Object[] localVars = ((Microsoft.JScript.StackFrame)parentScope).localVars;
		System.Object return_;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
		parentScope.GetParent();
		Microsoft.JScript.LateBinding key = new Microsoft.JScript.LateBinding("ToString");
		key.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
		// The name is the ToString of the link variable's Value plus the suffix. It is resolved
		// and run with the frame's client and script data.
		return_ = EDV.EDVServer.edvServer.edvcode(String.Concat(Microsoft.JScript.Convert.ToString(key.Call(new System.Object[] {}, false, false, engine), true), psubvar), edvClient, edvJSData);
		ScriptObject parentScope0 = engine.ScriptObjectStackTop().GetParent();
		object[] localVars0 = ((Microsoft.JScript.StackFrame)parentScope0).localVars;
		localVars0[0] = edvClient;localVars0[2] = edvJSData;
		parentScope0.GetParent();
		return return_;
	}
	/// <summary>
	/// Returns the variable named varName. When edvSender is supplied, the lookup uses that
	/// variable's indexer; otherwise it goes through edvServer.edvar with the frame's client and
	/// script data.
	/// </summary>
	[JSFunctionAttribute (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable WhereEdvar (Object @this, VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
	{
		ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
		System.Object[] localVars = ((Microsoft.JScript.StackFrame)parentScope).localVars;
		EDV.EDVInterfaces.IVariable return_;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
		parentScope.GetParent();
		// A non-null sender takes priority, and the server lookup is skipped.
		if (edvSender != null) return_ = edvSender[varName];
		else return_ = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		ScriptObject parentScope0 = engine.ScriptObjectStackTop().GetParent();
		System.Object[] localVars0 = ((Microsoft.JScript.StackFrame)parentScope0).localVars;
		localVars0[0] = edvClient;localVars0[2] = edvJSData;
		parentScope0.GetParent();
		return return_;
	}
	/// <summary>
	/// Two-step lookup. The Value of varLinkName, converted to a string, names the variable that is
	/// returned. For example, if ".X" holds ".Y", the result is the variable ".Y".
	/// </summary>
	[JSFunctionAttribute (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable WhereEdvarLinked (Object @this, VsaEngine engine, System.String varLinkName)
	{
		ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
		System.Object[] localVars = ((Microsoft.JScript.StackFrame)parentScope).localVars;
		EDV.EDVInterfaces.IVariable return_;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
		parentScope.GetParent();
		Microsoft.JScript.LateBinding key = new Microsoft.JScript.LateBinding("ToString");
		key.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
		// The second lookup uses the same client and script data as the first.
		return_ = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(key.Call(new System.Object[] {}, false, false, engine), true), edvClient, edvJSData);
		ScriptObject parentScope0 = engine.ScriptObjectStackTop().GetParent();
		System.Object[] localVars0 = ((Microsoft.JScript.StackFrame)parentScope0).localVars;
		localVars0[0] = edvClient;localVars0[2] = edvJSData;
		parentScope0.GetParent();
		return return_;
	}
	/// <summary>
	/// Returns the Value of the named variable, resolved with the frame's client and script data.
	/// </summary>
	[JSFunctionAttribute (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static System.Object WhereEdvarValue (Object @this, VsaEngine engine, System.String varName)
	{
		ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
		System.Object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
		System.Object return_;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
		parentScope.GetParent();
		return_ = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		ScriptObject parentScope0 = engine.ScriptObjectStackTop().GetParent();
		System.Object[] localVars = ((Microsoft.JScript.StackFrame)parentScope0).localVars;
		localVars[0] = edvClient;localVars[2] = edvJSData;
		parentScope0.GetParent();
		return return_;
	}
	/// <summary>
	/// Returns the ValueSerialized of the named variable. When that value's runtime type is an
	/// array, DBNull.Value is returned instead, which is JScript's null.
	/// </summary>
	[JSFunctionAttribute (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static System.Object WhereEdvarValueSerialized (Object @this, VsaEngine engine, System.String varName)
	{
		ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
		System.Object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
		System.Object value;
		System.Object return_;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
		parentScope.GetParent();
		Microsoft.JScript.LateBinding key = new Microsoft.JScript.LateBinding("GetType");
		Microsoft.JScript.LateBinding key0 = new Microsoft.JScript.LateBinding("IsArray");
		// Reads the serialized form, not Value.
		value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
		key.obj = Microsoft.JScript.Convert.ToObject(value, engine);
		key0.obj = Microsoft.JScript.Convert.ToObject(key.Call(new System.Object[] {}, false, false, engine), engine);
		// Checks GetType().IsArray through late binding. For example, a byte array yields
		// DBNull.Value, while a string is returned unchanged.
		return_ = Microsoft.JScript.Convert.ToBoolean(key0.GetNonMissingValue(), true) ? DBNull.Value : value;
		ScriptObject parentScope0 = engine.ScriptObjectStackTop().GetParent();
		System.Object[] localVars = ((Microsoft.JScript.StackFrame)parentScope0).localVars;
		localVars[0] = edvClient;localVars[2] = edvJSData;
		parentScope0.GetParent();
		return return_;
	}
	/// <summary>
	/// Returns the Name of a variable, looked up through edvSender's indexer when a sender is given
	/// and through edvServer.edvar otherwise.
	/// </summary>
	[JSFunctionAttribute (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static System.String WhereEdvarName (Object @this, VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
	{
		ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
		System.Object[] localVars = ((Microsoft.JScript.StackFrame)parentScope).localVars;
		System.String return_;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
		parentScope.GetParent();
		// The sender path skips the server lookup completely.
		if (edvSender != null) return_ = edvSender[varName].Name;
		else return_ = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		ScriptObject parentScope0 = engine.ScriptObjectStackTop().GetParent();
		System.Object[] localVars0 = ((Microsoft.JScript.StackFrame)parentScope0).localVars;
		localVars0[0] = edvClient;localVars0[2] = edvJSData;
		parentScope0.GetParent();
		return return_;
	}
	/// <summary>
	/// Builds a variable from source with Variable.FromModel. When newName is given, that variable
	/// is cloned under the new name through the frame's client.
	/// </summary>
	[JSFunctionAttribute (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable WhereEdvNew (Object @this, VsaEngine engine, System.Object source, System.String newName)
	{
		ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
		EDV.EDVInterfaces.IVariable return_;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)parentScope).localVars[0];
		parentScope.GetParent();
		// A missing newName arrives as null and returns the variable from FromModel without
		// cloning it.
		if (newName == null) return_ = EDV.EDVServer.Variable.FromModel(source);
		else return_ = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
		ScriptObject parentScope0 = engine.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)parentScope0).localVars[0] = edvClient;
		parentScope0.GetParent();
		return return_;
	}
	/// <summary>
	/// Runs a variable's code through edvServer.edvcode and returns the result. A non-null args
	/// replaces the frame's script data with a new EDVJSData built from it.
	/// </summary>
	[JSFunctionAttribute (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static System.Object WhereEdvCode (Object @this, VsaEngine engine, System.Object pvar, System.Object args)
	{
		ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
		System.Object[] localVars = ((Microsoft.JScript.StackFrame)parentScope).localVars;
		System.Object return_;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
		parentScope.GetParent();
		// Only a null args keeps the current script data, so even an empty value starts a fresh
		// EDVJSData.
		return_ = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		ScriptObject parentScope0 = engine.ScriptObjectStackTop().GetParent();
		System.Object[] localVars0 = ((Microsoft.JScript.StackFrame)parentScope0).localVars;
		localVars0[0] = edvClient;localVars0[2] = edvJSData;
		parentScope0.GetParent();
		return return_;
	}
	/// <summary>
	/// Holds script execution at a debug point. EDVDebug.Pause receives the debug id, the line, the
	/// current local values and a this object, and it returns either text to evaluate or null to
	/// resume. Each text is evaluated in this function's own frame, and its result or error text
	/// becomes localValues for the next Pause call.
	/// </summary>
	[JSFunctionAttribute (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
	public static void WhereEdvDebugPause (Object @this, VsaEngine engine, System.Int32 line, System.Object localValues, System.Object thisObject)
	{
		System.Object msg = null, returnValue = null;
		ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
		System.String toEval;
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parentScope).localVars[2];
		parentScope.GetParent();
		// The debug id falls back to 0 when there is no script data. The this object falls back to
		// @this when thisObject is null or DBNull. The loop ends when Pause returns null.
		while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null) {
			try {
				ScriptObject parentScope0 = engine.ScriptObjectStackTop().GetParent();
				((Microsoft.JScript.StackFrame)parentScope0).localVars[2] = edvJSData;
				parentScope0.GetParent();
				// Copies all seven locals into this function's own frame, so the evaluated text
				// can read them by name, such as line or localValues.
				object[] ownLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				ownLocals[0] = line;ownLocals[1] = localValues;ownLocals[2] = thisObject;ownLocals[3] = toEval;ownLocals[4] = msg;ownLocals[5] = returnValue;ownLocals[6] = edvJSData;
				System.Object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
				ScriptObject parentScope1 = engine.ScriptObjectStackTop().GetParent();
				// Rereads the script data from the enclosing frame, because the evaluated text may
				// have changed it there.
				edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parentScope1).localVars[2];
				parentScope1.GetParent();
				object[] ownLocals0 = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				// Rereads the seven locals from the own frame, because the evaluated text may have
				// assigned any of them.
				line = (System.Int32) Microsoft.JScript.Convert.Coerce2(ownLocals0[0], System.TypeCode.Int32, false);
				localValues = ownLocals0[1];
				thisObject = ownLocals0[2];
				toEval = Microsoft.JScript.Convert.ToString(ownLocals0[3], true);
				msg = ownLocals0[4];
				returnValue = ownLocals0[5];
				edvJSData = (EDV.EDVServer.EDVJSData)ownLocals0[6];
				// The eval result replaces localValues after the reread, so it is what the next
				// Pause sees.
				localValues = evalResult;
			}
			catch (System.Exception exception) {
				// An exception during eval becomes the text "Error : " plus its message, and the
				// loop continues instead of aborting.
				msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
				localValues = String.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
			}
		}
		// After the loop, the script data is written back to the enclosing frame and the locals to
		// the own frame, so both reflect any changes the evaluations made.
		ScriptObject parentScope2 = engine.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)parentScope2).localVars[2] = edvJSData;
		parentScope2.GetParent();
		object[] ownLocals1 = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
		ownLocals1[0] = line;ownLocals1[1] = localValues;ownLocals1[2] = thisObject;ownLocals1[3] = toEval;ownLocals1[4] = msg;ownLocals1[5] = returnValue;ownLocals1[6] = edvJSData;
	}
}

}
