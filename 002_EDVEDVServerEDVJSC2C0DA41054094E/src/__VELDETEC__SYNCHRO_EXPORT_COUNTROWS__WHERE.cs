/*
 * Counts the rows of the edvsync table and returns the count as display text by driving the
 * Microsoft.JScript runtime by hand through the steps of the script in _edvjsc_source. The
 * constructor links the instance to the parent of the given variable. Where then pushes a JScript
 * stack frame whose twenty slots hold the call arguments, the output buffer and one ScriptFunction
 * per helper. The helpers are static methods that reach back into that frame by slot position, so
 * Where copies its C# locals into the frame around runtime calls and reads them back afterwards.
 * Text written through echo collects in a StringBuilder in slot 3, and that text becomes Where's
 * result.
 */
using System;
using System.Text;
using Microsoft.JScript;
using System.Data.SqlTypes;
using System.Text;
using System.Windows.Forms;
using EDV;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
/// <summary>
/// Script-backed variable. The Where override carries out the steps of _edvjsc_source directly. The
/// static methods below are the bodies of the JScript functions declared inside Where, and they
/// receive the this object and the engine as their first two parameters.
/// </summary>
[Serializable()]
public class __VELDETEC__SYNCHRO_EXPORT_COUNTROWS__WHERE : EDV.EDVServer.EDVJSC.JSCVariable{



	/// <summary>
	/// JScript text for this variable: it reads cell [0][0] of the COUNT(*) result and echoes it
	/// with a French singular or plural suffix, or echoes an empty string when the count is falsy.
	/// Where does not read this string, so editing it alone leaves Where's behaviour unchanged.
	/// </summary>
	public
	static object _edvjsc_source = @"var n = edv.Veldetec.cx().select(""SELECT COUNT(*) FROM edvsync"").Rows[0][0];
echo(n ? n + "" ligne"" + (n == 1 ? """" : ""s"") : """");";

	public
	const double _edvjsc_time= 1.8331867016680906E+21;

	public
	static int _edvjsc_line = 54819;

	private
	void InitializeScript() {
	}

	/// <summary>
	/// Links this script object to the parent of v rather than to v itself. me is assigned before
	/// the check, and the parent's jscObject is pointed at this instance unless the parent compares
	/// equal to DBNull.Value under JScript equality, in which case the constructor returns early.
	/// The cast throws InvalidCastException when Parent is some other IVariable. edvClient is not
	/// read here.
	/// </summary>
	public __VELDETEC__SYNCHRO_EXPORT_COUNTROWS__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
	: base()
	{
		InitializeScript();
		EDV.EDVInterfaces.IVariable Variablethisv;

		Variablethisv = v.Parent;
		me = (EDV.EDVServer.Variable)Variablethisv;
		if (Microsoft.JScript.Equality.JScriptEquals(Variablethisv, DBNull.Value))
			return;
		me.jscObject = this;
	}

	/// <summary>
	/// Runs the script for this variable and returns the echoed text as a string, or DBNull.Value
	/// when no output buffer came back. HasStackFrame marks that the method pushes its own JScript
	/// frame, which the try/finally below pops. storeLocals and loadLocals copy values between that
	/// frame and the C# locals around the runtime calls, so helpers that work on the frame and this
	/// method see the same data.
	/// </summary>
	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
	public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)  {
		// Holds the count read from the query; it mirrors frame slot 18 through storeLocals and
		// loadLocals.
		object n = null;
		// Value handed back after the finally block; it mirrors frame slot 19.
		object returnValue = null;
		// The engine comes from this object's INeedEngine implementation and is passed to the
		// runtime calls below, so the frame push, the lookups and the final pop all act on the
		// same scope stack.
		Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
		// Fixes the frame layout by position: 0 edvClient, 1 edvSender, 2 edvJSData, 3 _echocode,
		// 4 to 15 the helper functions, 16 session, 17 arguments, 18 n, 19 return value. The
		// static helpers index localVars by these numbers, for example Echo uses 3 and EdvEchoCode
		// uses 0, 2 and 4. Reordering or inserting entries here breaks every one of them.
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
			new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 16),
			new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 17),
			new Microsoft.JScript.JSLocalField("n", typeof(System.Object).TypeHandle, 18),
			new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 19)
		}, engine);
		// The try block makes sure the frame pushed above is popped even when a query or a helper
		// throws.
		try {
			// C# copy of the output buffer. It starts null and only gets the buffer built by Echo
			// when loadLocals reads slot 3 back.
			StringBuilder Variable_echocode;

			// Each JScriptFunctionDeclaration builds a ScriptFunction bound to the static method
			// of this class named in its third argument, with the parameter names and local layout
			// given next. echo is bound to Echo and appends to the shared _echocode buffer.
			ScriptFunction Variableecho = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_EXPORT_COUNTROWS__WHERE).TypeHandle, "echo", "Echo", new string[] {
				"expr",
				"newLine"
			}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("expr", typeof(System.Object).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
			}, false, false, @"function echo(expr, newLine : Boolean) : void {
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
			}", null, engine);
			// edvechocode, bound to EdvEchoCode: evaluates a code variable through
			// edvServer.edvcode and echoes the result instead of returning it.
			ScriptFunction Variableedvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_EXPORT_COUNTROWS__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
				"pvar",
				"args"
			}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)
			}, false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", null, engine);
			// edvechocodelinked, bound to EdvEchoCodeLinked: follows a link variable to a name,
			// optionally adds a suffix, then echoes that variable's code.
			ScriptFunction Variableedvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_EXPORT_COUNTROWS__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
				"pvarlink",
				"psubvar"
			}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("varName", typeof(System.Object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
				new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)
			}, false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", null, engine);
			// edvcodelinked, bound to EdvCodeLinked: the same link resolution but without the
			// EndsWith check, returning the code result instead of echoing it.
			ScriptFunction Variableedvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_EXPORT_COUNTROWS__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
				"pvarlink",
				"psubvar"
			}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
			}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, engine);
			// edvar, bound to EdvVar: looks the variable up on edvSender when one is given,
			// otherwise through edvServer.edvar.
			ScriptFunction Variableedvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_EXPORT_COUNTROWS__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {
				"varName",
				"edvSender"
			}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
			}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, engine);
			// edvarlinked, bound to EdvVarLinked: two lookups, where the first variable's value
			// names the second.
			ScriptFunction Variableedvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_EXPORT_COUNTROWS__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
				"varLinkName"
			}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
			}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, engine);
			// edvarvalue, bound to EdvVarValue: returns only the Value of the looked-up variable.
			ScriptFunction Variableedvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_EXPORT_COUNTROWS__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
				"varName"
			}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
			}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, engine);
			// edvarvalueserialized, bound to EdvVarValueSerialized: returns the serialized value,
			// with array values replaced by null.
			ScriptFunction Variableedvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_EXPORT_COUNTROWS__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
				"varName"
			}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
			}, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, engine);
			// edvarname, bound to EdvVarName: returns the Name of the variable found by the same
			// two routes as edvar.
			ScriptFunction Variableedvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_EXPORT_COUNTROWS__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {
				"varName",
				"edvSender"
			}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
			}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, engine);
			// edvnew, bound to EdvNew: builds a variable from a model and clones it under a new
			// name when one is given.
			ScriptFunction Variableedvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_EXPORT_COUNTROWS__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
				"source",
				"newName"
			}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
			}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, engine);
			// edvcode, bound to EdvCode: returns edvServer.edvcode for pvar, using the optional
			// args as new script data.
			ScriptFunction Variableedvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_EXPORT_COUNTROWS__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
				"pvar",
				"args"
			}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
			}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, engine);
			// Unlike the other declarations, this one passes true for the first flag.
			// EdvDebugPause is also the only helper whose attribute includes HasStackFrame, and it
			// keeps its seven locals in its own frame so that evaluated debugger text can read and
			// change them.
			ScriptFunction VariableedvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_EXPORT_COUNTROWS__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
				"line",
				"localValues",
				"thisObject"
			}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("msg:719", typeof(System.Object).TypeHandle, 4),
				new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
			}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, engine);
			object session;
			object arguments;

			// Name-based late bindings, resolved at run time against whatever object is put in obj
			// before each use. Together they walk edv.Veldetec, then cx(), then select(...), then
			// Rows.
			LateBinding veldetecBinding = new LateBinding("Veldetec");
			LateBinding cxBinding = new LateBinding("cx");
			LateBinding selectBinding = new LateBinding("select");
			LateBinding rowsBinding = new LateBinding("Rows");

			Variable_echocode = null;
			// session is the client's jsObject, or null when edvClient compares equal to
			// DBNull.Value under JScript equality.
			session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, DBNull.Value) ? (object)edvClient.jsObject : null;
			// arguments is taken from edvJSData.Arguments under the same DBNull.Value check. It
			// fills slot 17, where script code can see it by name.
			arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object)edvJSData.Arguments : null;

			// Copies every C# local into its frame slot, including the twelve function objects in
			// slots 4 to 15, so helpers and evaluated code read current values.
			Action storeLocals = delegate {
				object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = Variable_echocode;
				locals[4] = Variableecho;
				locals[5] = Variableedvechocode;
				locals[6] = Variableedvechocodelinked;
				locals[7] = Variableedvcodelinked;
				locals[8] = Variableedvar;
				locals[9] = Variableedvarlinked;
				locals[10] = Variableedvarvalue;
				locals[11] = Variableedvarvalueserialized;
				locals[12] = Variableedvarname;
				locals[13] = Variableedvnew;
				locals[14] = Variableedvcode;
				locals[15] = VariableedvDebugPause;
				locals[16] = session;
				locals[17] = arguments;
				locals[18] = n;
				locals[19] = returnValue;
			};
			// Reads back only the data slots 0 to 3 and 16 to 19. The function slots are not
			// reloaded, so replacing a helper in the frame does not change the C# variables used
			// here.
			Action loadLocals = delegate {
				object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client) locals[0];
				edvSender = (EDV.EDVServer.Variable) locals[1];
				edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
				Variable_echocode = (StringBuilder) locals[3];
				session = locals[16];
				arguments = locals[17];
				n = locals[18];
				returnValue = locals[19];
			};

			// Publishes the current values before the first late-bound call, so anything that runs
			// during edv.Veldetec.cx() reads up-to-date slots.
			storeLocals();
			storeLocals();
			storeLocals();
			// edv is the static JSCVariable member. Its Veldetec property value becomes the object
			// on which cx is called with no arguments, and the result is the connection used for
			// select.
			veldetecBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.EDVJSC.JSCVariable.edv, engine);
			cxBinding.obj = Microsoft.JScript.Convert.ToObject(veldetecBinding.GetNonMissingValue(), engine);
			Object connection = cxBinding.Call(new object[] {}, false, false, engine);
			// Picks up any slot changes made during the call before the next step uses the C#
			// locals.
			loadLocals();
			// The count query runs twice, on a fresh connection from edv.Veldetec.cx() each time;
			// the first result supplies the Rows value and the second supplies the row indexed by
			// 0, so both round trips happen even though only one count is shown.
			selectBinding.obj = Microsoft.JScript.Convert.ToObject(connection, engine);
			// select receives the SQL text as its only argument. Its result is used as a table
			// that exposes Rows.
			Object table = selectBinding.Call(new object[] {
				"SELECT COUNT(*) FROM edvsync"
			}, false, false, engine);
			loadLocals();
			// GetNonMissingValue reads the Rows property itself, not an indexed row.
			rowsBinding.obj = Microsoft.JScript.Convert.ToObject(table, engine);
			Object rows = rowsBinding.GetNonMissingValue();
			storeLocals();
			storeLocals();
			storeLocals();
			veldetecBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.EDVJSC.JSCVariable.edv, engine);
			cxBinding.obj = Microsoft.JScript.Convert.ToObject(veldetecBinding.GetNonMissingValue(), engine);
			Object secondConnection = cxBinding.Call(new object[] {}, false, false, engine);
			loadLocals();
			selectBinding.obj = Microsoft.JScript.Convert.ToObject(secondConnection, engine);
			Object secondTable = selectBinding.Call(new object[] {
				"SELECT COUNT(*) FROM edvsync"
			}, false, false, engine);
			loadLocals();
			rowsBinding.obj = Microsoft.JScript.Convert.ToObject(secondTable, engine);
			// Passing true as the brackets flag makes this an index, secondTable.Rows[0], which
			// yields the first row.
			Object firstRow = rowsBinding.Call(new object[] {
				0
			}, false, true, engine);
			loadLocals();
			// Indexes firstRow with [0], again through the brackets flag, which gives the single
			// COUNT(*) cell. rows is passed only as the this value.
			Object count = Microsoft.JScript.LateBinding.CallValue(rows, firstRow, new object[] {
				0
			}, false, true, engine);
			loadLocals();
			// n is copied into slot 18 by the storeLocals that follows, before echo runs.
			n = count;
			storeLocals();
			// Builds the display text from n. A falsy count such as 0 or null gives an empty
			// string, 1 gives "1 ligne", and 5 gives "5 lignes". The test against 1.0 uses JScript
			// equality, so an integer 1 from the database still matches.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), Variableecho, new object[] {
				!Microsoft.JScript.Convert.ToBoolean(n, true) ? "" : Microsoft.JScript.Convert.ToString(n, true) + " ligne" + (!Microsoft.JScript.Equality.JScriptEquals(n, 1.0) ? "s" : "")
			}, false, false, engine);
			// This loadLocals moves the buffer that Echo stored in slot 3 into Variable_echocode;
			// without it the branch below would return DBNull.Value.
			loadLocals();
			// A buffer means some text was echoed, and its contents become the return value. With
			// no buffer the method returns DBNull.Value, not an empty string.
			if (!Microsoft.JScript.Equality.JScriptEquals(Variable_echocode, DBNull.Value))
			{
				storeLocals();
				string text = Variable_echocode.ToString();
				loadLocals();
				returnValue = text;
			}
			else
				returnValue = DBNull.Value;
			storeLocals();
		}
		finally {
			// Pops the frame pushed by PushStackFrameForMethod. Skipping this would leave the
			// frame on the engine's scope stack for whatever runs next.
			engine.PopScriptObject();
		}
		return returnValue;
	}

	/// <summary>
	/// Body of the script's echo function. It converts expr to text according to its JScript type
	/// and appends it to the StringBuilder held in slot 3 of the frame reached through
	/// ScriptObjectStackTop().GetParent(), the slot Where declares as _echocode. The buffer is
	/// created on first use and written back to the same slot, which is how output reaches Where.
	/// </summary>
	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static
	void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {

		ScriptObject _activation = v.ScriptObjectStackTop().GetParent();
		StringBuilder echoCode = (StringBuilder)((Microsoft.JScript.StackFrame)(object)_activation).localVars[3];
		_activation.GetParent();
		LateBinding dateToString = new LateBinding("ToString");
		LateBinding valueToString = new LateBinding("ToString");
		// Strings pass unchanged and booleans become "true" or "false". Datetime values and any
		// other non-null value use their own ToString, while undefined and values equal to
		// DBNull.Value become "". For example, echo(42) appends "42" and echo(null) appends
		// nothing.
		switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
		{
			case "string":
				break;
			case "boolean":
				expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
				break;
			case "datetime":
				dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
				expr = dateToString.Call(new object[] {}, false, false, v);
				break;
			case "undefined":
				expr = "";
				break;
			default:
				Object text;
				if (Microsoft.JScript.Equality.JScriptEquals(expr, DBNull.Value))
					text = "";
				else
				{
					valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					text = valueToString.Call(new object[] {}, false, false, v);
				}
				expr = text;
				break;
		}
		// Creates the buffer on the first echo that finds none in the slot; later echoes append to
		// the same instance once it is stored back.
		if (Microsoft.JScript.Equality.JScriptEquals(echoCode, DBNull.Value))
		{
			echoCode = new StringBuilder();
		}
		// With newLine the text is converted to a string and AppendLine adds the line terminator;
		// otherwise the object overload of Append is used.
		if (newLine)
		{
			echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
		}
		else
			echoCode.Append(expr);
		// Stores the buffer back in slot 3 so that a newly created buffer is not lost when this
		// call returns.
		ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[3] = echoCode;
		parentFrame.GetParent();
	}

	/// <summary>
	/// Body of edvechocode. It takes the client, script data and echo function from slots 0, 2 and
	/// 4 of the enclosing frame, evaluates pvar through edvServer.edvcode and echoes the result
	/// into the shared buffer. A non-null args is wrapped in a new EDVJSData; otherwise the frame's
	/// edvJSData is reused.
	/// </summary>
	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static
	string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {

		string result = null;
		ScriptObject _activation = v.ScriptObjectStackTop().GetParent();
		Object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)_activation).localVars;

		EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
		EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
		Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], v);
		_activation.GetParent();
		ScriptObject frame = v.ScriptObjectStackTop().GetParent();
		Object[] locals = ((Microsoft.JScript.StackFrame)(object)frame).localVars;
		// Writes the three values back before echo runs, so echo and anything it calls find the
		// same client, data and function in the frame.
		locals[0] = client;
		locals[2] = jsData;
		locals[4] = echo;
		frame.GetParent();
		Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
			EDV.EDVServer.edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : jsData)
		}, false, false, v);
		// Reloads the three slots after echo in case the call changed them, then stores them back
		// again.
		frame = v.ScriptObjectStackTop().GetParent();
		locals = ((Microsoft.JScript.StackFrame)(object)frame).localVars;
		client = (EDV.EDVServer.Client)locals[0];
		jsData = (EDV.EDVServer.EDVJSData)locals[2];
		echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], v);
		frame.GetParent();
		frame = v.ScriptObjectStackTop().GetParent();
		locals = ((Microsoft.JScript.StackFrame)(object)frame).localVars;
		locals[0] = client;
		locals[2] = jsData;
		locals[4] = echo;
		frame.GetParent();
		return result;
	}

	/// <summary>
	/// Body of edvechocodelinked: the value of variable pvarlink, as a string, names the variable
	/// whose code is echoed. A truthy psubvar is appended unless the name already ends with it.
	/// Link value "Client" with psubvar "_NOM" gives "Client_NOM", and a link value already equal
	/// to "Client_NOM" stays as it is.
	/// </summary>
	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static
	void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {

		Object varName;
		ScriptObject _activation = v.ScriptObjectStackTop().GetParent();
		Object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)_activation).localVars;

		EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
		EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
		Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], v);
		_activation.GetParent();
		LateBinding toStringBinding = new LateBinding("ToString");
		LateBinding endsWithBinding = new LateBinding("EndsWith");
		toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value, v);
		varName = toStringBinding.Call(new object[] {}, false, false, v);
		// Coerce2 to Boolean applies JScript truthiness, so both a null and an empty psubvar skip
		// the suffix step.
		if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
		{
			endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
			if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] {
				psubvar
			}, false, false, v), true))
				varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
		}
		// Stores client, data and echo in slots 0, 2 and 4 before echo is called, then reloads and
		// re-stores them afterwards, the same pattern as EdvEchoCode.
		ScriptObject frame = v.ScriptObjectStackTop().GetParent();
		Object[] locals = ((Microsoft.JScript.StackFrame)(object)frame).localVars;
		locals[0] = client;
		locals[2] = jsData;
		locals[4] = echo;
		frame.GetParent();
		Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
			EDV.EDVServer.edvServer.edvcode(varName, client, jsData)
		}, false, false, v);
		frame = v.ScriptObjectStackTop().GetParent();
		locals = ((Microsoft.JScript.StackFrame)(object)frame).localVars;
		client = (EDV.EDVServer.Client)locals[0];
		jsData = (EDV.EDVServer.EDVJSData)locals[2];
		echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], v);
		frame.GetParent();
		frame = v.ScriptObjectStackTop().GetParent();
		locals = ((Microsoft.JScript.StackFrame)(object)frame).localVars;
		locals[0] = client;
		locals[2] = jsData;
		locals[4] = echo;
		frame.GetParent();
	}

	/// <summary>
	/// Body of edvcodelinked: builds the name from the link variable's value followed by psubvar
	/// and returns edvServer.edvcode for it. There is no EndsWith check here, so "Client_NOM" with
	/// "_NOM" gives "Client_NOM_NOM". string.Concat treats a null psubvar as empty.
	/// </summary>
	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static
	object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {

		Object result;
		ScriptObject _activation = v.ScriptObjectStackTop().GetParent();
		Object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)_activation).localVars;

		EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
		EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
		_activation.GetParent();
		LateBinding toStringBinding = new LateBinding("ToString");
		toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value, v);
		result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[] {}, false, false, v), true), psubvar), client, jsData);
		ScriptObject frame = v.ScriptObjectStackTop().GetParent();
		Object[] locals = ((Microsoft.JScript.StackFrame)(object)frame).localVars;
		locals[0] = client;
		locals[2] = jsData;
		frame.GetParent();
		return result;
	}

	/// <summary>
	/// Body of edvar. When edvSender is given, the lookup uses the sender's indexer; otherwise it
	/// uses edvServer.edvar with the frame's client and data. Only slots 0 and 2 are read and
	/// written back.
	/// </summary>
	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static
	EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {

		EDV.EDVInterfaces.IVariable result;
		ScriptObject _activation = v.ScriptObjectStackTop().GetParent();
		Object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)_activation).localVars;

		EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
		EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
		_activation.GetParent();
		if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
		{
			result = edvSender[varName];
		}
		else
		{
			result = EDV.EDVServer.edvServer.edvar(varName, client, jsData);
		}
		ScriptObject frame = v.ScriptObjectStackTop().GetParent();
		Object[] locals = ((Microsoft.JScript.StackFrame)(object)frame).localVars;
		locals[0] = client;
		locals[2] = jsData;
		frame.GetParent();
		return result;
	}

	/// <summary>
	/// Body of edvarlinked: two lookups, where the first variable's value is the name of the
	/// variable returned. For example, a link variable whose value is "STOCK" makes this return the
	/// variable named STOCK.
	/// </summary>
	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static
	EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {

		EDV.EDVInterfaces.IVariable result;
		ScriptObject _activation = v.ScriptObjectStackTop().GetParent();
		Object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)_activation).localVars;

		EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
		EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
		_activation.GetParent();
		LateBinding toStringBinding = new LateBinding("ToString");
		toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, jsData).Value, v);
		result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[] {}, false, false, v), true), client, jsData);
		ScriptObject frame = v.ScriptObjectStackTop().GetParent();
		Object[] locals = ((Microsoft.JScript.StackFrame)(object)frame).localVars;
		locals[0] = client;
		locals[2] = jsData;
		frame.GetParent();
		return result;
	}

	/// <summary>
	/// Body of edvarvalue: returns the Value of the variable found through edvServer.edvar. Unlike
	/// edvar, it has no sender-based lookup.
	/// </summary>
	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static
	object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {

		Object result;
		ScriptObject _activation = v.ScriptObjectStackTop().GetParent();
		Object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)_activation).localVars;

		EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
		EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
		_activation.GetParent();
		result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Value;
		ScriptObject frame = v.ScriptObjectStackTop().GetParent();
		Object[] locals = ((Microsoft.JScript.StackFrame)(object)frame).localVars;
		locals[0] = client;
		locals[2] = jsData;
		frame.GetParent();
		return result;
	}

	/// <summary>
	/// Body of edvarvalueserialized. It reads ValueSerialized and checks its runtime type through
	/// late-bound GetType().IsArray. Array values are replaced by DBNull.Value and any other value
	/// is returned as is.
	/// </summary>
	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static
	object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {

		Object value;
		Object result;
		ScriptObject _activation = v.ScriptObjectStackTop().GetParent();
		Object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)_activation).localVars;

		EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
		EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
		_activation.GetParent();
		LateBinding getTypeBinding = new LateBinding("GetType");
		LateBinding isArrayBinding = new LateBinding("IsArray");
		value = EDV.EDVServer.edvServer.edvar(varName, client, jsData).ValueSerialized;
		getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
		isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[] { }, false, false, v), v);
		if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
			result = DBNull.Value;
		else
			result = value;
		ScriptObject frame = v.ScriptObjectStackTop().GetParent();
		Object[] locals = ((Microsoft.JScript.StackFrame)(object)frame).localVars;
		locals[0] = client;
		locals[2] = jsData;
		frame.GetParent();
		return result;
	}

	/// <summary>
	/// Body of edvarname: the same two lookup routes as EdvVar, but it returns only the Name of the
	/// variable found.
	/// </summary>
	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static
	string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {

		string result;
		ScriptObject _activation = v.ScriptObjectStackTop().GetParent();
		Object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)_activation).localVars;

		EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
		EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
		_activation.GetParent();
		if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
		{
			result = edvSender[varName].Name;
		}
		else
		{
			result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Name;
		}
		ScriptObject frame = v.ScriptObjectStackTop().GetParent();
		Object[] locals = ((Microsoft.JScript.StackFrame)(object)frame).localVars;
		locals[0] = client;
		locals[2] = jsData;
		frame.GetParent();
		return result;
	}

	/// <summary>
	/// Body of edvnew: builds a variable from source with Variable.FromModel. When newName is
	/// given, the client clones that variable under the new name and the clone is returned. Only
	/// the client in slot 0 is read from and written back to the enclosing frame.
	/// </summary>
	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static
	EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {

		EDV.EDVInterfaces.IVariable result;
		ScriptObject _activation = v.ScriptObjectStackTop().GetParent();
		EDV.EDVServer.Client client = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(object)_activation).localVars[0];
		_activation.GetParent();
		if ((object)newName == null)
		{
			result = EDV.EDVServer.Variable.FromModel(source);
		}
		else
		{
			result = client.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
		}
		ScriptObject frame = v.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)(object)frame).localVars[0] = client;
		frame.GetParent();
		return result;
	}

	/// <summary>
	/// Body of edvcode: like EdvEchoCode, except that the edvServer.edvcode result is returned to
	/// the script instead of being echoed. A non-null args replaces the frame's script data for
	/// this one call only.
	/// </summary>
	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static
	object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {

		Object result;
		ScriptObject _activation = v.ScriptObjectStackTop().GetParent();
		Object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)_activation).localVars;

		EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
		EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
		_activation.GetParent();
		result = EDV.EDVServer.edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : jsData);
		ScriptObject frame = v.ScriptObjectStackTop().GetParent();
		Object[] locals = ((Microsoft.JScript.StackFrame)(object)frame).localVars;
		locals[0] = client;
		locals[2] = jsData;
		frame.GetParent();
		return result;
	}

	/// <summary>
	/// Body of edvDebugPause: passes the pause point to EDVDebug.Pause and evaluates each string it
	/// returns in this engine until it returns null. Each evaluation result becomes localValues for
	/// the next Pause call. A thrown exception becomes the text "Error : " plus its message, so the
	/// loop continues after a failed expression.
	/// </summary>
	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static
	void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {

		Object exceptionValue = null;
		Object returnValue = null;
		string toEval;
		ScriptObject _activation = v.ScriptObjectStackTop().GetParent();
		EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)_activation).localVars[2];
		_activation.GetParent();
		// The debug id comes from the frame's edvJSData, or 0 when that equals DBNull.Value.
		// thisObject falls back to this function's own this when it is null or DBNull.Value.
		while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(jsData, System.DBNull.Value) ? jsData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
		{
			try
			{
				// Before evaluation, the current values go into slot 2 of the enclosing frame and
				// into this function's own seven slots, so evaluated text can read line,
				// localValues, thisObject and the others by name.
				ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
				((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[2] = jsData;
				parentFrame.GetParent();
				Object[] locals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
				locals[0] = line;
				locals[1] = localValues;
				locals[2] = thisObject;
				locals[3] = toEval;
				locals[4] = exceptionValue;
				locals[5] = returnValue;
				locals[6] = jsData;
				// JScriptEvaluate runs toEval in the current scope; slots it assigns to are read
				// back just below.
				Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
				// Reloads jsData and the locals the evaluation may have changed. localValues is
				// then overwritten by the evaluation result, so an assignment to localValues
				// inside the text does not carry over.
				parentFrame = v.ScriptObjectStackTop().GetParent();
				jsData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[2];
				parentFrame.GetParent();
				locals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
				line = (int)Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false);
				localValues = locals[1];
				thisObject = locals[2];
				toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
				exceptionValue = locals[4];
				returnValue = locals[5];
				jsData = (EDV.EDVServer.EDVJSData)locals[6];
				localValues = evaluated;
			}
			catch (System.Exception exception)
			{
				// Converts the exception to its JScript value; the resulting error text goes to
				// the next Pause call in place of a result.
				exceptionValue = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
				localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(exceptionValue, true));
			}
		}
		// After the loop ends, the last values are stored once more, so both frames reflect the
		// final evaluation.
		ScriptObject finalFrame = v.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)(object)finalFrame).localVars[2] = jsData;
		finalFrame.GetParent();
		Object[] finalLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
		finalLocals[0] = line;
		finalLocals[1] = localValues;
		finalLocals[2] = thisObject;
		finalLocals[3] = toEval;
		finalLocals[4] = exceptionValue;
		finalLocals[5] = returnValue;
		finalLocals[6] = jsData;
	}
}
}
