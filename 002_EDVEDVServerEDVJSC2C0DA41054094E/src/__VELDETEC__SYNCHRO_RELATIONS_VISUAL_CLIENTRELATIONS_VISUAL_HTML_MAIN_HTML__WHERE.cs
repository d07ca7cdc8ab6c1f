/*
 * Runs one server-side script expression for a variable: it looks up the entry "{WEB}" in the
 * shared edv object, calls Where on its Main member with the sending variable, and returns what
 * that call produced as text. The constructor registers the instance as the script object of the
 * variable's parent. Where does its work inside a JScript stack frame of 19 slots, which it pushes
 * on entry and pops on exit. The static methods after Where back the helper functions (echo,
 * edvar, edvcode and the rest) that Where declares; they find Client, EDVJSData, the output buffer
 * and echo by fixed slot index in the parent of the engine's current scope, and write them back
 * after each call. Output collects in a StringBuilder that Echo creates on first use and stores in
 * slot 3, where Where reads it to form its return value.
 */
using System;
using System.Text;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Serializable script object for one variable; its behaviour is the override of Where plus the
	/// static helpers it binds as script functions.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VISUAL_HTML_MAIN_HTML__WHERE
		: JSCVariable
	{
		/// <summary>
		/// Script text this class carries out: echo the result of calling Main.Where on the "{WEB}"
		/// entry with the sender.
		/// </summary>
		public static object _edvjsc_source = @"echo(edv[""{WEB}""].Main.Where(edvSender));";
		public const double _edvjsc_time = 1.8331867016682427e+21;
		public static int _edvjsc_line = 49772;
		/// <summary>
		/// Has an empty body, so the call at the start of the constructor changes nothing.
		/// </summary>
		private void jzb(){
		}
		/// <summary>
		/// Takes the parent of the given variable as the owning variable and stores it in me before
		/// testing it. A parent that is not a Variable throws on the cast. A null or DBNull parent
		/// (equal under JScript equality) is stored as null, and the early return skips linking
		/// this instance as its jscObject.
		/// </summary>
		public __VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VISUAL_HTML_MAIN_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			jzb();
			// The cast to Variable below assumes the parent really is a Variable.
			IVariable parent = v.Parent;
			me = (Variable)parent;
			// JScript equality treats null and DBNull as equal, so this one test covers both
			// missing cases.
			if (Microsoft.JScript.Equality.JScriptEquals((object)parent, (object)System.DBNull.Value))
				return;
			((Variable)me).jscObject = this;
		}

		/// <summary>
		/// Pushes a frame whose slots the nested helpers reach by index, declares the helper
		/// functions, and evaluates edv["{WEB}"].Main.Where(edvSender). It echoes that result into
		/// the buffer and returns the buffer's text, or DBNull when no buffer exists. Around every
		/// call that may run script, the method copies its C# locals into the frame slots and reads
		/// them back afterwards, so values changed by helpers (above all the buffer in slot 3) are
		/// not lost.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Set on every normal path through the try; if anything throws, the frame is still
			// popped and the exception propagates without a return value.
			object returnValue = (object)null;

			// Slot order is a contract: the static helpers read slot 0 as Client, 2 as EDVJSData,
			// 3 as the echo buffer and 4 as echo. Reordering these entries or inserting new ones
			// breaks every helper.
			global::Microsoft.JScript.StackFrame.PushStackFrameForMethod((object)this, new JSLocalField[19]
			{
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
				new JSLocalField("session", typeof(object).TypeHandle, 16),
				new JSLocalField("arguments", typeof(object).TypeHandle, 17),
				new JSLocalField("return value", typeof(object).TypeHandle, 18)
			}, ((Microsoft.JScript.INeedEngine)this).GetEngine());

			// The finally pops the frame pushed above even when a lookup or script call throws,
			// keeping the engine's scope stack balanced.
			try
			{
				// Starts null; Echo creates the StringBuilder on first use and hands it back
				// through slot 3.
				StringBuilder _echocode = (StringBuilder)null;

				// Binds the script name echo to the static Echo method of this type, with
				// parameters expr and newLine. The JSLocalField array describes the function's own
				// locals, and the string is its script source.
				ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "echo", "Echo", new string[2]
				{
					"expr",
					"newLine"
				}, new JSLocalField[4]
				{
					new JSLocalField("expr", typeof(object).TypeHandle, 0),
					new JSLocalField("newLine", typeof(bool).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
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
			}", (VsaEngine)null, ((Microsoft.JScript.INeedEngine)this).GetEngine());

				// Binds edvechocode to EdvEchoCode: evaluates code for a variable through
				// edvServer.edvcode and echoes the result, using fresh EDVJSData only when args
				// are given.
				ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[2]
				{
					"pvar",
					"args"
				}, new JSLocalField[6]
				{
					new JSLocalField("pvar", typeof(object).TypeHandle, 0),
					new JSLocalField("args", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(string).TypeHandle, 2),
					new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)
				}, false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", (VsaEngine)null, ((Microsoft.JScript.INeedEngine)this).GetEngine());

				// Binds edvechocodelinked to EdvEchoCodeLinked: reads a variable whose value names
				// another variable, may add a suffix, then echoes that variable's code.
				ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[2]
				{
					"pvarlink",
					"psubvar"
				}, new JSLocalField[6]
				{
					new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new JSLocalField("varName", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
					new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)
				}, false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", (VsaEngine)null, ((Microsoft.JScript.INeedEngine)this).GetEngine());

				// Binds edvcodelinked to EdvCodeLinked: like the echoing variant, but it always
				// appends the suffix and returns the code result instead of echoing it.
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[2]
				{
					"pvarlink",
					"psubvar"
				}, new JSLocalField[5]
				{
					new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", (VsaEngine)null, ((Microsoft.JScript.INeedEngine)this).GetEngine());

				// Binds edvar to EdvVar: looks a name up on the given sender when there is one,
				// otherwise through edvServer.edvar.
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvar", "EdvVar", new string[2]
				{
					"varName",
					"edvSender"
				}, new JSLocalField[5]
				{
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", (VsaEngine)null, ((Microsoft.JScript.INeedEngine)this).GetEngine());

				// Binds edvarlinked to EdvVarLinked: a two-step lookup in which the first
				// variable's value is the name of the second.
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[1]
				{
					"varLinkName"
				}, new JSLocalField[4]
				{
					new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", (VsaEngine)null, ((Microsoft.JScript.INeedEngine)this).GetEngine());

				// Binds edvarvalue to EdvVarValue: returns the Value of the named variable.
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[1]
				{
					"varName"
				}, new JSLocalField[4]
				{
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("return value", typeof(object).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", (VsaEngine)null, ((Microsoft.JScript.INeedEngine)this).GetEngine());

				// Binds edvarvalueserialized to EdvVarValueSerialized: returns ValueSerialized,
				// except that an array value is replaced by null.
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[1]
				{
					"varName"
				}, new JSLocalField[5]
				{
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("value", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", (VsaEngine)null, ((Microsoft.JScript.INeedEngine)this).GetEngine());

				// Binds edvarname to EdvVarName: returns the Name of the variable found by the
				// same rule as edvar.
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[2]
				{
					"varName",
					"edvSender"
				}, new JSLocalField[5]
				{
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(string).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", (VsaEngine)null, ((Microsoft.JScript.INeedEngine)this).GetEngine());

				// Binds edvnew to EdvNew: builds a variable from a model, and clones it under a
				// new name when one is given.
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvnew", "EdvNew", new string[2]
				{
					"source",
					"newName"
				}, new JSLocalField[4]
				{
					new JSLocalField("source", typeof(object).TypeHandle, 0),
					new JSLocalField("newName", typeof(string).TypeHandle, 1),
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
				}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", (VsaEngine)null, ((Microsoft.JScript.INeedEngine)this).GetEngine());

				// Binds edvcode to EdvCode: returns edvServer.edvcode for a variable, with fresh
				// EDVJSData only when args are given.
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvcode", "EdvCode", new string[2]
				{
					"pvar",
					"args"
				}, new JSLocalField[5]
				{
					new JSLocalField("pvar", typeof(object).TypeHandle, 0),
					new JSLocalField("args", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", (VsaEngine)null, ((Microsoft.JScript.INeedEngine)this).GetEngine());

				// Binds edvDebugPause to EdvDebugPause; the first true flag differs from the other
				// declarations and matches the HasStackFrame attribute on EdvDebugPause, which
				// uses its own frame slots 0 to 6.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[3]
				{
					"line",
					"localValues",
					"thisObject"
				}, new JSLocalField[7]
				{
					new JSLocalField("line", typeof(int).TypeHandle, 0),
					new JSLocalField("localValues", typeof(object).TypeHandle, 1),
					new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
					new JSLocalField("toEval", typeof(string).TypeHandle, 3),
					new JSLocalField("msg:655", typeof(object).TypeHandle, 4),
					new JSLocalField("return value", typeof(object).TypeHandle, 5),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
				}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", (VsaEngine)null, ((Microsoft.JScript.INeedEngine)this).GetEngine());

				// Late-bound member lookups; their target objects are set only after the "{WEB}"
				// entry has been fetched.
				LateBinding main = new LateBinding("Main");
				LateBinding where = new LateBinding("Where");
				// The buffer is null again before any echo, so each call to Where starts with
				// empty output.
				_echocode = (StringBuilder)null;

				object session;

				// session is the client's jsObject, or null when no client was passed (null and
				// DBNull compare equal here).
				if (!Microsoft.JScript.Equality.JScriptEquals((object)edvClient, (object)System.DBNull.Value))
					session = (object)edvClient.jsObject;
				else
					session = (object)null;

				object arguments;

				// arguments comes from EDVJSData.Arguments, or is null when no data object was
				// passed.
				if (!Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value))
					arguments = (object)edvJSData.Arguments;
				else
					arguments = (object)null;

				// Copies every local into its frame slot so helper functions called next see the
				// current values; slots 4 to 15 hold the function objects declared above.
				object[] locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = (object)_echocode;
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
				locals[18] = returnValue;
				// Saved default this object, used later as the this value when echo is called.
				object defaultThis = ((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject();
				// Reusable one-element argument array for the echo call.
				object[] echoArgs = new object[1];
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = (object)_echocode;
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
				locals[18] = returnValue;
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = (object)_echocode;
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
				locals[18] = returnValue;
				// CallValue with the brackets flag set indexes the shared edv object with "{WEB}",
				// that is edv["{WEB}"].
				object webVariable = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), (object)global::EDV.EDVServer.EDVJSC.JSCVariable.edv, new object[1]
				{
					(object)"{WEB}"
				}, false, true, ((INeedEngine)this).GetEngine());
				// Reads the locals back from the frame, since script run by the lookup may have
				// changed them.
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (Client)locals[0];
				edvSender = (Variable)locals[1];
				edvJSData = (EDVJSData)locals[2];
				_echocode = (StringBuilder)locals[3];
				session = locals[16];
				arguments = locals[17];
				returnValue = locals[18];
				// main resolves Main on the "{WEB}" entry, and where is then pointed at the value
				// of that Main member.
				main.obj = Microsoft.JScript.Convert.ToObject(webVariable, ((INeedEngine)this).GetEngine());
				where.obj = Microsoft.JScript.Convert.ToObject(main.GetNonMissingValue(), ((INeedEngine)this).GetEngine());
				// Invokes Where on the Main object with the sender as its only argument.
				object whereResult = where.Call(new object[1]
				{
					(object)edvSender
				}, false, false, ((INeedEngine)this).GetEngine());
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (Client)locals[0];
				edvSender = (Variable)locals[1];
				edvJSData = (EDVJSData)locals[2];
				_echocode = (StringBuilder)locals[3];
				session = locals[16];
				arguments = locals[17];
				returnValue = locals[18];
				// Only expr is passed, so newLine arrives as a missing argument and converts to
				// false; Echo appends without a line break.
				echoArgs[0] = whereResult;
				// Runs echo through its ScriptFunction, which lands in Echo and stores the buffer
				// in slot 3.
				LateBinding.CallValue(defaultThis, (object)echo, echoArgs, false, false, ((INeedEngine)this).GetEngine());
				// Reading slot 3 here is how Where learns of the buffer Echo created; without this
				// read _echocode would still be null.
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (Client)locals[0];
				edvSender = (Variable)locals[1];
				edvJSData = (EDVJSData)locals[2];
				_echocode = (StringBuilder)locals[3];
				session = locals[16];
				arguments = locals[17];
				returnValue = locals[18];

				// After a normal echo call, slot 3 holds a StringBuilder, so this branch returns
				// the text; a null result of Where still yields an empty string, not DBNull.
				if (!Microsoft.JScript.Equality.JScriptEquals((object)_echocode, (object)System.DBNull.Value))
				{
					locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					locals[0] = edvClient;
					locals[1] = edvSender;
					locals[2] = edvJSData;
					locals[3] = (object)_echocode;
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
					locals[18] = returnValue;
					// All echoed text so far becomes the method's string result.
					string output = _echocode.ToString();
					locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (Client)locals[0];
					edvSender = (Variable)locals[1];
					edvJSData = (EDVJSData)locals[2];
					_echocode = (StringBuilder)locals[3];
					session = locals[16];
					arguments = locals[17];
					returnValue = locals[18];

					returnValue = (object)output;
				}
				else
				{
					// DBNull marks that nothing was echoed at all.
					returnValue = System.DBNull.Value;
				}

				// Final copy of the locals into the frame before the finally pops it.
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = (object)_echocode;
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
				locals[18] = returnValue;
			}
			finally
			{
				((INeedEngine)this).GetEngine().PopScriptObject();
			}
			return returnValue;
		}

		/// <summary>
		/// Backs echo: turns expr into text by its JScript type and appends it to the buffer in
		/// slot 3 of the calling frame. Strings pass as they are; true becomes "true"; undefined,
		/// null and DBNull become ""; other values, such as the number 3, go through ToString and
		/// give "3".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object @this, VsaEngine v, object expr, bool newLine){
			// The parent of the current top scope is taken to be the frame Where pushed; slot 3
			// there holds the buffer.
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			StringBuilder _echocode = (StringBuilder)((StackFrame)scope).localVars[3];
			// The parent returned here is not used.
			scope.GetParent();
			LateBinding to_string = new LateBinding("ToString");
			LateBinding default_to_string = new LateBinding("ToString");
			// typeof gives the JScript type name that selects the conversion below.
			string typeName = Microsoft.JScript.Typeof.JScriptTypeof(expr);

			if(!string.Equals(typeName, "string"))
			{
				if(string.Equals(typeName, "boolean"))
				{
					// JScript boolean conversion picks the literal text, so a true value yields
					// "true".
					expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? (object)"false" : (object)"true";
				}
				else if(string.Equals(typeName, "datetime"))
				{
					// Dates call ToString late-bound on the boxed value.
					to_string.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = to_string.Call(new object[0], false, false, v);
				}
				else if(string.Equals(typeName, "undefined"))
				{
					expr = "";
				}
				else
				{
					object text;
					// Null and DBNull compare equal here, so both give an empty string instead of
					// a ToString call on nothing.
					if(Microsoft.JScript.Equality.JScriptEquals(expr, (object)System.DBNull.Value))
					{
						text = "";
					}
					else
					{
						default_to_string.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						text = default_to_string.Call(new object[0], false, false, v);
					}
					expr = text;
				}
			}

			// Creates the buffer lazily on the first echo of this Where call.
			if(Microsoft.JScript.Equality.JScriptEquals((object)_echocode, (object)System.DBNull.Value))
			{
				_echocode = new StringBuilder();
			}
			// With newLine the text ends with Environment.NewLine; otherwise
			// StringBuilder.Append(object) appends expr's ToString text.
			if(newLine)
			{
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else
			{
				_echocode.Append(expr);
			}

			// Stores the buffer back into slot 3; without this a newly created buffer would never
			// reach Where.
			scope = v.ScriptObjectStackTop().GetParent();
			((StackFrame)scope).localVars[3] = (object)_echocode;
			scope.GetParent();
		}

		/// <summary>
		/// Backs edvechocode: reads Client, EDVJSData and echo from the caller's frame, calls
		/// edvServer.edvcode and echoes its result. A non-null args value is wrapped in a new
		/// EDVJSData, otherwise the current one is reused. The local result is not assigned after
		/// its null start, so the return value is null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode(object @this, VsaEngine v, object pvar, object args){
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((StackFrame)scope).localVars;
			string result = null;
			Client edvClient;
			EDVJSData edvJSData;
			ScriptFunction echo;
			edvClient = (Client)locals[0];
			edvJSData = (EDVJSData)locals[2];
			// Slot 4 holds the echo function object, which is converted back to a ScriptFunction.
			echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], v);
			scope.GetParent();
			// Writes the read values back before echo runs, so Echo sees the same frame contents.
			scope = v.ScriptObjectStackTop().GetParent();
			locals = ((StackFrame)scope).localVars;
			locals[0] = (object)edvClient;
			locals[2] = (object)edvJSData;
			locals[4] = (object)echo;
			scope.GetParent();
			// echo goes through the late-bound call path so that Echo's own frame handling
			// applies.
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), (object)echo, new object[1]
			{
			    edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData)
			}, false, false, v);
			// Re-reads and rewrites the slots after echo, keeping the frame consistent with what
			// Echo left there.
			scope = v.ScriptObjectStackTop().GetParent();
			locals = ((StackFrame)scope).localVars;
			edvClient = (Client)locals[0];
			edvJSData = (EDVJSData)locals[2];
			echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], v);
			scope.GetParent();
			scope = v.ScriptObjectStackTop().GetParent();
			locals = ((StackFrame)scope).localVars;
			locals[0] = (object)edvClient;
			locals[2] = (object)edvJSData;
			locals[4] = (object)echo;
			scope.GetParent();
			return result;
		}

		/// <summary>
		/// Backs edvechocodelinked: the value of variable pvarlink, as a string, names the target.
		/// psubvar is added only when it is truthy and the name does not already end with it. For
		/// example, value "Foo" with psubvar ".Bar" gives "Foo.Bar", and value "Foo.Bar" stays
		/// "Foo.Bar". The target's code is then echoed.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar){
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((StackFrame)scope).localVars;
			object varName;
			Client edvClient;
			EDVJSData edvJSData;
			ScriptFunction echo;

			edvClient = (Client)locals[0];
			edvJSData = (EDVJSData)locals[2];
			echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], v);
			scope.GetParent();

			LateBinding to_string = new LateBinding("ToString");
			LateBinding ends_with = new LateBinding("EndsWith");

			// Looks up the link variable and prepares a late-bound ToString on its Value.
			to_string.obj = Microsoft.JScript.Convert.ToObject(global::EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);

			varName = to_string.Call(new object[0], false, false, v);

			// JScript truthiness: a null or empty psubvar is false and skips the suffix step.
			if(Microsoft.JScript.Convert.ToBoolean(psubvar, true))
			{
				ends_with.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				if(!Microsoft.JScript.Convert.ToBoolean(ends_with.Call(new object[1]
				{
					psubvar
				}, false, false, v), true))
				{
					// JScript plus on two strings concatenates them.
					varName = global::Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
				}
			}

			// Syncs the slots before echo so Echo reads the current frame.
			scope = v.ScriptObjectStackTop().GetParent();
			locals = ((StackFrame)scope).localVars;
			locals[0] = (object)edvClient;
			locals[2] = (object)edvJSData;
			locals[4] = (object)echo;
			scope.GetParent();

			// Echoes the code of the variable named by the computed name, using the current
			// EDVJSData.
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), (object)echo, new object[1]
			{
			    edvServer.edvcode(varName, edvClient, edvJSData)
			}, false, false, v);

			// Reads the slots back after echo, then writes them again.
			scope = v.ScriptObjectStackTop().GetParent();
			locals = ((StackFrame)scope).localVars;
			edvClient = (Client)locals[0];
			edvJSData = (EDVJSData)locals[2];
			echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], v);
			scope.GetParent();

			scope = v.ScriptObjectStackTop().GetParent();
			locals = ((StackFrame)scope).localVars;
			locals[0] = (object)edvClient;
			locals[2] = (object)edvJSData;
			locals[4] = (object)echo;
			scope.GetParent();
		}

		/// <summary>
		/// Backs edvcodelinked: takes the link variable's value as text, appends psubvar without
		/// checking the ending, and returns edvServer.edvcode for that name. For example, value
		/// "Foo" with psubvar "Bar" gives "FooBar"; a null psubvar adds nothing in C# string
		/// concatenation.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar){
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object result;
			object[] locals = ((StackFrame)scope).localVars;
			Client edvClient;
			EDVJSData edvJSData;
			edvClient = (Client)locals[0];
			edvJSData = (EDVJSData)locals[2];
			scope.GetParent();
			LateBinding to_string = new LateBinding("ToString");
			to_string.obj = Microsoft.JScript.Convert.ToObject(global::EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			result = global::EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(to_string.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
			scope = v.ScriptObjectStackTop().GetParent();
			locals = ((StackFrame)scope).localVars;
			locals[0] = (object)edvClient;
			locals[2] = (object)edvJSData;
			scope.GetParent();
			return result;
		}

		/// <summary>
		/// Backs edvar: with a sender (neither null nor DBNull), the name goes through the sender's
		/// indexer; otherwise edvServer.edvar resolves it with the frame's Client and EDVJSData.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender){
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable result;
			object[] locals = ((StackFrame)scope).localVars;
			Client edvClient;
			EDVJSData edvJSData;
			edvClient = (Client)locals[0];
			edvJSData = (EDVJSData)locals[2];
			scope.GetParent();
			if(!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, null))
			{
				result = edvSender[varName];
			}
			else
			{
				result = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}

			// Writes back the Client and EDVJSData slots read at the start.
			scope = v.ScriptObjectStackTop().GetParent();
			locals = ((StackFrame)scope).localVars;
			locals[0] = (object)edvClient;
			locals[2] = (object)edvJSData;
			scope.GetParent();
			return result;
		}

		/// <summary>
		/// Backs edvarlinked: two lookups, where the first variable's Value as a string is the name
		/// passed to the second. If "link" holds "Target", the result is the variable "Target".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, VsaEngine v, string varLinkName){
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable result;
			object[] locals = ((StackFrame)scope).localVars;
			Client edvClient;
			EDVJSData edvJSData;
			edvClient = (Client)locals[0];
			edvJSData = (EDVJSData)locals[2];

			scope.GetParent();
			LateBinding to_string = new LateBinding("ToString");
			to_string.obj = Microsoft.JScript.Convert.ToObject(global::EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			result = global::EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(to_string.Call(new object[0], false, false, v), true), edvClient, edvJSData);
			scope = v.ScriptObjectStackTop().GetParent();
			locals = ((StackFrame)scope).localVars;
			locals[0] = (object)edvClient;
			locals[2] = (object)edvJSData;
			scope.GetParent();
			return result;
		}

		/// <summary>
		/// Backs edvarvalue: the Value of the variable edvServer.edvar finds for the name.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object @this, VsaEngine v, string varName){
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object result;
			object[] locals = ((StackFrame)scope).localVars;
			Client edvClient;
			EDVJSData edvJSData;
			edvClient = (Client)locals[0];
			edvJSData = (EDVJSData)locals[2];
			scope.GetParent();
			result = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			scope = v.ScriptObjectStackTop().GetParent();
			locals = ((StackFrame)scope).localVars;
			locals[0] = (object)edvClient;
			locals[2] = (object)edvJSData;
			scope.GetParent();
			return result;
		}

		/// <summary>
		/// Backs edvarvalueserialized: reads ValueSerialized, asks its runtime type for IsArray,
		/// and returns DBNull for arrays and the value itself otherwise.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object @this, VsaEngine v, string varName){
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((StackFrame)scope).localVars;
			Client edvClient;
			EDVJSData edvJSData;
			edvClient = (Client)locals[0];
			edvJSData = (EDVJSData)locals[2];
			scope.GetParent();
			LateBinding get_type = new LateBinding("GetType");
			LateBinding is_array = new LateBinding("IsArray");
			object result;
			object value = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;

			get_type.obj = Microsoft.JScript.Convert.ToObject(value, v);
			is_array.obj = Microsoft.JScript.Convert.ToObject(get_type.Call(new object[0], false, false, v), v);
			// GetNonMissingValue reads the IsArray property of the Type obtained above.
			if(Microsoft.JScript.Convert.ToBoolean(is_array.GetNonMissingValue(), true))
				result = System.DBNull.Value;
			else
				result = value;

			scope = v.ScriptObjectStackTop().GetParent();
			locals = ((StackFrame)scope).localVars;
			locals[0] = (object)edvClient;
			locals[2] = (object)edvJSData;
			scope.GetParent();
			return result;
		}

		/// <summary>
		/// Backs edvarname: the same lookup rule as EdvVar, returning only the Name of what it
		/// finds.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender){
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();

			string result;
			object[] locals = ((StackFrame)scope).localVars;
			Client edvClient;
			EDVJSData edvJSData;
			edvClient = (Client)locals[0];
			edvJSData = (EDVJSData)locals[2];
			scope.GetParent();
			if(!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, null))
			{
				result = edvSender[varName].Name;
			}
			else
			{
				result = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}

			scope = v.ScriptObjectStackTop().GetParent();
			locals = ((StackFrame)scope).localVars;
			locals[0] = (object)edvClient;
			locals[2] = (object)edvJSData;
			scope.GetParent();
			return result;
		}

		/// <summary>
		/// Backs edvnew: without newName it returns Variable.FromModel(source). With a name, the
		/// client clones that model variable under the new name. Only slot 0 (the client) is read
		/// from the caller's frame.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, VsaEngine v, object source, string newName){
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable result;
			Client edvClient;
			edvClient = (Client)((StackFrame)scope).localVars[0];
			scope.GetParent();
			// A reference test, so a null name takes the plain model path and an empty string
			// still clones.
			if((object)newName == null)
			{
				result = global::EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				result = edvClient.Clone((EDV.EDVInterfaces.IVariable)global::EDV.EDVServer.Variable.FromModel(source), newName);
			}

			scope = v.ScriptObjectStackTop().GetParent();
			((StackFrame)scope).localVars[0] = (object)edvClient;
			scope.GetParent();
			return result;
		}

		/// <summary>
		/// Backs edvcode: returns edvServer.edvcode for pvar. A non-null args value is wrapped in a
		/// new EDVJSData; otherwise the frame's EDVJSData is reused.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, VsaEngine v, object pvar, object args){
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object result;
			object[] locals = ((StackFrame)scope).localVars;
			Client edvClient;
			EDVJSData edvJSData;
			edvClient = (Client)locals[0];
			edvJSData = (EDVJSData)locals[2];
			scope.GetParent();
			result = global::EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
			scope = v.ScriptObjectStackTop().GetParent();
			locals = ((StackFrame)scope).localVars;
			locals[0] = (object)edvClient;
			locals[2] = (object)edvJSData;
			scope.GetParent();
			return result;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, VsaEngine v, int line, object localValues, object thisObject){
			object msg = null;
			object returnValue = null;
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			string toEval;
			// EDVJSData from the caller's slot 2 supplies the debug id.
			EDVJSData edvJSData = (EDVJSData)((StackFrame)scope).localVars[2];
			scope.GetParent();

			while((toEval = EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value)
				? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null)
				|| Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Before evaluating, writes EDVJSData into the caller's frame and the current
					// values into this function's own slots 0 to 6, so the evaluated text can read
					// them by name.
					scope = v.ScriptObjectStackTop().GetParent();
					((StackFrame)scope).localVars[2] = (object)edvJSData;
					scope.GetParent();
					((StackFrame)v.ScriptObjectStackTop()).localVars[0] = (object)line;
					((StackFrame)v.ScriptObjectStackTop()).localVars[1] = localValues;
					((StackFrame)v.ScriptObjectStackTop()).localVars[2] = thisObject;
					((StackFrame)v.ScriptObjectStackTop()).localVars[3] = (object)toEval;
					((StackFrame)v.ScriptObjectStackTop()).localVars[4] = msg;
					((StackFrame)v.ScriptObjectStackTop()).localVars[5] = returnValue;
					((StackFrame)v.ScriptObjectStackTop()).localVars[6] = (object)edvJSData;
					// Evaluates the text in engine v; anything it throws goes to the catch and the
					// loop continues.
					object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// Reads every slot back, since the evaluated text may have assigned to these
					// names.
					scope = v.ScriptObjectStackTop().GetParent();
					edvJSData = (EDVJSData)((StackFrame)scope).localVars[2];
					scope.GetParent();
					line = (int)Microsoft.JScript.Convert.Coerce2(((StackFrame)v.ScriptObjectStackTop()).localVars[0], System.TypeCode.Int32, false);
					localValues = ((StackFrame)v.ScriptObjectStackTop()).localVars[1];
					thisObject = ((StackFrame)v.ScriptObjectStackTop()).localVars[2];
					toEval = Microsoft.JScript.Convert.ToString(((StackFrame)v.ScriptObjectStackTop()).localVars[3], true);
					msg = ((StackFrame)v.ScriptObjectStackTop()).localVars[4];
					returnValue = ((StackFrame)v.ScriptObjectStackTop()).localVars[5];
					edvJSData = (EDVJSData)((StackFrame)v.ScriptObjectStackTop()).localVars[6];
					// The evaluation result replaces the value just read from slot 1; it is what
					// the next pause reports.
					localValues = evalResult;
				}
				catch(Exception jsError)
				{
					// Converts the thrown exception to its JScript value so its text can be
					// reported.
					msg = Microsoft.JScript.Try.JScriptExceptionValue((object)jsError, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}

			// After the loop ends, copies the final values to both frames for anything that reads
			// them afterwards.
			scope = v.ScriptObjectStackTop().GetParent();
			((StackFrame)scope).localVars[2] = (object)edvJSData;
			scope.GetParent();
			((StackFrame)v.ScriptObjectStackTop()).localVars[0] = (object)line;
			((StackFrame)v.ScriptObjectStackTop()).localVars[1] = localValues;
			((StackFrame)v.ScriptObjectStackTop()).localVars[2] = thisObject;
			((StackFrame)v.ScriptObjectStackTop()).localVars[3] = (object)toEval;
			((StackFrame)v.ScriptObjectStackTop()).localVars[4] = msg;
			((StackFrame)v.ScriptObjectStackTop()).localVars[5] = returnValue;
			((StackFrame)v.ScriptObjectStackTop()).localVars[6] = (object)edvJSData;
		}
	}
}
