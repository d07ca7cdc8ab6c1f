/*
 * Runs one server-side script variable for a deleted-record trigger. Where checks that the call
 * carries arguments, reads their Table and Ident members, sets edvInfo to the trigger variable's
 * name followed by those two values in parentheses, echoes a line break and returns the echoed
 * text. To do this, Where pushes a script stack frame of 21 named slots and declares nested script
 * functions (echo, edvar, edvcode and others) whose static bodies reach back into that frame by
 * slot index. Because of this shared frame, Where copies its locals into the slots before every
 * late-bound call and reads them back afterwards. That is how changes made by a nested function,
 * such as echo creating the output buffer, reach Where. The constructor attaches the instance to
 * the parent of the given variable.
 */
using System;namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[Serializable()] 
	public class __VELDETEC__TRIGGERS_ENREG_DELETED__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// Holds the script text that Where carries out step by step; it is assigned once, in the
		/// static constructor.
		/// </summary>
		public static		object	_edvjsc_source;
		public const		double	_edvjsc_time	=	1.8331867016686073E+21;
		public static		int		_edvjsc_line;

		/// <summary>
		/// Runs once for the type, before its first use, and fills the static source and line
		/// fields.
		/// </summary>
		static __VELDETEC__TRIGGERS_ENREG_DELETED__WHERE()
		{
			// The script rejects a missing or falsy arguments object with an exception naming the
			// trigger variable, then builds edvInfo from arguments.Table and arguments.Ident and
			// echoes a line break; Where's body performs these steps in the same order.
			_edvjsc_source				= @"if(!arguments) throw new EDVException(edvar("".{VELDETEC}.TRIGGERS.ENREG.DELETED"").Name + "" : Arguments inconnus"");
var Table = arguments.Table;
var Ident = arguments.Ident;
	edvInfo = edvar("".{VELDETEC}.TRIGGERS.ENREG.DELETED"").Name + ""("" + Table + "", "" + Ident + "")"";
	
echo(""\r\n"");";
			_edvjsc_line = 297;
		}
		private void InitializeFields() {}
		/// <summary>
		/// Takes the parent of v as the variable to attach to. When there is no parent the
		/// constructor returns early and the instance stays unattached; otherwise the parent's
		/// jscObject is set to this instance.
		/// </summary>
		public __VELDETEC__TRIGGERS_ENREG_DELETED__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			// InitializeFields has an empty body, so construction does nothing beyond the parent
			// linking below.
			InitializeFields();
			{

				// Both parent and me receive v.Parent. The cast to Variable throws if the parent
				// is some other IVariable type; a null parent passes the cast.
				EDV.EDVInterfaces.IVariable parent;me = (EDV.EDVServer.Variable)( parent = v.Parent );
				// The test uses JScript loose equality, under which null, undefined and
				// DBNull.Value compare equal, so any missing parent stops the linking.
				if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) return ;
				me.jscObject = this;

			}
		}

		/// <summary>
		/// Runs the trigger script for one call. It pushes a frame, builds the nested functions,
		/// validates arguments, sets edvInfo and returns the echoed output as a string, or
		/// DBNull.Value when no buffer was created. It throws EDVException when arguments is falsy.
		/// The frame is popped in the finally block whether the script completes or throws.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// table, ident and returnValue mirror frame slots 18 to 20; they start as null and are
			// copied into the frame before each outgoing call.
			object table = null, ident = null, returnValue = null;
			// The slot order in this array is a contract: the nested static methods below read and
			// write localVars by these indices (0 edvClient, 2 edvJSData, 3 _echocode, 4 echo), so
			// reordering or inserting entries breaks them. The frame stays on the engine's stack
			// until the finally block pops it.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this,
				new Microsoft.JScript.JSLocalField [] {
					new Microsoft.JScript.JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0 ),
					new Microsoft.JScript.JSLocalField( "edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1 ),
					new Microsoft.JScript.JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2 ),
					new Microsoft.JScript.JSLocalField( "_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3 ),
					new Microsoft.JScript.JSLocalField( "echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4 ),
					new Microsoft.JScript.JSLocalField( "edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5 ),
					new Microsoft.JScript.JSLocalField( "edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6 ),
					new Microsoft.JScript.JSLocalField( "edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7 ),
					new Microsoft.JScript.JSLocalField( "edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8 ),
					new Microsoft.JScript.JSLocalField( "edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9 ),
					new Microsoft.JScript.JSLocalField( "edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10 ),
					new Microsoft.JScript.JSLocalField( "edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11 ),
					new Microsoft.JScript.JSLocalField( "edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12 ),
					new Microsoft.JScript.JSLocalField( "edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13 ),
					new Microsoft.JScript.JSLocalField( "edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14 ),
					new Microsoft.JScript.JSLocalField( "edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15 ),
					new Microsoft.JScript.JSLocalField( "session", typeof(object).TypeHandle, 16 ),
					new Microsoft.JScript.JSLocalField( "arguments", typeof(object).TypeHandle, 17 ),
					new Microsoft.JScript.JSLocalField( "Table", typeof(object).TypeHandle, 18 ),
					new Microsoft.JScript.JSLocalField( "Ident", typeof(object).TypeHandle, 19 ),
					new Microsoft.JScript.JSLocalField( "return value", typeof(object).TypeHandle, 20 )
				}, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Everything after the push runs inside try, so the pop in finally always balances it,
			// including when the EDVException is thrown.
			try {
// Each nested function is created by JScriptFunctionDeclaration from the name the script uses, the
// static method of this class that implements it (echo maps to Echo, edvar to EdvVar), its
// parameter names, its own local-field layout and its source text. The static bodies find Where's
// frame as the parent of the engine's stack top, so these functions work only while Where's frame
// is pushed.
System.Text.StringBuilder _echocode;Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration( typeof( EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_ENREG_DELETED__WHERE ).TypeHandle, "echo", "Echo", new string [] { "expr", "newLine" }, new Microsoft.JScript.JSLocalField [] { new Microsoft.JScript.JSLocalField( "expr", typeof(object).TypeHandle, 0 ), new Microsoft.JScript.JSLocalField( "newLine", typeof(bool).TypeHandle, 1 ), new Microsoft.JScript.JSLocalField( "return value", typeof(object).TypeHandle, 2 ), new Microsoft.JScript.JSLocalField( "_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3 ) }, false, false, @"function echo(expr, newLine : Boolean) : void {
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
			}",(object) null, ((Microsoft.JScript.INeedEngine)this).GetEngine() );Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration( typeof( EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_ENREG_DELETED__WHERE ).TypeHandle, "edvechocode", "EdvEchoCode", new string [] { "pvar", "args" }, new Microsoft.JScript.JSLocalField [] { new Microsoft.JScript.JSLocalField( "pvar", typeof(object).TypeHandle, 0 ), new Microsoft.JScript.JSLocalField( "args", typeof(object).TypeHandle, 1 ), new Microsoft.JScript.JSLocalField( "return value", typeof(string).TypeHandle, 2 ), new Microsoft.JScript.JSLocalField( "echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3 ), new Microsoft.JScript.JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4 ), new Microsoft.JScript.JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5 ) }, false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}",(object) null, ((Microsoft.JScript.INeedEngine)this).GetEngine() );Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration( typeof( EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_ENREG_DELETED__WHERE ).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string [] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField [] { new Microsoft.JScript.JSLocalField( "pvarlink", typeof(string).TypeHandle, 0 ), new Microsoft.JScript.JSLocalField( "psubvar", typeof(string).TypeHandle, 1 ), new Microsoft.JScript.JSLocalField( "varName", typeof(object).TypeHandle, 2 ), new Microsoft.JScript.JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ), new Microsoft.JScript.JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 ), new Microsoft.JScript.JSLocalField( "echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5 ) }, false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}",(object) null, ((Microsoft.JScript.INeedEngine)this).GetEngine() );Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration( typeof( EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_ENREG_DELETED__WHERE ).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string [] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField [] { new Microsoft.JScript.JSLocalField( "pvarlink", typeof(string).TypeHandle, 0 ), new Microsoft.JScript.JSLocalField( "psubvar", typeof(string).TypeHandle, 1 ), new Microsoft.JScript.JSLocalField( "return value", typeof(object).TypeHandle, 2 ), new Microsoft.JScript.JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ), new Microsoft.JScript.JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 ) }, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}",(object) null, ((Microsoft.JScript.INeedEngine)this).GetEngine() );Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration( typeof( EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_ENREG_DELETED__WHERE ).TypeHandle, "edvar", "EdvVar", new string [] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField [] { new Microsoft.JScript.JSLocalField( "varName", typeof(string).TypeHandle, 0 ), new Microsoft.JScript.JSLocalField( "edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1 ), new Microsoft.JScript.JSLocalField( "return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2 ), new Microsoft.JScript.JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ), new Microsoft.JScript.JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 ) }, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}",(object) null, ((Microsoft.JScript.INeedEngine)this).GetEngine() );Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration( typeof( EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_ENREG_DELETED__WHERE ).TypeHandle, "edvarlinked", "EdvVarLinked", new string [] { "varLinkName" }, new Microsoft.JScript.JSLocalField [] { new Microsoft.JScript.JSLocalField( "varLinkName", typeof(string).TypeHandle, 0 ), new Microsoft.JScript.JSLocalField( "return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1 ), new Microsoft.JScript.JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2 ), new Microsoft.JScript.JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3 ) }, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}",(object) null, ((Microsoft.JScript.INeedEngine)this).GetEngine() );Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration( typeof( EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_ENREG_DELETED__WHERE ).TypeHandle, "edvarvalue", "EdvVarValue", new string [] { "varName" }, new Microsoft.JScript.JSLocalField [] { new Microsoft.JScript.JSLocalField( "varName", typeof(string).TypeHandle, 0 ), new Microsoft.JScript.JSLocalField( "return value", typeof(object).TypeHandle, 1 ), new Microsoft.JScript.JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2 ), new Microsoft.JScript.JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3 ) }, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}",(object) null, ((Microsoft.JScript.INeedEngine)this).GetEngine() );Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration( typeof( EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_ENREG_DELETED__WHERE ).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string [] { "varName" }, new Microsoft.JScript.JSLocalField [] { new Microsoft.JScript.JSLocalField( "varName", typeof(string).TypeHandle, 0 ), new Microsoft.JScript.JSLocalField( "value", typeof(object).TypeHandle, 1 ), new Microsoft.JScript.JSLocalField( "return value", typeof(object).TypeHandle, 2 ), new Microsoft.JScript.JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ), new Microsoft.JScript.JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 ) }, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}",(object) null, ((Microsoft.JScript.INeedEngine)this).GetEngine() );Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration( typeof( EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_ENREG_DELETED__WHERE ).TypeHandle, "edvarname", "EdvVarName", new string [] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField [] { new Microsoft.JScript.JSLocalField( "varName", typeof(string).TypeHandle, 0 ), new Microsoft.JScript.JSLocalField( "edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1 ), new Microsoft.JScript.JSLocalField( "return value", typeof(string).TypeHandle, 2 ), new Microsoft.JScript.JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ), new Microsoft.JScript.JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 ) }, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}",(object) null, ((Microsoft.JScript.INeedEngine)this).GetEngine() );Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration( typeof( EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_ENREG_DELETED__WHERE ).TypeHandle, "edvnew", "EdvNew", new string [] { "source", "newName" }, new Microsoft.JScript.JSLocalField [] { new Microsoft.JScript.JSLocalField( "source", typeof(object).TypeHandle, 0 ), new Microsoft.JScript.JSLocalField( "newName", typeof(string).TypeHandle, 1 ), new Microsoft.JScript.JSLocalField( "return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2 ), new Microsoft.JScript.JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ) }, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}",(object) null, ((Microsoft.JScript.INeedEngine)this).GetEngine() );Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration( typeof( EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_ENREG_DELETED__WHERE ).TypeHandle, "edvcode", "EdvCode", new string [] { "pvar", "args" }, new Microsoft.JScript.JSLocalField [] { new Microsoft.JScript.JSLocalField( "pvar", typeof(object).TypeHandle, 0 ), new Microsoft.JScript.JSLocalField( "args", typeof(object).TypeHandle, 1 ), new Microsoft.JScript.JSLocalField( "return value", typeof(object).TypeHandle, 2 ), new Microsoft.JScript.JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ), new Microsoft.JScript.JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 ) }, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}",(object) null, ((Microsoft.JScript.INeedEngine)this).GetEngine() );Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration( typeof( EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_ENREG_DELETED__WHERE ).TypeHandle, "edvDebugPause", "EdvDebugPause", new string [] { "line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField [] { new Microsoft.JScript.JSLocalField( "line", typeof(int).TypeHandle, 0 ), new Microsoft.JScript.JSLocalField( "localValues", typeof(object).TypeHandle, 1 ), new Microsoft.JScript.JSLocalField( "thisObject", typeof(object).TypeHandle, 2 ), new Microsoft.JScript.JSLocalField( "toEval", typeof(string).TypeHandle, 3 ), new Microsoft.JScript.JSLocalField( "msg:3", typeof(object).TypeHandle, 4 ), new Microsoft.JScript.JSLocalField( "return value", typeof(object).TypeHandle, 5 ), new Microsoft.JScript.JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6 ) }, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}",(object) null, ((Microsoft.JScript.INeedEngine)this).GetEngine() );object session, arguments;

// ltb and lte both bind the member Name: ltb serves the error message and lte the edvInfo text.
// ltc and ltd bind Table and Ident on arguments.
Microsoft.JScript.LateBinding ltb	=	new Microsoft.JScript.LateBinding("Name");
Microsoft.JScript.LateBinding ltc	=	new Microsoft.JScript.LateBinding("Table");
Microsoft.JScript.LateBinding ltd	=	new Microsoft.JScript.LateBinding("Ident");
Microsoft.JScript.LateBinding lte	=	new Microsoft.JScript.LateBinding("Name");
// The echo buffer starts null; Echo creates it on first use and stores it in slot 3.
_echocode	=	null;
// session gets the client's script object and arguments gets the call data's Arguments. With no
// client or no call data, each falls back to null instead of dereferencing it.
session		=	!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object) edvClient.jsObject : null;
arguments	=	!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object) edvJSData.Arguments : null;
// Convert.ToBoolean applies script truthiness, so null, undefined, false, 0 and the empty string
// all take this branch and raise the error.
if (!Microsoft.JScript.Convert.ToBoolean(arguments, true))
{

	// Locals are written to the frame before edvar is called, so the nested EdvVar sees the
	// current edvClient and edvJSData in slots 0 and 2.
	object[] ltf	=	((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
	ltf[0]			=	edvClient;
	ltf[1]			=	edvSender;
	ltf[2]			=	edvJSData;
	ltf[3]			=	_echocode;
	ltf[4]			=	echo;
	ltf[5]			=	edvechocode;
	ltf[6]			=	edvechocodelinked;
	ltf[7]			=	edvcodelinked;
	ltf[8]			=	edvar;
	ltf[9]			=	edvarlinked;
	ltf[10]			=	edvarvalue;
	ltf[11]			=	edvarvalueserialized;
	ltf[12]			=	edvarname;
	ltf[13]			=	edvnew;
	ltf[14]			=	edvcode;
	ltf[15]			=	edvDebugPause;
	ltf[16]			=	session;
	ltf[17]			=	arguments;
	ltf[18]			=	table;
	ltf[19]			=	ident;
	ltf[20]			=	returnValue;
	// lth and lti are the same Name binding: lti receives the variable returned by edvar as its
	// target, and lth then reads that variable's Name for the message.
	Microsoft.JScript.LateBinding lth	=	ltb;
	Microsoft.JScript.LateBinding lti	=	ltb;
	object[] ltj						= 	((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
	ltj[0]								=	edvClient;
	ltj[1]								=	edvSender;
	ltj[2]								=	edvJSData;
	ltj[3]								=	_echocode;
	ltj[4]								=	echo;
	ltj[5]								=	edvechocode;
	ltj[6]								=	edvechocodelinked;
	ltj[7]								=	edvcodelinked;
	ltj[8]								=	edvar;
	ltj[9]								=	edvarlinked;
	ltj[10]								=	edvarvalue;
	ltj[11]								=	edvarvalueserialized;
	ltj[12]								=	edvarname;
	ltj[13]								=	edvnew;
	ltj[14]								=	edvcode;
	ltj[15]								=	edvDebugPause;
	ltj[16]								=	session;
	ltj[17]								=	arguments;
	ltj[18]								=	table;
	ltj[19]								=	ident;
	ltj[20]								=	returnValue;
	// Looks up the trigger variable through the nested edvar with no sender, which sends it to the
	// server-wide lookup with the current client and call data.
	object ltk							=	Microsoft.JScript.LateBinding
		.CallValue(
			((Microsoft.JScript.IActivationObject) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject()
			,edvar
			,
				new object[]{".{VELDETEC}.TRIGGERS.ENREG.DELETED"
				}
			,false,false
			,((Microsoft.JScript.INeedEngine) this).GetEngine()
		);
	// The slots are read back because the called function may have replaced them; a changed slot
	// 3, for example, must reach _echocode here.
	object[] ltl							= 	((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
	edvClient								=	(EDV.EDVServer.Client) ltl[0];
	edvSender								=	(EDV.EDVServer.Variable) ltl[1];
	edvJSData								=	(EDV.EDVServer.EDVJSData) ltl[2];
	_echocode								=	(System.Text.StringBuilder) ltl[3];
	session									=	ltl[16];
	arguments								=	ltl[17];
	table									=	ltl[18];
	ident									=	ltl[19];
	returnValue								=	ltl[20];
	lti.obj		=	Microsoft.JScript.Convert.ToObject(ltk, ((Microsoft.JScript.INeedEngine) this).GetEngine());

	// The message is the variable's Name followed by ' : Arguments inconnus'; for a variable named
	// X it reads 'X : Arguments inconnus'.
	EDV.EDVException lto	=	new EDV.EDVException(Microsoft.JScript.Convert.ToString(lth.GetNonMissingValue(), true) + " : Arguments inconnus");
	// The frame is synced once more before the throw, so its slots match the locals while the
	// exception unwinds to the finally block.
	object[] ltm					= 	((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
	edvClient						=	(EDV.EDVServer.Client) ltm[0];
	edvSender						=	(EDV.EDVServer.Variable) ltm[1];
	edvJSData						=	(EDV.EDVServer.EDVJSData) ltm[2];
	_echocode						=	(System.Text.StringBuilder) ltm[3];
	session							=	ltm[16];
	arguments						=	ltm[17];
	table							=	ltm[18];
	ident							=	ltm[19];
	returnValue						=	ltm[20];
	throw lto;

}
// Reads arguments.Table and arguments.Ident through late binding, so arguments may be any object
// that exposes those members; each value is kept as is, without conversion.
ltc.obj			=	Microsoft.JScript.Convert.ToObject(arguments, ((Microsoft.JScript.INeedEngine) this).GetEngine());
table			=	ltc.GetNonMissingValue();
ltd.obj			=	Microsoft.JScript.Convert.ToObject(arguments, ((Microsoft.JScript.INeedEngine) this).GetEngine());
ident			=	ltd.GetNonMissingValue();
// ltp collects the six parts of edvInfo: the variable name, '(', Table, ', ', Ident and ')'. ltq
// and ltr together address slot 0 of that same array.
string[] ltp	=	new string[6];
string[] ltq	=	ltp;
int ltr			=	0;
Microsoft.JScript.LateBinding lts	=	lte;
Microsoft.JScript.LateBinding ltt	=	lte;
object[] ltu						= 	((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
ltu[0]								=	edvClient;
ltu[1]								=	edvSender;
ltu[2]								=	edvJSData;
ltu[3]								=	_echocode;
ltu[4]								=	echo;
ltu[5]								=	edvechocode;
ltu[6]								=	edvechocodelinked;
ltu[7]								=	edvcodelinked;
ltu[8]								=	edvar;
ltu[9]								=	edvarlinked;
ltu[10]								=	edvarvalue;
ltu[11]								=	edvarvalueserialized;
ltu[12]								=	edvarname;
ltu[13]								=	edvnew;
ltu[14]								=	edvcode;
ltu[15]								=	edvDebugPause;
ltu[16]								=	session;
ltu[17]								=	arguments;
ltu[18]								=	table;
ltu[19]								=	ident;
ltu[20]								=	returnValue;
// A second edvar lookup of the same trigger variable, this time to supply its Name for edvInfo.
object ltv							=	Microsoft.JScript.LateBinding
	.CallValue(
		((Microsoft.JScript.IActivationObject) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject()
		,edvar
		,
			new object[]{".{VELDETEC}.TRIGGERS.ENREG.DELETED"
			}
		,false,false
		,((Microsoft.JScript.INeedEngine) this).GetEngine()
	);
// The read-back again picks up any slot changes made during the edvar call before table and ident
// are used.
object[] ltw	= 	((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
edvClient		=	(EDV.EDVServer.Client) ltw[0];
edvSender		=	(EDV.EDVServer.Variable) ltw[1];
edvJSData		=	(EDV.EDVServer.EDVJSData) ltw[2];
_echocode		=	(System.Text.StringBuilder) ltw[3];
session			=	ltw[16];
arguments		=	ltw[17];
table			=	ltw[18];
ident			=	ltw[19];
returnValue		=	ltw[20];
// lts and ltt share the binding lte, so the variable set as the target here is the one whose Name
// the next line writes into slot 0 of the parts.
ltt.obj			=	Microsoft.JScript.Convert.ToObject(ltv, ((Microsoft.JScript.INeedEngine) this).GetEngine());
ltq[ltr]		=	Microsoft.JScript.Convert.ToString(lts.GetNonMissingValue(), true);
ltp[1]			=	"(";
// Worked example: Name 'TRIG', Table 'ORDERS' and Ident 42 give 'TRIG(ORDERS, 42)'.
ltp[2]			=	Microsoft.JScript.Convert.ToString(table, true);
ltp[3]			=	", ";
ltp[4]			=	Microsoft.JScript.Convert.ToString(ident, true);
ltp[5]			=	")";
// String.Concat joins the six parts exactly as stored and adds no separator of its own.
edvInfo			=	System.String.Concat(ltp);
object[] ltx	= 	((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
ltx[0]			=	edvClient;
ltx[1]			=	edvSender;
ltx[2]			=	edvJSData;
ltx[3]			=	_echocode;
ltx[4]			=	echo;
ltx[5]			=	edvechocode;
ltx[6]			=	edvechocodelinked;
ltx[7]			=	edvcodelinked;
ltx[8]			=	edvar;
ltx[9]			=	edvarlinked;
ltx[10]			=	edvarvalue;
ltx[11]			=	edvarvalueserialized;
ltx[12]			=	edvarname;
ltx[13]			=	edvnew;
ltx[14]			=	edvcode;
ltx[15]			=	edvDebugPause;
ltx[16]			=	session;
ltx[17]			=	arguments;
ltx[18]			=	table;
ltx[19]			=	ident;
ltx[20]			=	returnValue;
// Calls the nested echo with one argument, a CRLF line break. newLine is not passed, so it becomes
// false and Echo uses Append rather than AppendLine.
Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),echo,
	new object[]{"\r\n"
	}
	,false,false
	,((Microsoft.JScript.INeedEngine) this).GetEngine()
);
// Reading slot 3 back is what brings the StringBuilder that Echo created into this method's
// _echocode.
object[] lty	= 	((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
edvClient		=	(EDV.EDVServer.Client) lty[0];
edvSender		=	(EDV.EDVServer.Variable) lty[1];
edvJSData		=	(EDV.EDVServer.EDVJSData) lty[2];
_echocode		=	(System.Text.StringBuilder) lty[3];
session			=	lty[16];
arguments		=	lty[17];
table			=	lty[18];
ident			=	lty[19];
returnValue		=	lty[20];
// Loose equality makes a still-null buffer match DBNull.Value, so a run that echoed nothing would
// return DBNull.Value. After the echo above, the buffer holds the line break.
if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
{

	object[] ltz	= 	((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
	ltz[0]			=	edvClient;
	ltz[1]			=	edvSender;
	ltz[2]			=	edvJSData;
	ltz[3]			=	_echocode;
	ltz[4]			=	echo;
	ltz[5]			=	edvechocode;
	ltz[6]			=	edvechocodelinked;
	ltz[7]			=	edvcodelinked;
	ltz[8]			=	edvar;
	ltz[9]			=	edvarlinked;
	ltz[10]			=	edvarvalue;
	ltz[11]			=	edvarvalueserialized;
	ltz[12]			=	edvarname;
	ltz[13]			=	edvnew;
	ltz[14]			=	edvcode;
	ltz[15]			=	edvDebugPause;
	ltz[16]			=	session;
	ltz[17]			=	arguments;
	ltz[18]			=	table;
	ltz[19]			=	ident;
	ltz[20]			=	returnValue;
	// The output returned to the caller is the whole buffer as one string; on this path that is
	// the single '\r\n'.
	string lua		=	_echocode.ToString();
	object[] lub	=	((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
	edvClient		=	(EDV.EDVServer.Client) lub[0];
	edvSender		=	(EDV.EDVServer.Variable) lub[1];
	edvJSData		=	(EDV.EDVServer.EDVJSData) lub[2];
	_echocode		=	(System.Text.StringBuilder) lub[3];
	session			=	lub[16];
	arguments		=	lub[17];
	table			=	lub[18];
	ident			=	lub[19];
	returnValue		=	lub[20];
	returnValue		=	lua;

}
else
{
	returnValue		=	System.DBNull.Value;
}
// A final sync leaves the frame matching the locals before it is popped in the finally block.
object[] luc	= 	((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
luc[0]			=	edvClient;
luc[1]			=	edvSender;
luc[2]			=	edvJSData;
luc[3]			=	_echocode;
luc[4]			=	echo;
luc[5]			=	edvechocode;
luc[6]			=	edvechocodelinked;
luc[7]			=	edvcodelinked;
luc[8]			=	edvar;
luc[9]			=	edvarlinked;
luc[10]			=	edvarvalue;
luc[11]			=	edvarvalueserialized;
luc[12]			=	edvarname;
luc[13]			=	edvnew;
luc[14]			=	edvcode;
luc[15]			=	edvDebugPause;
luc[16]			=	session;
luc[17]			=	arguments;
luc[18]			=	table;
luc[19]			=	ident;
luc[20]			=	returnValue;
			}
			finally {
				((Microsoft.JScript.INeedEngine) this).GetEngine().PopScriptObject();
			}
			// returnValue is the echoed string or DBNull.Value; on the exception path this line is
			// never reached.
			return returnValue;
		}


		/// <summary>
		/// Converts expr to text according to its script type and appends it to the output buffer
		/// kept in slot 3 of the calling frame. Strings pass through, booleans become 'true' or
		/// 'false', datetime and other values go through ToString, and undefined or null become ''.
		/// The buffer is created on first use and written back to the slot, so Where and later echo
		/// calls share it. With newLine true the text ends with AppendLine's line terminator.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void Echo (object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
		{
// The caller's frame is the parent of the engine's stack top; slot 3 there holds the shared
// buffer, which may still be null.
Microsoft.JScript.ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
System.Text.StringBuilder	_echocode	=	(System.Text.StringBuilder) ((Microsoft.JScript.StackFrame) scriptObject2).localVars[3];
scriptObject2.GetParent();
Microsoft.JScript.LateBinding ltd	= 	new Microsoft.JScript.LateBinding("ToString");
Microsoft.JScript.LateBinding lte	=	new Microsoft.JScript.LateBinding("ToString");
// JScriptTypeof gives the script type name, and that name selects the conversion below.
string ltf	=	Microsoft.JScript.Typeof.JScriptTypeof(expr);
if (!System.String.Equals(ltf, "string"))
{
	if (System.String.Equals(ltf, "boolean"))
	{
		expr	=	!Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
	}
	else if (System.String.Equals(ltf, "datetime"))
	{
		ltd.obj	=	Microsoft.JScript.Convert.ToObject(expr, v);
		expr	=	ltd.Call(new object[0], false, false, v);
	}
	else if (System.String.Equals(ltf, "undefined"))
	{
		expr	=	"";
	}
	else
	{
		object ltg;
		// Null values land here and become the empty string; any other value is converted through
		// its own ToString by late binding.
		if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
			ltg = "";
		else
		{
			lte.obj	=	Microsoft.JScript.Convert.ToObject(expr, v);
			ltg = lte.Call(new object[0], false, false, v);
		}
		expr	=	ltg;
	}
}
// Loose equality also matches a null buffer, so the first echo of a run is the one that creates
// it.
if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
{
	_echocode = new System.Text.StringBuilder();
}
// Example: echo('a', true) followed by echo('b') leaves 'a', then the line terminator, then 'b'.
if (newLine) {
	_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
}
else {
	_echocode.Append(expr);
}
// Stores the buffer back in slot 3 so that a buffer created here becomes visible to the caller,
// which reads slot 3 after each call.
Microsoft.JScript.ScriptObject scriptObject3	= 	v.ScriptObjectStackTop().GetParent();
((Microsoft.JScript.StackFrame) scriptObject3).localVars[3]	=	_echocode;
scriptObject3.GetParent();
}




		/// <summary>
		/// Runs edvServer.edvcode on pvar and echoes the result into the caller's buffer. Non-null
		/// args are wrapped in a new EDVJSData; otherwise the caller's call data is reused.
		/// edvClient, edvJSData and echo are read from caller slots 0, 2 and 4 and written back
		/// before and after the echo to keep the frame in step. The method returns null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode (object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
Microsoft.JScript.ScriptObject scriptObject	= 	v.ScriptObjectStackTop().GetParent();
object[] luh	=	((Microsoft.JScript.StackFrame) scriptObject).localVars;
string result = null;
EDV.EDVServer.Client		edvClient		=	(EDV.EDVServer.Client) luh[0];
EDV.EDVServer.EDVJSData		edvJSData		=	(EDV.EDVServer.EDVJSData) luh[2];
Microsoft.JScript.ScriptFunction	echo		=	(Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(luh[4], v);
scriptObject.GetParent();
Microsoft.JScript.ScriptObject scriptObject2	= 	v.ScriptObjectStackTop().GetParent();
object[] lui	=	((Microsoft.JScript.StackFrame) scriptObject2).localVars;
lui[0]	=	edvClient;
lui[2]	=	edvJSData;
lui[4]	=	echo;
scriptObject2.GetParent();
// edvcode is evaluated as the argument before echo runs, so an exception thrown by edvcode leaves
// the buffer untouched.
Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) v.ScriptObjectStackTop()).GetDefaultThisObject()
	,echo
	,
		new object[]{
			EDV.EDVServer.edvServer.edvcode(pvar
			,edvClient
			,args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData
			)
		}
	,false,false
	,v
);
Microsoft.JScript.ScriptObject lug	= 	v.ScriptObjectStackTop().GetParent();
object[] luj						=	((Microsoft.JScript.StackFrame) lug).localVars;
edvClient	=	(EDV.EDVServer.Client) luj[0];
edvJSData	=	(EDV.EDVServer.EDVJSData) luj[2];
echo		=	(Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(luj[4], v);
lug.GetParent();
Microsoft.JScript.ScriptObject luk		= 	v.ScriptObjectStackTop().GetParent();
object[] lul							=	((Microsoft.JScript.StackFrame) luk).localVars;
lul[0]									=	edvClient;
lul[2]									=	edvJSData;
lul[4]									=	echo;
luk.GetParent();
return result;
}



		/// <summary>
		/// Resolves a variable name indirectly. The value of the variable pvarlink is turned into
		/// text, psubvar is appended unless the text already ends with it, and the code of the
		/// variable with that name is echoed. Example: if pvarlink's value is 'A.B' and psubvar is
		/// '.C', the target is 'A.B.C'; a value that already ends in '.C' is left as is.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked (object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
Microsoft.JScript.ScriptObject scriptObject	= 	v.ScriptObjectStackTop().GetParent();
object[] lum							=	((Microsoft.JScript.StackFrame) scriptObject).localVars;
object varName;
EDV.EDVServer.Client		edvClient		=	(EDV.EDVServer.Client) lum[0];
EDV.EDVServer.EDVJSData		edvJSData		=	(EDV.EDVServer.EDVJSData) lum[2];
Microsoft.JScript.ScriptFunction	echo		=	(Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(lum[4], v);
scriptObject.GetParent();
Microsoft.JScript.LateBinding lup	= 	new Microsoft.JScript.LateBinding("ToString");
Microsoft.JScript.LateBinding lun	=	new Microsoft.JScript.LateBinding("EndsWith");
lup.obj		=	Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
varName		=	lup.Call(new object[0], false, false, v);
// An empty or null psubvar is false under script truthiness, so in that case the name is used
// unchanged.
if ((bool) Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
{
	lun.obj	=	Microsoft.JScript.Convert.ToObject(varName, v);
	if (!Microsoft.JScript.Convert.ToBoolean(lun.Call(new object[]{psubvar}, false, false, v), true))
		varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
}
// The slots are written before echo runs, so the nested Echo works against the same frame state
// this method holds.
Microsoft.JScript.ScriptObject luo	= 	v.ScriptObjectStackTop().GetParent();
object[] luv							=	((Microsoft.JScript.StackFrame) luo).localVars;
luv[0]	=	edvClient;
luv[2]	=	edvJSData;
luv[4]	=	echo;
luo.GetParent();
Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) v.ScriptObjectStackTop()).GetDefaultThisObject()
	,echo
	,
		new object[]{EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)
}
	,false,false
	,v
);
Microsoft.JScript.ScriptObject luq		= 	v.ScriptObjectStackTop().GetParent();
object[] lur							=	((Microsoft.JScript.StackFrame) luq).localVars;
edvClient	=	(EDV.EDVServer.Client) lur[0];
edvJSData	=	(EDV.EDVServer.EDVJSData) lur[2];
echo		=	(Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(lur[4], v);
luq.GetParent();
Microsoft.JScript.ScriptObject lus	= 	v.ScriptObjectStackTop().GetParent();
object[] lut						=	((Microsoft.JScript.StackFrame) lus).localVars;
lut[0]	=	edvClient;
lut[2]	=	edvJSData;
lut[4]	=	echo;
lus.GetParent();
}




		/// <summary>
		/// Works like EdvEchoCodeLinked but returns edvcode's result instead of echoing it, and
		/// appends psubvar with no EndsWith check. A value of 'A.B' with psubvar '.B' therefore
		/// gives 'A.B.B'. A null psubvar adds nothing, because C# string concatenation treats null
		/// as empty.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked (object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
Microsoft.JScript.ScriptObject scriptObject	= 	v.ScriptObjectStackTop().GetParent();
object[] luu	=	((Microsoft.JScript.StackFrame) scriptObject).localVars;
object result;
EDV.EDVServer.Client		edvClient		=	(EDV.EDVServer.Client) luu[0];
EDV.EDVServer.EDVJSData		edvJSData		=	(EDV.EDVServer.EDVJSData) luu[2];
scriptObject.GetParent();
Microsoft.JScript.LateBinding luv	= 	new Microsoft.JScript.LateBinding("ToString");
luv.obj		=	Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
result		=	EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(luv.Call(new object[0], false, false, v), true) + psubvar
	,edvClient
	,edvJSData
);
Microsoft.JScript.ScriptObject luw		= 	v.ScriptObjectStackTop().GetParent();
object[] lux							=	((Microsoft.JScript.StackFrame) luw).localVars;
lux[0]	=	edvClient;
lux[2]	=	edvJSData;
luw.GetParent();
return result;
}




		/// <summary>
		/// Returns the variable named varName. When a sender is passed, the lookup goes through
		/// edvSender's indexer; otherwise it goes through the server with the caller's client and
		/// call data from slots 0 and 2.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar (object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
Microsoft.JScript.ScriptObject scriptObject	= 	v.ScriptObjectStackTop().GetParent();
object[] luy									=	((Microsoft.JScript.StackFrame) scriptObject).localVars;
EDV.EDVInterfaces.IVariable result;
EDV.EDVServer.Client		edvClient	=	(EDV.EDVServer.Client) luy[0];
EDV.EDVServer.EDVJSData		edvJSData	=	(EDV.EDVServer.EDVJSData) luy[2];
scriptObject.GetParent();
// Loose equality against null also catches an undefined sender, so an omitted second argument
// leads to the server lookup.
if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
{
	result				=	edvSender[varName];
}
else
{
	result				=	EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
}
Microsoft.JScript.ScriptObject luz		= 	v.ScriptObjectStackTop().GetParent();
object[] lva							=	((Microsoft.JScript.StackFrame) luz).localVars;
lva[0]	=	edvClient;
lva[2]	=	edvJSData;
luz.GetParent();
return result;
}




		/// <summary>
		/// Follows one level of indirection: the value of varLinkName, taken as text, is the name
		/// of the variable returned. Example: if varLinkName holds 'X.Y', the variable 'X.Y' is
		/// returned. Both lookups use the caller's client and call data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked (object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
Microsoft.JScript.ScriptObject scriptObject	= 	v.ScriptObjectStackTop().GetParent();
object[] lvb	=	((Microsoft.JScript.StackFrame) scriptObject).localVars;
EDV.EDVInterfaces.IVariable result;
EDV.EDVServer.Client		edvClient		=	(EDV.EDVServer.Client) lvb[0];
EDV.EDVServer.EDVJSData		edvJSData		=	(EDV.EDVServer.EDVJSData) lvb[2];
scriptObject.GetParent();
Microsoft.JScript.LateBinding lvc						= 	new Microsoft.JScript.LateBinding("ToString");
lvc.obj		=	Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value
	,v
);
result		=	EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(lvc.Call(new object[0], false, false, v), true)
	,edvClient
	,edvJSData
);
Microsoft.JScript.ScriptObject lvd		= 	v.ScriptObjectStackTop().GetParent();
object[] lve							=	((Microsoft.JScript.StackFrame) lvd).localVars;
lve[0]	=	edvClient;
lve[2]	=	edvJSData;
lvd.GetParent();
return result;
}




		/// <summary>
		/// Returns the Value of the variable varName, looked up through the server with the
		/// caller's client and call data; unlike EdvVar it has no sender form.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue (object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
Microsoft.JScript.ScriptObject scriptObject	= 	v.ScriptObjectStackTop().GetParent();
object[] lvf	=	((Microsoft.JScript.StackFrame) scriptObject).localVars;
object result;
EDV.EDVServer.Client		edvClient		=	(EDV.EDVServer.Client) lvf[0];
EDV.EDVServer.EDVJSData		edvJSData		=	(EDV.EDVServer.EDVJSData) lvf[2];
scriptObject.GetParent();
result		=	EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
Microsoft.JScript.ScriptObject lvg		= 	v.ScriptObjectStackTop().GetParent();
object[] lvh							=	((Microsoft.JScript.StackFrame) lvg).localVars;
lvh[0]	=	edvClient;
lvh[2]	=	edvJSData;
lvg.GetParent();
return result;
}




		/// <summary>
		/// Returns the serialized value of varName, or DBNull.Value when that value is an array.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized (object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
Microsoft.JScript.ScriptObject scriptObject	= 	v.ScriptObjectStackTop().GetParent();
object[] lvi	=	((Microsoft.JScript.StackFrame) scriptObject).localVars;
object value;
object result;
EDV.EDVServer.Client		edvClient		=	(EDV.EDVServer.Client) lvi[0];
EDV.EDVServer.EDVJSData		edvJSData		=	(EDV.EDVServer.EDVJSData) lvi[2];
scriptObject.GetParent();
Microsoft.JScript.LateBinding lvj						= 	new Microsoft.JScript.LateBinding("GetType");
Microsoft.JScript.LateBinding lvk						= 	new Microsoft.JScript.LateBinding("IsArray");
value		=	EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
// lvl, lvm and lvk are one binding on IsArray: its target is set to the value's Type, and the
// property is then read through lvl.
Microsoft.JScript.LateBinding lvl	=	lvk;
Microsoft.JScript.LateBinding lvm	=	lvk;
lvj.obj				=	Microsoft.JScript.Convert.ToObject(value, v);
lvm.obj				=	Microsoft.JScript.Convert.ToObject(lvj.Call(new object[0], false, false, v), v);
if (Microsoft.JScript.Convert.ToBoolean(lvl.GetNonMissingValue(), true))
	result	=	System.DBNull.Value;
else
	result	=	value;
Microsoft.JScript.ScriptObject lvn		= 	v.ScriptObjectStackTop().GetParent();
object[] lvo							=	((Microsoft.JScript.StackFrame) lvn).localVars;
lvo[0]	=	edvClient;
lvo[2]	=	edvJSData;
lvn.GetParent();
return result;
}




		/// <summary>
		/// Returns the Name of varName, resolved on edvSender when one is passed and through the
		/// server otherwise, in the same way as EdvVar.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName (object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
Microsoft.JScript.ScriptObject scriptObject	= 	v.ScriptObjectStackTop().GetParent();
object[] lvp								=	((Microsoft.JScript.StackFrame) scriptObject).localVars;
string result;
EDV.EDVServer.Client		edvClient		=	(EDV.EDVServer.Client) lvp[0];
EDV.EDVServer.EDVJSData		edvJSData		=	(EDV.EDVServer.EDVJSData) lvp[2];
scriptObject.GetParent();
if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
{
	result		=	edvSender[varName].Name;
}
else
{
	result		=	EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
}
Microsoft.JScript.ScriptObject lvq		= 	v.ScriptObjectStackTop().GetParent();
object[] lvr							=	((Microsoft.JScript.StackFrame) lvq).localVars;
lvr[0]	=	edvClient;
lvr[2]	=	edvJSData;
lvq.GetParent();
return result;
}




		/// <summary>
		/// Builds a variable from source with Variable.FromModel; when newName is given, the
		/// caller's client clones that result under the new name. Only slot 0 is read and written
		/// back.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew (object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
		{
Microsoft.JScript.ScriptObject scriptObject	= 	v.ScriptObjectStackTop().GetParent();
EDV.EDVInterfaces.IVariable result;
EDV.EDVServer.Client		edvClient		=	(EDV.EDVServer.Client) ((Microsoft.JScript.StackFrame) scriptObject).localVars[0];
scriptObject.GetParent();
// A newName the script leaves out arrives as null and selects the plain FromModel result.
if ((object) newName == null)
{
	result		=	EDV.EDVServer.Variable.FromModel(source);
}
else
{
	result		=	edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
}
Microsoft.JScript.ScriptObject lvs								= 	v.ScriptObjectStackTop().GetParent();
((Microsoft.JScript.StackFrame) lvs).localVars[0]	=	edvClient;
lvs.GetParent();
return result;
}




		/// <summary>
		/// Returns edvServer.edvcode for pvar with the caller's client. Non-null args become a new
		/// EDVJSData; otherwise the caller's call data is passed on unchanged.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode (object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
Microsoft.JScript.ScriptObject scriptObject	= 	v.ScriptObjectStackTop().GetParent();
object[] lvu									=	((Microsoft.JScript.StackFrame) scriptObject).localVars;
object result;
EDV.EDVServer.Client		edvClient		=	(EDV.EDVServer.Client) lvu[0];
EDV.EDVServer.EDVJSData		edvJSData		=	(EDV.EDVServer.EDVJSData) lvu[2];
scriptObject.GetParent();
result		=	EDV.EDVServer.edvServer.edvcode(pvar
	,edvClient
	,(args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)
);
Microsoft.JScript.ScriptObject lvw		= 	v.ScriptObjectStackTop().GetParent();
object[] lvx							=	((Microsoft.JScript.StackFrame) lvw).localVars;
lvx[0]	=	edvClient;
lvx[2]	=	edvJSData;
lvw.GetParent();
return result;
}



		/// <summary>
		/// Holds the script in a debug pause loop. EDVDebug.Pause receives the call data's debug id
		/// (0 when there is no call data), the line, the current localValues and the this object,
		/// and returns either text to evaluate or null to resume. Each evaluated result, or 'Error
		/// : ' plus the exception message, becomes localValues for the next Pause call. Unlike the
		/// other nested functions, this one has its own frame, whose seven slots are synced around
		/// each eval.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause (object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
object msg = null, returnValue = null;
string toEval;
Microsoft.JScript.ScriptObject scriptObject	= 	v.ScriptObjectStackTop().GetParent();
EDV.EDVServer.EDVJSData		edvJSData		=	(EDV.EDVServer.EDVJSData) (((Microsoft.JScript.StackFrame) scriptObject).localVars)[2];
scriptObject.GetParent();
// A null or DBNull thisObject falls back to @this, the object the function was called on.
while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : (long) 0, line, localValues, 
	(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value) ? @this : thisObject))) != null
	)
{
	try
	{
// Slot 2 of the calling frame gets edvJSData before eval and is read back afterwards, so evaluated
// code that changes it updates both frames.
Microsoft.JScript.ScriptObject scriptObject4	= 	v.ScriptObjectStackTop().GetParent();
((Microsoft.JScript.StackFrame) scriptObject4).localVars[2]	=	edvJSData;
scriptObject4.GetParent();
// Writing this function's own slots before eval lets the evaluated text read and assign line,
// localValues, thisObject and the other locals by name.
object[] lvy	= 	((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
lvy[0]	=	line;
lvy[1]	=	localValues;
lvy[2]	=	thisObject;
lvy[3]	=	toEval;
lvy[4]	=	msg;
lvy[5]	=	returnValue;
lvy[6]	=	edvJSData;
// Evaluates the text in the engine's current scope, which is this function's frame.
object ltb		=	Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
Microsoft.JScript.ScriptObject lvz		= 	v.ScriptObjectStackTop().GetParent();
edvJSData		=	(EDV.EDVServer.EDVJSData) (((Microsoft.JScript.StackFrame) lvz).localVars)[2];
lvz.GetParent();
object[] lwa	=	((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
line			=	(int) Microsoft.JScript.Convert.Coerce2(lwa[0], System.TypeCode.Int32, false);
localValues		=	lwa[1];
thisObject		=	lwa[2];
toEval			=	Microsoft.JScript.Convert.ToString(lwa[3], true);
msg				=	lwa[4];
returnValue		=	lwa[5];
edvJSData		=	(EDV.EDVServer.EDVJSData) lwa[6];
// The evaluation result replaces whatever the slot read-back put in localValues, so it is the
// value the next Pause call sees.
localValues		=	ltb;
	}
	catch (System.Exception ltc)
	{
// Any exception from eval, including one thrown by the evaluated script, is converted to its
// script value and reported as text instead of ending the pause loop.
msg				=	Microsoft.JScript.Try.JScriptExceptionValue(ltc, v);
localValues		=	"Error : " + Microsoft.JScript.Convert.ToString(msg, true);
	}
}
// After the loop ends, the final state is written to both frames before the method returns.
Microsoft.JScript.ScriptObject lwb	= 	v.ScriptObjectStackTop().GetParent();
((Microsoft.JScript.StackFrame) lwb).localVars[2]	=	edvJSData;
lwb.GetParent();
object[] lwc	= 	((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
lwc[0]	=	line;
lwc[1]	=	localValues;
lwc[2]	=	thisObject;
lwc[3]	=	toEval;
lwc[4]	=	msg;
lwc[5]	=	returnValue;
lwc[6]	=	edvJSData;
}
}
}
