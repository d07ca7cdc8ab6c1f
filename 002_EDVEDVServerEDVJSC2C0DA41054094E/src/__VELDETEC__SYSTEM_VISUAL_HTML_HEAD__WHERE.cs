/*
 * Evaluates the script expression echo(edv["{WEB}"].HEAD.Where(edvSender)) for a sender variable
 * and returns the echoed text as a string. The entry point is Where. It pushes a JScript stack
 * frame, fills its numbered slots with the arguments and with one script function per helper, and
 * then makes late-bound calls through that frame. Each static helper reaches Where's frame through
 * the parent of the top script object. It reads its inputs from fixed slots (0 client, 2 script
 * data, 3 output builder, 4 echo) and writes them back, so the slot numbers must stay aligned with
 * the table in Where. Output builds up in the builder kept in slot 3, which echo creates on first
 * use.
 */
using System;
using EDV.EDVServer.EDVJSC;
using Microsoft;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using Convert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Serializable script-backed object derived from JSCVariable; an instance attaches itself to a
	/// variable's parent and answers Where by running the script held in _edvjsc_source.
	/// </summary>
	[Serializable]
	public class __VELDETEC__SYSTEM_VISUAL_HTML_HEAD__WHERE : JSCVariable
	{
		/// <summary>
		/// Script text whose behaviour Where carries out: look up "{WEB}" through edv, take its
		/// HEAD member, call Where on it with the sender, and echo the result.
		/// </summary>
		public static object _edvjsc_source = "echo(edv[\"{WEB}\"].HEAD.Where(edvSender));";
		public const double _edvjsc_time = 1.8331867016685916e+21;
		public static int _edvjsc_line = 2194;
		private void __ctor() 
		{
		}

		/// <summary>
		/// Binds this script object to the parent of the given variable rather than to the variable
		/// itself; the edvClient argument is not used here.
		/// </summary>
		public __VELDETEC__SYSTEM_VISUAL_HTML_HEAD__WHERE(Variable v, Client edvClient)
		{
			__ctor();
			{	
				// Stores v's parent as the base object that this instance represents.
				base.me=(Variable)v.Parent;
				// When the parent compares equal to DBNull.Value under JScript equality (as null
				// does), the constructor stops here and no jscObject link is made.
				if (Equality.JScriptEquals(me, DBNull.Value)) return;
				// Registers this instance on the parent, so the parent's jscObject refers back to
				// the object that carries the Where script.
				base.me.jscObject=this;
				
			}
		}

		/// <summary>
		/// Runs the script for one call: it builds a frame of 19 slots, evaluates
		/// edv["{WEB}"].HEAD.Where(edvSender), echoes the result and returns the echoed text, or
		/// DBNull.Value when no builder is present; the finally block pops the frame on every exit
		/// path, including exceptions.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
			// Slot numbers here are the contract with every nested helper below, for example 0
			// edvClient, 2 edvJSData, 3 _echocode and 4 echo; reordering this table without
			// changing the helpers' indices would make them read the wrong values.
			StackFrame.PushStackFrameForMethod(
				this,
				new JSLocalField[] {
					new JSLocalField("edvClient", typeof(Client).TypeHandle, (int)0),
					new JSLocalField("edvSender", typeof(Variable).TypeHandle, (int)1),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, (int)2),
					new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, (int)3),
					new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, (int)4),
					new JSLocalField("edvechocode", typeof(ScriptFunction).TypeHandle, (int)5),
					new JSLocalField("edvechocodelinked", typeof(ScriptFunction).TypeHandle, (int)6),
					new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, (int)7),
					new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, (int)8),
					new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, (int)9),
					new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, (int)10),
					new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, (int)11),
					new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, (int)12),
					new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, (int)13),
					new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, (int)14),
					new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, (int)15),
					new JSLocalField("session", typeof(System.Object).TypeHandle, (int)16),
					new JSLocalField("arguments", typeof(System.Object).TypeHandle, (int)17),
					new JSLocalField("return value", typeof(Object).TypeHandle, (int)18)
				}, ((INeedEngine)this).GetEngine());
			// Declared outside the try so that the builder filled by echo can be returned; echo
			// only reaches it through frame slot 3, so it is read back from the frame after each
			// call.
			System.Text.StringBuilder _echocode;
			try
			{
				// Wraps the static echo method of this class as a script function whose local
				// layout has the output builder at index 3; the other declarations below follow
				// the same pattern, one per static helper.
				ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_HTML_HEAD__WHERE).TypeHandle, "echo", "echo", new String[] {"expr", "newLine"}, new JSLocalField[] {
					new JSLocalField("expr", typeof(Object).TypeHandle, (int)0),
					new JSLocalField("newLine", typeof(bool).TypeHandle, (int)1),
					new JSLocalField("return value", typeof(Object).TypeHandle, (int)2),
					new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, (int)3)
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
			}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvechocode", "edvechocode", new String[] {"pvar", "args"}, new JSLocalField[] {
					new JSLocalField("pvar", typeof(Object).TypeHandle, (int)0),
					new JSLocalField("args", typeof(Object).TypeHandle, (int)1),
					new JSLocalField("return value", typeof(String).TypeHandle, (int)2),
					new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, (int)3),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, (int)4),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, (int)5)
				}, false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new String[] {"pvarlink", "psubvar"}, new JSLocalField[] {
					new JSLocalField("pvarlink", typeof(System.String).TypeHandle, (int)0),
					new JSLocalField("psubvar", typeof(System.String).TypeHandle, (int)1),
					new JSLocalField("varName", typeof(object).TypeHandle, (int)2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, (int)3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, (int)4),
					new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, (int)5)
				}, false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new String[] {"pvarlink", "psubvar"}, new JSLocalField[] {
					new JSLocalField("pvarlink", typeof(System.String).TypeHandle, (int)0),
					new JSLocalField("psubvar", typeof(System.String).TypeHandle, (int)1),
					new JSLocalField("return value", typeof(Object).TypeHandle, (int)2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, (int)3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, (int)4)
				}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvar", "edvar", new String[] {"varName", "edvSender"}, new JSLocalField[] {
					new JSLocalField("varName", typeof(System.String).TypeHandle, (int)0),
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, (int)1),
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, (int)2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, (int)3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, (int)4)
				}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new String[] {"varLinkName"}, new JSLocalField[] {
					new JSLocalField("varLinkName", typeof(System.String).TypeHandle, (int)0),
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, (int)1),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, (int)2),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, (int)3)
				}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new String[] {"varName"}, new JSLocalField[] {
					new JSLocalField("varName", typeof(System.String).TypeHandle, (int)0),
					new JSLocalField("return value", typeof(Object).TypeHandle, (int)1),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, (int)2),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, (int)3)
				}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new String[] {"varName"}, new JSLocalField[] {
					new JSLocalField("varName", typeof(System.String).TypeHandle, (int)0),
					new JSLocalField("value", typeof(Object).TypeHandle, (int)1),
					new JSLocalField("return value", typeof(Object).TypeHandle, (int)2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, (int)3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, (int)4)
				}, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarname", "edvarname", new String[] {"varName", "edvSender"}, new JSLocalField[] {
					new JSLocalField("varName", typeof(System.String).TypeHandle, (int)0),
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, (int)1),
					new JSLocalField("return value", typeof(System.String).TypeHandle, (int)2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, (int)3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, (int)4)
				}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvnew", "edvnew", new String[] {"source", "newName"}, new JSLocalField[] {
					new JSLocalField("source", typeof(Object).TypeHandle, (int)0),
					new JSLocalField("newName", typeof(System.String).TypeHandle, (int)1),
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, (int)2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, (int)3)
				}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvcode", "edvcode", new String[] {"pvar", "args"}, new JSLocalField[] {
					new JSLocalField("pvar", typeof(Object).TypeHandle, (int)0),
					new JSLocalField("args", typeof(Object).TypeHandle, (int)1),
					new JSLocalField("return value", typeof(Object).TypeHandle, (int)2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, (int)3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, (int)4)
				}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new String[] {"line", "localValues", "thisObject"}, new JSLocalField[] {
					new JSLocalField("line", typeof(int).TypeHandle, (int)0),
					new JSLocalField("localValues", typeof(Object).TypeHandle, (int)1),
					new JSLocalField("thisObject", typeof(Object).TypeHandle, (int)2),
					new JSLocalField("toEval", typeof(System.String).TypeHandle, (int)3),
					new JSLocalField("msg:29", typeof(object).TypeHandle, (int)4),
					new JSLocalField("return value", typeof(Object).TypeHandle, (int)5),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, (int)6)
				}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, ((INeedEngine)this).GetEngine());
				Object session;
				Object arguments;
				// Late-bound member names used for the chain edv["{WEB}"].HEAD.Where(...); the
				// HEAD binding is resolved first and its value becomes the target of the Where
				// binding.
				LateBinding __trl___jsblv__trl_callee11 = new LateBinding("HEAD");
				LateBinding __trl___jsblv__trl_callee10 = new LateBinding("Where");
				// Starts with no builder, so when no echo call produces output the frame holds
				// null in slot 3.
				_echocode = null;
				// When there is a client, session is its jsObject; a client that compares equal to
				// DBNull.Value gives null.
				session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (Object)edvClient.jsObject : null;
				// arguments comes from the script data's Arguments, or is null when there is none;
				// the block that follows copies slots 0 through 17 into the frame so nested
				// functions, which read the frame by index, see the current values.
				arguments = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? ((Object)edvJSData.Arguments) : null;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = _echocode;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = echo;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = edvechocode;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = edvechocodelinked;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = edvcodelinked;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = edvar;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = edvarlinked;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = edvarvalue;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = edvarvalueserialized;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = edvarname;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = edvnew;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = edvcode;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15] = edvDebugPause;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16] = session;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17] = arguments;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18] = null;
				// The default this object of the frame just filled; echo is later invoked with it
				// as its this argument.
				object thisob = ((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject();
				// The callee and argument array for the final echo(...) call are prepared before
				// the inner expression is evaluated.
				ScriptFunction __trf___jsfun_callee = echo;
				object[] __trl___jsarr_arr = new object[1];
				// return_args and __trl___jsarr_arr are the same array, so storing into
				// return_args fills the arguments passed to echo.
				object[] return_args = __trl___jsarr_arr;
				int __trl___jsloc_idx = (int)0;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = _echocode;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = echo;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = edvechocode;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = edvechocodelinked;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = edvcodelinked;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = edvar;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = edvarlinked;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = edvarvalue;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = edvarvalueserialized;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = edvarname;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = edvnew;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = edvcode;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15] = edvDebugPause;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16] = session;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17] = arguments;
				// prop and ob are one LateBinding instance, as are prop0 and ob0, so setting .obj
				// on one sets the target used by the other.
				LateBinding prop = __trl___jsblv__trl_callee10;
				LateBinding ob = __trl___jsblv__trl_callee10;
				LateBinding prop0 = __trl___jsblv__trl_callee11;
				LateBinding ob0 = __trl___jsblv__trl_callee11;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = _echocode;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = echo;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = edvechocode;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = edvechocodelinked;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = edvcodelinked;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = edvar;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = edvarlinked;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = edvarvalue;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = edvarvalueserialized;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = edvarname;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = edvnew;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = edvcode;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15] = edvDebugPause;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16] = session;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17] = arguments;
				// Evaluates edv["{WEB}"] with bracket indexing on the shared JSCVariable.edv
				// value, using the frame's default this object.
				object webVariable = LateBinding.CallValue(
					((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),
					(JSCVariable.edv),
					new object[] {
						"{WEB}"
					}, false, true, ((INeedEngine)this).GetEngine());
				// Reads the locals back from the frame after the call, because a script call may
				// have replaced slot values; the same read-back follows each later call.
				edvClient = (Client)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0];
				edvSender = (Variable)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1];
				edvJSData = (EDVJSData)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2];
				_echocode = (System.Text.StringBuilder)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3];
				session = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16];
				arguments = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17];
				// Makes the "{WEB}" result the object whose HEAD member is read.
				ob0.obj = Convert.ToObject(webVariable, ((INeedEngine)this).GetEngine());
				// Reads HEAD, failing if the member is missing, and makes its value the target of
				// the Where binding.
				ob.obj = Convert.ToObject(prop0.GetNonMissingValue(), ((INeedEngine)this).GetEngine());
				// Calls HEAD.Where with the sender as its only argument; expr holds whatever it
				// returns.
				object expr = prop.Call(new object[] {
					edvSender
				}, false, false, ((INeedEngine)this).GetEngine());
				edvClient = (Client)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0];
				edvSender = (Variable)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1];
				edvJSData = (EDVJSData)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2];
				_echocode = (System.Text.StringBuilder)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3];
				session = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16];
				arguments = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17];
				// Index 0 of the array shared with __trl___jsarr_arr, so echo receives expr as its
				// first argument.
				return_args[__trl___jsloc_idx] = expr;
				// Calls echo without a newLine argument, so the value is appended with Append
				// rather than AppendLine.
				LateBinding.CallValue(
					thisob,
					__trf___jsfun_callee,
					__trl___jsarr_arr, false, false, ((INeedEngine)this).GetEngine());
				edvClient = (Client)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0];
				edvSender = (Variable)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1];
				edvJSData = (EDVJSData)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2];
				// This is the point at which a builder created by echo reaches this method,
				// through frame slot 3.
				_echocode = (System.Text.StringBuilder)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3];
				session = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16];
				arguments = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17];
				// A builder left null (no echo output) compares equal to DBNull.Value under
				// JScript equality and leads to the else branch.
				if (!Equality.JScriptEquals(_echocode, DBNull.Value))
				{
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = _echocode;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = echo;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = edvechocode;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = edvechocodelinked;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = edvcodelinked;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = edvar;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = edvarlinked;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = edvarvalue;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = edvarvalueserialized;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = edvarname;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = edvnew;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = edvcode;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15] = edvDebugPause;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16] = session;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17] = arguments;
					// The accumulated text becomes the return value; for example, a Where result
					// of 42 is echoed as "42" and returned as "42".
					string __trl___jsvar_ret = _echocode.ToString();
					edvClient = (Client)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0];
					edvSender = (Variable)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1];
					edvJSData = (EDVJSData)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2];
					_echocode = (System.Text.StringBuilder)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3];
					session = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16];
					arguments = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17];
					return __trl___jsvar_ret;
				}
				else
				{
					// Returned when no builder exists in slot 3.
					return DBNull.Value;
				}
			}
			finally { ((INeedEngine)this).GetEngine().PopScriptObject(); }
		}

		/// <summary>
		/// Converts expr to text and appends it to the builder kept in slot 3 of the enclosing
		/// frame, creating the builder on first use and storing it back so later calls and Where
		/// see it.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void echo(object @this, Microsoft.JScript.Vsa.VsaEngine __engine, object expr, bool newLine)
		{
			// The parent of the top script object is the enclosing frame of Where, whose slot 3
			// holds the builder.
			ScriptObject __me1 = __engine.ScriptObjectStackTop().GetParent();
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder)((StackFrame)__me1).localVars[3];
			__me1.GetParent();

			LateBinding __trl___jsblv__trl_callee13 = new LateBinding("ToString");
			LateBinding __trl___jsblv__trl_callee12 = new LateBinding("ToString");
			// Chooses the text by JScript type: strings are kept as they are, booleans become
			// "true" or "false", and undefined becomes an empty string.
			switch(Typeof.JScriptTypeof(expr)) {
				case "string":
					break;
				case "boolean":
					expr=Convert.ToBoolean(expr, true) ? "true" : "false";
					break;
				// Date values are converted through a late-bound ToString call.
				case "datetime":
					__trl___jsblv__trl_callee13.obj = Convert.ToObject(expr , __engine);
					expr = __trl___jsblv__trl_callee13.Call(new Object[] {
					}, false, false, __engine);
					break;
				case "undefined":
					expr="";
					break;
				// Null and DBNull compare equal to DBNull.Value under JScript equality and give an
				// empty string; any other value is converted with a late-bound ToString.
				default:
					if (Equality.JScriptEquals(expr, DBNull.Value))
					{
						expr = "";
					}
					else
					{
						__trl___jsblv__trl_callee12.obj = Convert.ToObject(expr , __engine);
						expr = __trl___jsblv__trl_callee12.Call(new Object[] {
						}, false, false, __engine);
					}
					break;
			}
			// Creates the builder when slot 3 was still null, so the first echo of a call starts a
			// new buffer.
			if (Equality.JScriptEquals(_echocode, DBNull.Value))
			{
				_echocode = new System.Text.StringBuilder();
			}

			// With newLine set, the text is converted and written followed by a line terminator;
			// for example, echo("a", true) then echo("b", false) leaves "a", a line break, then
			// "b".
			if(newLine){
				_echocode.AppendLine(Convert.ToString(expr, true));
			}
			else{
				// Without newLine, the object is appended with no terminator.
				_echocode.Append(expr);
			}

			// Stores the builder into slot 3 of the enclosing frame; Where reads its result from
			// that slot.
			ScriptObject scope = __engine.ScriptObjectStackTop().GetParent();
			((StackFrame)scope).localVars[3] = _echocode;
			scope.GetParent();
		}

		/// <summary>
		/// Runs edvServer.edvcode for pvar and echoes its result into the shared builder; the
		/// output goes through echo, while the returned string is the default value set at the
		/// start.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static String edvechocode(object @this, Microsoft.JScript.Vsa.VsaEngine __engine, object pvar, object args)
		{
			// Loads the client, script data and echo function from slots 0, 2 and 4 of Where's
			// frame.
			ScriptObject __me0 = __engine.ScriptObjectStackTop().GetParent();
			object[] __trl___jsloc = ((StackFrame)__me0).localVars;
			string __trl___jsall_ret = default(string);
			Microsoft.JScript.ScriptFunction echo;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__trl___jsloc[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__trl___jsloc[2];
			echo = (Microsoft.JScript.ScriptFunction)Convert.ToObject2(__trl___jsloc[4], __engine);
			__me0.GetParent();

			// Writes the same three values back before the script call, so echo sees the current
			// frame contents.
			ScriptObject __me1 = __engine.ScriptObjectStackTop().GetParent();
			object[] __trl___jsloc0 = ((StackFrame)__me1).localVars;
			__trl___jsloc0[0] = edvClient;
			__trl___jsloc0[2] = edvJSData;
			__trl___jsloc0[4] = echo;
			__me1.GetParent();

			// When args is non-null it is wrapped in a new EDVJSData for this call; otherwise the
			// caller's script data is passed on.
			LateBinding.CallValue(
			    ((IActivationObject)__engine.ScriptObjectStackTop()).GetDefaultThisObject(),
			    (echo),
			    new object[] {
			        EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)
			    }, false, false, __engine);
			// Reloads slots 0, 2 and 4 after the call and writes them back again.
			ScriptObject __me3 = __engine.ScriptObjectStackTop().GetParent();
			object[] __trl___jsloc2 = ((StackFrame)__me3).localVars;
			edvClient = (EDV.EDVServer.Client)__trl___jsloc2[0];
			edvJSData = (EDV.EDVServer.EDVJSData)__trl___jsloc2[2];
			echo = (Microsoft.JScript.ScriptFunction)Convert.ToObject2(__trl___jsloc2[4], __engine);
			__me3.GetParent();

			ScriptObject scope0 = __engine.ScriptObjectStackTop().GetParent();
			object[] __trl___jsloc3 = ((StackFrame)scope0).localVars;
			__trl___jsloc3[0] = edvClient;
			__trl___jsloc3[2] = edvJSData;
			__trl___jsloc3[4] = echo;
			scope0.GetParent();
			return __trl___jsall_ret;
		}

		/// <summary>
		/// Takes the value of the variable named by pvarlink as a variable name, optionally
		/// completes it with psubvar, runs edvcode on that name and echoes the result.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void edvechocodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine __engine, String pvarlink, String psubvar)
		{
			ScriptObject __me1 = __engine.ScriptObjectStackTop().GetParent();
			object[] __trl___jsloc = ((StackFrame)__me1).localVars;
			object varName;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__trl___jsloc[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__trl___jsloc[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Convert.ToObject2(__trl___jsloc[4], __engine);
			__me1.GetParent();

			LateBinding __trl___jsblv__trl_callee18 = new LateBinding("ToString");
			LateBinding __trl___jsblv__trl_callee16 = new LateBinding("EndsWith");
			// Reads the linked variable's Value and converts it to text with a late-bound
			// ToString; this value is the name used below.
			__trl___jsblv__trl_callee18.obj = Convert.ToObject(
			    EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value , __engine);
			varName = __trl___jsblv__trl_callee18.Call(new object[] {
			}, false, false, __engine);
			// psubvar is only applied when it is truthy, so null or an empty string leaves the
			// name unchanged.
			if(Convert.ToBoolean(psubvar, true)) {
				__trl___jsblv__trl_callee16.obj = Convert.ToObject(varName , __engine);
				// Appends psubvar only when the name does not already end with it; for example,
				// "Page" with ".Title" gives "Page.Title", while "Page.Title" with ".Title" stays
				// "Page.Title".
				if (!Convert.ToBoolean(__trl___jsblv__trl_callee16.Call(new object[]{
				                psubvar}, false, false, __engine), true)) varName = Convert.ToString(varName, true) + psubvar;
			}

			// Writes the locals back to the frame before echo is called.
			ScriptObject __me3 = __engine.ScriptObjectStackTop().GetParent();
			object[] __trl___jsloc0 = ((StackFrame)__me3).localVars;
			__trl___jsloc0[0] = edvClient;
			__trl___jsloc0[2] = edvJSData;
			__trl___jsloc0[4] = echo;
			__me3.GetParent();

			// Resolves code for the built name with the caller's script data and passes it to
			// echo.
			LateBinding.CallValue(
			    ((IActivationObject)__engine.ScriptObjectStackTop()).GetDefaultThisObject(),
			    (echo),
			    new object[] {
			        EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)
			    }, false, false, __engine);
			ScriptObject __me5 = __engine.ScriptObjectStackTop().GetParent();
			object[] __trl___jsloc1 = ((StackFrame)__me5).localVars;
			edvClient = (EDV.EDVServer.Client)__trl___jsloc1[0];
			edvJSData = (EDV.EDVServer.EDVJSData)__trl___jsloc1[2];
			echo = (Microsoft.JScript.ScriptFunction)Convert.ToObject2(__trl___jsloc1[4], __engine);
			__me5.GetParent();

			ScriptObject scope = __engine.ScriptObjectStackTop().GetParent();
			object[] __trl___jsloc2 = ((StackFrame)scope).localVars;
			__trl___jsloc2[0] = edvClient;
			__trl___jsloc2[2] = edvJSData;
			__trl___jsloc2[4] = echo;
			scope.GetParent();
		}

		/// <summary>
		/// Like edvechocodelinked, but it returns the edvcode result instead of echoing it.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine __engine, String pvarlink, String psubvar)
		{
			ScriptObject __me0 = __engine.ScriptObjectStackTop().GetParent();
			object[] __trl___jsloc = ((StackFrame)__me0).localVars;
			object __trl___jsall_ret;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__trl___jsloc[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__trl___jsloc[2];
			__me0.GetParent();

			LateBinding __trl___jsblv__trl_callee19 = new LateBinding("ToString");
			__trl___jsblv__trl_callee19.obj = Convert.ToObject(
			    EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value , __engine);
			// Appends psubvar with no suffix check; for example, a linked value "Page" with
			// psubvar ".Title" asks for "Page.Title" even if the value already ends in ".Title",
			// and a null psubvar adds nothing under C# string concatenation.
			__trl___jsall_ret = EDV.EDVServer.edvServer.edvcode(
			                        Convert.ToString(__trl___jsblv__trl_callee19.Call(new object[] {
			                }, false, false, __engine), true) + psubvar, edvClient, edvJSData);
			ScriptObject scope = __engine.ScriptObjectStackTop().GetParent();
			object[] __trl___jsloc0 = ((StackFrame)scope).localVars;
			__trl___jsloc0[0] = edvClient;
			__trl___jsloc0[2] = edvJSData;
			scope.GetParent();
			return __trl___jsall_ret;
		}

		/// <summary>
		/// Looks up a variable by name, scoped to the sender when one is given and otherwise
		/// through edvServer with the frame's client and script data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine __engine, String varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject __me1 = __engine.ScriptObjectStackTop().GetParent();
			object[] __trl___jsloc = ((StackFrame)__me1).localVars;
			EDV.EDVInterfaces.IVariable __trl___jsall_ret;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__trl___jsloc[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__trl___jsloc[2];
			__me1.GetParent();

			// A sender that compares unequal to null uses its indexer, so the name is resolved
			// relative to that sender.
			if (!Equality.JScriptEquals(edvSender, null))
			{
				__trl___jsall_ret = edvSender[varName];
			}
			else
			{
				__trl___jsall_ret = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}

			ScriptObject __me2 = __engine.ScriptObjectStackTop().GetParent();
			object[] __trl___jsloc0 = ((StackFrame)__me2).localVars;
			__trl___jsloc0[0] = edvClient;
			__trl___jsloc0[2] = edvJSData;
			__me2.GetParent();
			return __trl___jsall_ret;
		}

		/// <summary>
		/// Follows one level of indirection: the Value of the variable named varLinkName, turned
		/// into text, is the name of the variable returned.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine __engine, String varLinkName)
		{
			ScriptObject __me1 = __engine.ScriptObjectStackTop().GetParent();
			object[] __trl___jsloc = ((StackFrame)__me1).localVars;
			EDV.EDVInterfaces.IVariable __trl___jsall_ret;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__trl___jsloc[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__trl___jsloc[2];
			__me1.GetParent();

			LateBinding __trl___jsblv__trl_callee20 = new LateBinding("ToString");
			__trl___jsblv__trl_callee20.obj = Convert.ToObject(
			    EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value , __engine);
			// Example: when variable "Link" has Value "Target", edvarlinked("Link") returns the
			// variable "Target".
			__trl___jsall_ret = EDV.EDVServer.edvServer.edvar(Convert.ToString(__trl___jsblv__trl_callee20.Call(new object[] {
			                }, false, false, __engine), true), edvClient, edvJSData);
			ScriptObject __me6 = __engine.ScriptObjectStackTop().GetParent();
			object[] __trl___jsloc0 = ((StackFrame)__me6).localVars;
			__trl___jsloc0[0] = edvClient;
			__trl___jsloc0[2] = edvJSData;
			__me6.GetParent();
			return __trl___jsall_ret;
		}

		/// <summary>
		/// Returns the Value of the named variable, looked up with the frame's client and script
		/// data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine __engine, String varName)
		{
			ScriptObject __me1 = __engine.ScriptObjectStackTop().GetParent();
			object[] __trl___jsloc = ((StackFrame)__me1).localVars;
			object __trl___jsall_ret;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__trl___jsloc[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__trl___jsloc[2];
			__me1.GetParent();

			__trl___jsall_ret = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			ScriptObject __me2 = __engine.ScriptObjectStackTop().GetParent();
			object[] __trl___jsloc0 = ((StackFrame)__me2).localVars;
			__trl___jsloc0[0] = edvClient;
			__trl___jsloc0[2] = edvJSData;
			__me2.GetParent();
			return __trl___jsall_ret;
		}

		/// <summary>
		/// Returns the named variable's ValueSerialized, except that an array value yields
		/// DBNull.Value instead.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine __engine, String varName)
		{
			ScriptObject __me2 = __engine.ScriptObjectStackTop().GetParent();
			object[] __trl___jsloc = ((StackFrame)__me2).localVars;
			object __trl___jsall_ret, value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__trl___jsloc[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__trl___jsloc[2];
			__me2.GetParent();

			LateBinding getTypeBinding = new LateBinding("GetType");
			LateBinding isArrayBinding = new LateBinding("IsArray");
			// The lookup result is not checked before use; GetType is then called on it through
			// late binding.
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			// isArrayProp and isArrayObj are the same binding, so the type set as isArrayObj's
			// target is the one whose IsArray is read.
			LateBinding isArrayProp = isArrayBinding;
			LateBinding isArrayObj = isArrayBinding;
			getTypeBinding.obj = Convert.ToObject(value , __engine);
			isArrayObj.obj = Convert.ToObject(getTypeBinding.Call(new object[] {
			        }, false, false, __engine), __engine);
			// IsArray must resolve to a value; a true result swaps the value for DBNull.Value.
			if(Convert.ToBoolean(isArrayProp.GetNonMissingValue(), true))
				__trl___jsall_ret = DBNull.Value;
			else __trl___jsall_ret = value;
			ScriptObject __me5 = __engine.ScriptObjectStackTop().GetParent();
			object[] __trl___jsloc0 = ((StackFrame)__me5).localVars;
			__trl___jsloc0[0] = edvClient;
			__trl___jsloc0[2] = edvJSData;
			__me5.GetParent();
			return __trl___jsall_ret;
		}

		/// <summary>
		/// Returns the Name of the variable found by the same rule as edvar: the sender's indexer
		/// when a sender is given, otherwise edvServer.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine __engine, String varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject __me1 = __engine.ScriptObjectStackTop().GetParent();
			object[] __trl___jsloc = ((StackFrame)__me1).localVars;
			string __trl___jsall_ret;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__trl___jsloc[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__trl___jsloc[2];
			__me1.GetParent();

			if (!Equality.JScriptEquals(edvSender, null))
			{
				__trl___jsall_ret = edvSender[varName].Name;
			}
			else
			{
				__trl___jsall_ret = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}

			ScriptObject __me2 = __engine.ScriptObjectStackTop().GetParent();
			object[] __trl___jsloc0 = ((StackFrame)__me2).localVars;
			__trl___jsloc0[0] = edvClient;
			__trl___jsloc0[2] = edvJSData;
			__me2.GetParent();
			return __trl___jsall_ret;
		}

		/// <summary>
		/// Builds a variable from source through Variable.FromModel and, when newName is given,
		/// clones it under that name through the frame's client.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine __engine, Object source, String newName)
		{
			ScriptObject __me0 = __engine.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable __trl___jsall_ret;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)__me0).localVars[0];
			__me0.GetParent();

			// A null newName returns the variable from the model directly, without going through
			// the client.
			if (newName == null)
			{
				__trl___jsall_ret = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				__trl___jsall_ret = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}

			ScriptObject scope = __engine.ScriptObjectStackTop().GetParent();
			((StackFrame)scope).localVars[0] = edvClient;
			scope.GetParent();
			return __trl___jsall_ret;
		}

		/// <summary>
		/// Calls edvServer.edvcode for pvar with the frame's client, passing script data built from
		/// args when args is non-null, and otherwise the caller's script data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine __engine, object pvar, object args)
		{
			ScriptObject __me1 = __engine.ScriptObjectStackTop().GetParent();
			object[] __trl___jsloc = ((StackFrame)__me1).localVars;
			object __trl___jsall_ret;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__trl___jsloc[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__trl___jsloc[2];
			__me1.GetParent();

			// Example: edvcode(x) uses the caller's EDVJSData, while edvcode(x, a) uses a new
			// EDVJSData built from a.
			__trl___jsall_ret = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			ScriptObject __me2 = __engine.ScriptObjectStackTop().GetParent();
			object[] __trl___jsloc0 = ((StackFrame)__me2).localVars;
			__trl___jsloc0[0] = edvClient;
			__trl___jsloc0[2] = edvJSData;
			__me2.GetParent();
			return __trl___jsall_ret;
		}

		/// <summary>
		/// Pauses in the debugger and evaluates each string it hands back, until EDVDebug.Pause
		/// returns null; the result of each evaluation, or an error text, becomes localValues for
		/// the next pause.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine __engine, int line, object localValues, object thisObject)
		{
			object msg = null, returnValue = null;
			ScriptObject __me2 = __engine.ScriptObjectStackTop().GetParent();
			string toEval;
			// Only slot 2, the script data, is taken from the enclosing frame; its edvDebugId
			// identifies the debug session.
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)__me2).localVars[2];
			__me2.GetParent();

			// Passes debug id 0 when there is no script data, and falls back to this function's
			// own this when thisObject is null or DBNull.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Before each evaluation the enclosing frame receives the current script data,
					// and this function's own frame is filled in the order line, localValues,
					// thisObject, toEval, msg, return value, edvJSData.
					ScriptObject __me4 = __engine.ScriptObjectStackTop().GetParent();
					((StackFrame)__me4).localVars[2] = edvJSData;
					__me4.GetParent();
					// The top of the stack here is this function's own frame, which is the scope
					// that eval sees.
					object[] frameVars = ((StackFrame)__engine.ScriptObjectStackTop()).localVars;
					frameVars[0] = line;
					frameVars[1] = localValues;
					frameVars[2] = thisObject;
					frameVars[3] = toEval;
					frameVars[4] = msg;
					frameVars[5] = returnValue;
					frameVars[6] = edvJSData;
					// Runs the string as JScript in the current engine scope; the code can read
					// and change the slots just written.
					object evalResult = Eval.JScriptEvaluate(toEval, __engine);
					ScriptObject __me5 = __engine.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)__me5).localVars[2];
					__me5.GetParent();
					// Reads the slots back, because the evaluated code may have assigned to line,
					// thisObject or the other locals.
					frameVars = ((StackFrame)__engine.ScriptObjectStackTop()).localVars;
					line = (int)Convert.Coerce2(frameVars[0], TypeCode.Int32, false);
					localValues = frameVars[1];
					thisObject = frameVars[2];
					toEval = Convert.ToString(frameVars[3], true);
					msg = frameVars[4];
					returnValue = frameVars[5];
					edvJSData = (EDV.EDVServer.EDVJSData)frameVars[6];
					// Overrides the value read back from slot 1, so the next Pause receives the
					// evaluation result.
					localValues = evalResult;
				}
				catch (Exception e)
				{
					// Any exception becomes its JScript value; the next Pause then receives "Error
					// : " followed by that value's text, and the loop continues.
					msg = Try.JScriptExceptionValue(e, __engine);
					localValues = "Error : " + Convert.ToString(msg, true);
				}
			}
			// After the loop ends, the script data is stored back into the enclosing frame.
			ScriptObject __me11 = __engine.ScriptObjectStackTop().GetParent();
			((StackFrame)__me11).localVars[2] = edvJSData;
			__me11.GetParent();

			// Copies the final local values into this function's frame in the same slot order used
			// inside the loop.
			object[] finalVars = ((StackFrame)__engine.ScriptObjectStackTop()).localVars;
			finalVars[0] = line;
			finalVars[1] = localValues;
			finalVars[2] = thisObject;
			finalVars[3] = toEval;
			finalVars[4] = msg;
			finalVars[5] = returnValue;
			finalVars[6] = edvJSData;
		}
	}

}
