/*
 * Runs a change handler for one server variable: when .{VELDETEC}.SYNCHRO.DATASOURCE.TEST reports
 * Changing, ValueFromScript reads the Value of .{VELDETEC}.SYNCHRO.DATASOURCE, wraps it in an
 * edvData, runs a query and stores the result as text in JSCVariable.edvInfo. ValueFromScript
 * pushes a JScript stack frame with 17 local slots and builds the helper script functions (edvar,
 * edvcode, edvDebugPause and others), each bound to one of the static Edv* methods. It pops the
 * frame in a finally block. Around every script call it copies its C# locals into the frame's
 * localVars and reads them back afterwards. The static helpers get the caller's client and
 * EDVJSData from slots 0 and 2 of that frame and write them back before returning.
 */
using System;
using Microsoft.JScript;
using EDV;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using Convert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Instances can be serialized with the runtime serializer, so any field added to this class
	/// must itself be serializable.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__SYNCHRO_DATASOURCE_TEST_ONCHANGING : JSCVariable
	{
		/// <summary>
		/// JScript text of the handler; ValueFromScript carries out the same steps directly in C#,
		/// so an edit here must be matched there for the two to agree.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYNCHRO.DATASOURCE.TEST\").Changing) {\r\n\tvar ds = edvar(\".{VELDETEC}.SYNCHRO.DATASOURCE\").Value;\r\n\tvar cx = new edvData(ds);\r\n\tedvInfo = cx.select(\"SELECT 1 FROM Cépage WHERE 1=0\");\r\n}\r\n";
		
		/// <summary>
		/// Declared const, unlike its static neighbours, so its value is fixed at build time and
		/// cannot be reassigned at run time.
		/// </summary>
		public const double _edvjsc_time = 1.8331867016680904E+21;
		
		public static int _edvjsc_line = 54872;
		
		/// <summary>
		/// Called first by the constructor; its body is empty, so it adds no setup.
		/// </summary>
		void Initialize()
		{
		}
		
		/// <summary>
		/// Ties the handler to its Variable by storing v in the inherited field me and, unless v is
		/// JScript-equal to DBNull.Value, setting v.jscObject to this instance; edvClient is not
		/// used.
		/// </summary>
		public __VELDETEC__SYNCHRO_DATASOURCE_TEST_ONCHANGING(Variable v, Client edvClient)
		{
			this.Initialize();
			// The assignment to me sits inside the comparison, so me is set even when the early
			// return is taken and jscObject is left untouched.
			if(Equality.JScriptEquals(me = v, DBNull.Value))
				return;
			v.jscObject = this;
		}
		
		/// <summary>
		/// HasStackFrame goes with the PushStackFrameForMethod call below: the method owns a
		/// JScript frame for its duration, and the finally block pops it.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
			// The index in each JSLocalField is the localVars slot that every copy-in and
			// copy-back block below uses; for example ds is slot 14 and cx is slot 15, so changing
			// the order here means changing all of those indices.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
						new JSLocalField("edvClient", typeof(Client).TypeHandle, 0), 
						new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), 
						new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2), 
						new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3), 
						new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4), 
						new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5), 
						new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6), 
						new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7), 
						new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8), 
						new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9), 
						new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10), 
						new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11), 
						new JSLocalField("session", typeof(object).TypeHandle, 12), 
						new JSLocalField("arguments", typeof(object).TypeHandle, 13), 
						new JSLocalField("ds", typeof(object).TypeHandle, 14), 
						new JSLocalField("cx", typeof(edvData).TypeHandle, 15), 
						new JSLocalField("return value", typeof(object).TypeHandle, 16), }, ((INeedEngine)this).GetEngine());
			// These C# locals mirror the frame slots; the helper functions are assigned inside the
			// try, and the data locals are refreshed from the frame after each call.
			ScriptFunction edvcodelinked;

			ScriptFunction edvar;

			ScriptFunction edvarlinked;

			ScriptFunction edvarvalue;

			ScriptFunction edvarvalueserialized;

			ScriptFunction edvarname;

			ScriptFunction edvnew;

			ScriptFunction edvcode;

			ScriptFunction edvDebugPause;

			object session;

			object arguments;

			// ds, cx and return_value start as null, and that is what the first copy-in stores in
			// slots 14 to 16.
			object ds = null;

			edvData cx = null;

			object return_value = null;

			// The try covers everything after the push, so the frame is popped even when a lookup
			// or the query throws; without it a stale frame would stay on the engine's stack.
			try
			{
				// Each JScriptFunctionDeclaration builds a ScriptFunction with the given script
				// name that runs the static method of the second name on this type (here
				// EdvCodeLinked); its field list gives that function's own slots, with edvClient
				// and edvJSData after the parameters.
				edvcodelinked = (ScriptFunction)FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_DATASOURCE_TEST_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
							"pvarlink", 
							"psubvar"}, new JSLocalField[] {
							new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
							new JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
							new JSLocalField("return value", typeof(object).TypeHandle, 2), 
							new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), 
							new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4), }, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, ((INeedEngine)this).GetEngine());
				// edvar is the only helper the handler body calls: it resolves a name through
				// edvSender's indexer when a sender is given, else through edvServer.
				edvar = (ScriptFunction)FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_DATASOURCE_TEST_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[] {
							"varName", 
							"edvSender"}, new JSLocalField[] {
							new JSLocalField("varName", typeof(string).TypeHandle, 0), 
							new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), 
							new JSLocalField("return value", typeof(IVariable).TypeHandle, 2), 
							new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), 
							new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4), }, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, ((INeedEngine)this).GetEngine());
				// Backed by EdvVarLinked: a two-step lookup through a variable that holds another
				// variable's name.
				edvarlinked = (ScriptFunction)FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_DATASOURCE_TEST_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
							"varLinkName"}, new JSLocalField[] {
							new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), 
							new JSLocalField("return value", typeof(IVariable).TypeHandle, 1), 
							new JSLocalField("edvClient", typeof(Client).TypeHandle, 2), 
							new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3), }, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, ((INeedEngine)this).GetEngine());
				// Backed by EdvVarValue: returns just the Value of the named variable.
				edvarvalue = (ScriptFunction)FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_DATASOURCE_TEST_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
							"varName"}, new JSLocalField[] {
							new JSLocalField("varName", typeof(string).TypeHandle, 0), 
							new JSLocalField("return value", typeof(object).TypeHandle, 1), 
							new JSLocalField("edvClient", typeof(Client).TypeHandle, 2), 
							new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3), }, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, ((INeedEngine)this).GetEngine());
				// Backed by EdvVarValueSerialized: the serialized value, with array values
				// replaced.
				edvarvalueserialized = (ScriptFunction)FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_DATASOURCE_TEST_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
							"varName"}, new JSLocalField[] {
							new JSLocalField("varName", typeof(string).TypeHandle, 0), 
							new JSLocalField("value", typeof(object).TypeHandle, 1), 
							new JSLocalField("return value", typeof(object).TypeHandle, 2), 
							new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), 
							new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4), }, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, ((INeedEngine)this).GetEngine());
				// Backed by EdvVarName: same lookup rule as edvar, but returns the Name.
				edvarname = (ScriptFunction)FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_DATASOURCE_TEST_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[] {
							"varName", 
							"edvSender"}, new JSLocalField[] {
							new JSLocalField("varName", typeof(string).TypeHandle, 0), 
							new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), 
							new JSLocalField("return value", typeof(string).TypeHandle, 2), 
							new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), 
							new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4), }, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, ((INeedEngine)this).GetEngine());
				// Backed by EdvNew; its field list has no edvJSData, and EdvNew reads only the
				// client.
				edvnew = (ScriptFunction)FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_DATASOURCE_TEST_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {
							"source", 
							"newName"}, new JSLocalField[] {
							new JSLocalField("source", typeof(object).TypeHandle, 0), 
							new JSLocalField("newName", typeof(string).TypeHandle, 1), 
							new JSLocalField("return value", typeof(IVariable).TypeHandle, 2), 
							new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), }, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, ((INeedEngine)this).GetEngine());
				// Backed by EdvCode: runs code through edvServer, optionally with fresh arguments.
				edvcode = (ScriptFunction)FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_DATASOURCE_TEST_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {
							"pvar", 
							"args"}, new JSLocalField[] {
							new JSLocalField("pvar", typeof(object).TypeHandle, 0), 
							new JSLocalField("args", typeof(object).TypeHandle, 1), 
							new JSLocalField("return value", typeof(object).TypeHandle, 2), 
							new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), 
							new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4), }, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, ((INeedEngine)this).GetEngine());
				// Unlike the others, this declaration passes true as its first flag, and
				// EdvDebugPause is marked HasStackFrame; its seven slots are the ones
				// EdvDebugPause copies to and from around each evaluation.
				edvDebugPause = (ScriptFunction)FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_DATASOURCE_TEST_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
							"line", 
							"localValues", 
							"thisObject"}, new JSLocalField[] {
							new JSLocalField("line", typeof(int).TypeHandle, 0), 
							new JSLocalField("localValues", typeof(object).TypeHandle, 1), 
							new JSLocalField("thisObject", typeof(object).TypeHandle, 2), 
							new JSLocalField("toEval", typeof(string).TypeHandle, 3), 
							new JSLocalField("msg:720", typeof(object).TypeHandle, 4), 
							new JSLocalField("return value", typeof(object).TypeHandle, 5), 
							new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6), }, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, ((INeedEngine)this).GetEngine());
				// One late binding per property the script reads, Changing on the TEST variable
				// and Value on DATASOURCE; each binding's target object is set before its value is
				// read.
				LateBinding _edvjstemp2 = new LateBinding("Changing");
				LateBinding _edvjstemp3 = new LateBinding("Value");
				// session and arguments become null when there is no client or no EDVJSData,
				// instead of throwing on the member access.
				session = (edvClient == null ? null : edvClient.jsObject);
				arguments = (edvJSData == null ? null : edvJSData.Arguments);
				// _edvjstemp4 and _edvjstemp5 refer to the same binding object, so setting obj
				// through one and reading through the other reads Changing on the object just set.
				LateBinding _edvjstemp4 = _edvjstemp2;
				LateBinding _edvjstemp5 = _edvjstemp2;
				// Copy-in: every local is written to its slot before the call, because EdvVar
				// takes the client and EDVJSData from slots 0 and 2 of this frame.
				object[] _edvjstemp6 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				_edvjstemp6[0] = edvClient;
				_edvjstemp6[1] = edvSender;
				_edvjstemp6[2] = edvJSData;
				_edvjstemp6[3] = edvcodelinked;
				_edvjstemp6[4] = edvar;
				_edvjstemp6[5] = edvarlinked;
				_edvjstemp6[6] = edvarvalue;
				_edvjstemp6[7] = edvarvalueserialized;
				_edvjstemp6[8] = edvarname;
				_edvjstemp6[9] = edvnew;
				_edvjstemp6[10] = edvcode;
				_edvjstemp6[11] = edvDebugPause;
				_edvjstemp6[12] = session;
				_edvjstemp6[13] = arguments;
				_edvjstemp6[14] = ds;
				_edvjstemp6[15] = cx;
				_edvjstemp6[16] = return_value;
				// Calls edvar through JScript late binding with only a name, leaving edvSender
				// unset.
				object _edvjstemp7 = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
							".{VELDETEC}.SYNCHRO.DATASOURCE.TEST"}, false, false, ((INeedEngine)this).GetEngine());
				// Copy-back: the helper writes slots 0 and 2, so the locals are refreshed from the
				// frame; the function slots 3 to 11 are never read back.
				object[] _edvjstemp8 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (Client)_edvjstemp8[0];
				edvSender = (Variable)_edvjstemp8[1];
				edvJSData = (EDVJSData)_edvjstemp8[2];
				session = _edvjstemp8[12];
				arguments = _edvjstemp8[13];
				ds = _edvjstemp8[14];
				cx = (edvData)_edvjstemp8[15];
				return_value = _edvjstemp8[16];
				// The variable returned by edvar becomes the target of the Changing binding.
				_edvjstemp5.obj = Convert.ToObject(_edvjstemp7, ((INeedEngine)this).GetEngine());
				// GetNonMissingValue reads Changing; the body runs only when that converts to
				// true, otherwise control goes straight to the final copy-in.
				if (Convert.ToBoolean(_edvjstemp4.GetNonMissingValue(), true))
				{
					// Both temps alias the Value binding, in the same way as the Changing pair
					// above.
					LateBinding _edvjstemp9 = _edvjstemp3;
					LateBinding _edvjstemp10 = _edvjstemp3;
					object[] _edvjstemp11 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					_edvjstemp11[0] = edvClient;
					_edvjstemp11[1] = edvSender;
					_edvjstemp11[2] = edvJSData;
					_edvjstemp11[3] = edvcodelinked;
					_edvjstemp11[4] = edvar;
					_edvjstemp11[5] = edvarlinked;
					_edvjstemp11[6] = edvarvalue;
					_edvjstemp11[7] = edvarvalueserialized;
					_edvjstemp11[8] = edvarname;
					_edvjstemp11[9] = edvnew;
					_edvjstemp11[10] = edvcode;
					_edvjstemp11[11] = edvDebugPause;
					_edvjstemp11[12] = session;
					_edvjstemp11[13] = arguments;
					_edvjstemp11[14] = ds;
					_edvjstemp11[15] = cx;
					_edvjstemp11[16] = return_value;
					// Second lookup, of .{VELDETEC}.SYNCHRO.DATASOURCE, wrapped in the same
					// copy-in and copy-back.
					object _edvjstemp12 = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
								".{VELDETEC}.SYNCHRO.DATASOURCE"}, false, false, ((INeedEngine)this).GetEngine());
					object[] _edvjstemp13 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (Client)_edvjstemp13[0];
					edvSender = (Variable)_edvjstemp13[1];
					edvJSData = (EDVJSData)_edvjstemp13[2];
					session = _edvjstemp13[12];
					arguments = _edvjstemp13[13];
					ds = _edvjstemp13[14];
					cx = (edvData)_edvjstemp13[15];
					return_value = _edvjstemp13[16];
					// The DATASOURCE variable becomes the target of the Value binding, and its
					// Value is read into ds, the argument later given to edvData.
					_edvjstemp10.obj = Convert.ToObject(_edvjstemp12, ((INeedEngine)this).GetEngine());
					ds = _edvjstemp9.GetNonMissingValue();
					// Copy-in so the frame holds the new ds before the edvData is created.
					object[] _edvjstemp15 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					_edvjstemp15[0] = edvClient;
					_edvjstemp15[1] = edvSender;
					_edvjstemp15[2] = edvJSData;
					_edvjstemp15[3] = edvcodelinked;
					_edvjstemp15[4] = edvar;
					_edvjstemp15[5] = edvarlinked;
					_edvjstemp15[6] = edvarvalue;
					_edvjstemp15[7] = edvarvalueserialized;
					_edvjstemp15[8] = edvarname;
					_edvjstemp15[9] = edvnew;
					_edvjstemp15[10] = edvcode;
					_edvjstemp15[11] = edvDebugPause;
					_edvjstemp15[12] = session;
					_edvjstemp15[13] = arguments;
					_edvjstemp15[14] = ds;
					_edvjstemp15[15] = cx;
					_edvjstemp15[16] = return_value;
					edvData _edvjstemp16 = new edvData(ds);
					// Copy-back after construction; this resets cx from slot 15, which still holds
					// the old value.
					object[] _edvjstemp17 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (Client)_edvjstemp17[0];
					edvSender = (Variable)_edvjstemp17[1];
					edvJSData = (EDVJSData)_edvjstemp17[2];
					session = _edvjstemp17[12];
					arguments = _edvjstemp17[13];
					ds = _edvjstemp17[14];
					cx = (edvData)_edvjstemp17[15];
					return_value = _edvjstemp17[16];
					// cx is assigned after the copy-back; assigning it earlier would let the
					// copy-back overwrite it with the old slot 15 value.
					cx = _edvjstemp16;
					// Copy-in so slot 15 holds the new edvData before the query runs.
					object[] _edvjstemp18 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					_edvjstemp18[0] = edvClient;
					_edvjstemp18[1] = edvSender;
					_edvjstemp18[2] = edvJSData;
					_edvjstemp18[3] = edvcodelinked;
					_edvjstemp18[4] = edvar;
					_edvjstemp18[5] = edvarlinked;
					_edvjstemp18[6] = edvarvalue;
					_edvjstemp18[7] = edvarvalueserialized;
					_edvjstemp18[8] = edvarname;
					_edvjstemp18[9] = edvnew;
					_edvjstemp18[10] = edvcode;
					_edvjstemp18[11] = edvDebugPause;
					_edvjstemp18[12] = session;
					_edvjstemp18[13] = arguments;
					_edvjstemp18[14] = ds;
					_edvjstemp18[15] = cx;
					_edvjstemp18[16] = return_value;
					// The query's condition WHERE 1=0 matches no rows; whatever select returns is
					// converted to a string before the copy-back.
					string _edvjstemp19 = Convert.ToString(cx.select("SELECT 1 FROM Cépage WHERE 1=0"), true);
					object[] _edvjstemp20 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (Client)_edvjstemp20[0];
					edvSender = (Variable)_edvjstemp20[1];
					edvJSData = (EDVJSData)_edvjstemp20[2];
					session = _edvjstemp20[12];
					arguments = _edvjstemp20[13];
					ds = _edvjstemp20[14];
					cx = (edvData)_edvjstemp20[15];
					return_value = _edvjstemp20[16];
					// edvInfo is reached through the type name, so it is a static member shared by
					// every handler, not stored on this instance.
					JSCVariable.edvInfo = _edvjstemp19;
				}
				// Final copy-in, run whether or not Changing was true, so the frame holds the
				// latest locals, including the new ds and cx, until it is popped.
				_edvjstemp6 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				_edvjstemp6[0] = edvClient;
				_edvjstemp6[1] = edvSender;
				_edvjstemp6[2] = edvJSData;
				_edvjstemp6[3] = edvcodelinked;
				_edvjstemp6[4] = edvar;
				_edvjstemp6[5] = edvarlinked;
				_edvjstemp6[6] = edvarvalue;
				_edvjstemp6[7] = edvarvalueserialized;
				_edvjstemp6[8] = edvarname;
				_edvjstemp6[9] = edvnew;
				_edvjstemp6[10] = edvcode;
				_edvjstemp6[11] = edvDebugPause;
				_edvjstemp6[12] = session;
				_edvjstemp6[13] = arguments;
				_edvjstemp6[14] = ds;
				_edvjstemp6[15] = cx;
				_edvjstemp6[16] = return_value;
				// return_value is changed only by the copy-backs from slot 16, which none of the
				// helpers here write, so it is normally still the null it started with.
				return return_value;
			}
			finally
			{
				((INeedEngine)this).GetEngine().PopScriptObject();
			}
		}
		
		/// <summary>
		/// Backs edvcodelinked: it looks up the variable named pvarlink, calls ToString on its
		/// Value, appends psubvar and runs the resulting name through edvServer.edvcode. For
		/// example, a linked Value of .A.B with psubvar .C runs the code .A.B.C.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			// Steps one level up from the stack top to the frame holding the caller's locals; slot
			// 0 is the client and slot 2 the EDVJSData, as ValueFromScript declared them.
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((StackFrame)parent).localVars;
			Client session = (Client)locals[0];
			EDVJSData edvJSData = (EDVJSData)locals[2];
			((StackFrame)parent).GetParent();
			LateBinding _edvjstemp2 = new LateBinding("ToString");
			// Value is wrapped with Convert.ToObject so ToString is called through JScript late
			// binding, not as a direct .NET call.
			_edvjstemp2.obj = Convert.ToObject(edvServer.edvar(pvarlink, session, edvJSData).Value, v);
			object return_value = edvServer.edvcode(string.Concat(Convert.ToString(_edvjstemp2.Call(new object[0], false, false, v), true), psubvar), session, edvJSData);
			// Writes the client and EDVJSData back into slots 0 and 2, so the calling frame holds
			// the same values after edvcode returns.
			ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
			object[] _edvjstemp3 = ((StackFrame)parent2).localVars;
			_edvjstemp3[0] = session;
			_edvjstemp3[2] = edvJSData;
			parent2.GetParent();
			return return_value;
		}
		
		/// <summary>
		/// Backs edvar: returns a variable looked up by name, using the same frame slots as the
		/// other helpers.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject _edvjsnew1 = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((StackFrame)_edvjsnew1).localVars;
			Client session = (Client)locals[0];
			EDVJSData edvJSData = (EDVJSData)locals[2];
			_edvjsnew1.GetParent();
			EDV.EDVInterfaces.IVariable return_value;
			// A non-null sender takes priority: the name goes to the sender's indexer, and
			// edvServer is used only when no sender was passed.
			if(edvSender != null)
			{
				return_value = edvSender[varName];
			}
			else
			{
				return_value = edvServer.edvar(varName, session, edvJSData);
			}
			// Same write-back of slots 0 and 2 as in every helper before it returns.
			ScriptObject _edvjsnew2 = v.ScriptObjectStackTop().GetParent();
			object[] _edvjstemp2 = ((StackFrame)_edvjsnew2).localVars;
			_edvjstemp2[0] = session;
			_edvjstemp2[2] = edvJSData;
			_edvjsnew2.GetParent();
			return return_value;
		}
		
		/// <summary>
		/// Two-step lookup: the Value of the variable named varLinkName, turned into a string
		/// through late-bound ToString, is used as the name of the variable returned. For example,
		/// if .L holds .X, the result is the variable .X.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((StackFrame)parent).localVars;
			Client session = (Client)locals[0];
			EDVJSData edvJSData = (EDVJSData)locals[2];
			((StackFrame)parent).GetParent();
			LateBinding _edvjstemp2 = new LateBinding("ToString");
			_edvjstemp2.obj = Convert.ToObject(edvServer.edvar(varLinkName, session, edvJSData).Value, v);
			EDV.EDVInterfaces.IVariable return_value = edvServer.edvar(Convert.ToString(_edvjstemp2.Call(new object[0], false, false, v), true), session, edvJSData);
			ScriptObject _edvjsnew3 = v.ScriptObjectStackTop().GetParent();
			object[] _edvjstemp3 = ((StackFrame)_edvjsnew3).localVars;
			_edvjstemp3[0] = session;
			_edvjstemp3[2] = edvJSData;
			_edvjsnew3.GetParent();
			return return_value;
		}
		
		/// <summary>
		/// Backs edvarvalue: looks up the named variable through edvServer and returns its Value
		/// unchanged.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			ScriptObject _edvjsnew1 = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((StackFrame)_edvjsnew1).localVars;
			Client session = (Client)locals[0];
			EDVJSData edvJSData = (EDVJSData)locals[2];
			_edvjsnew1.GetParent();
			object return_value = ((edvServer.edvar(varName, session, edvJSData)).Value);
			ScriptObject _edvjsnew2 = v.ScriptObjectStackTop().GetParent();
			object[] _edvjstemp2 = ((StackFrame)_edvjsnew2).localVars;
			_edvjstemp2[0] = session;
			_edvjstemp2[2] = edvJSData;
			_edvjsnew2.GetParent();
			return return_value;
		}
		
		/// <summary>
		/// Backs edvarvalueserialized: reads ValueSerialized and returns DBNull.Value instead of
		/// any value whose runtime type is an array; any other value comes back as is.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((StackFrame)parent).localVars;
			Client session = (Client)locals[0];
			EDVJSData edvJSData = (EDVJSData)locals[2];
			((StackFrame)parent).GetParent();
			// GetType and IsArray are called through late bindings, so the array check follows
			// JScript member lookup on the value.
			LateBinding getTypeBinding = new LateBinding("GetType");
			LateBinding isArrayBinding = new LateBinding("IsArray");
			object value = edvServer.edvar(varName, session, edvJSData).ValueSerialized;
			getTypeBinding.obj = Convert.ToObject(value, v);
			isArrayBinding.obj = Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
			object return_value;
			// IsArray is read from the Type returned by GetType; when it converts to true, the
			// value is replaced.
			if (Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
				return_value = DBNull.Value;
			else
				return_value = value;
			ScriptObject _edvjsnew2 = v.ScriptObjectStackTop().GetParent();
			object[] _edvjstemp2 = ((StackFrame)_edvjsnew2).localVars;
			_edvjstemp2[0] = session;
			_edvjstemp2[2] = edvJSData;
			_edvjsnew2.GetParent();
			return return_value;
		}
		
		/// <summary>
		/// Backs edvarname: the same sender-or-server rule as EdvVar, but it returns only the Name
		/// of the variable found.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject _edvjsnew1 = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((StackFrame)_edvjsnew1).localVars;
			Client session = (Client)locals[0];
			EDVJSData edvJSData = (EDVJSData)locals[2];
			_edvjsnew1.GetParent();
			string return_value;
			if(edvSender != null)
			{
				return_value = (edvSender[varName]).Name;
			}
			else
			{
				return_value = (edvServer.edvar(varName, session, edvJSData)).Name;
			}
			ScriptObject _edvjsnew2 = v.ScriptObjectStackTop().GetParent();
			object[] _edvjstemp2 = ((StackFrame)_edvjsnew2).localVars;
			_edvjstemp2[0] = session;
			_edvjstemp2[2] = edvJSData;
			_edvjsnew2.GetParent();
			return return_value;
		}
		
		/// <summary>
		/// Backs edvnew: only the client in slot 0 is read and written back, and EDVJSData is not
		/// involved.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
		{
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			Client session = (Client)((StackFrame)parent).localVars[0];
			((StackFrame)parent).GetParent();
			EDV.EDVInterfaces.IVariable return_value;
			// Without newName the result of Variable.FromModel is returned directly; with a name,
			// the client clones that result under the new name.
			if(newName == null)
			{
				return_value = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				return_value = session.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			}
			ScriptObject _edvjsnew2 = v.ScriptObjectStackTop().GetParent();
			object[] _edvjstemp2 = ((StackFrame)_edvjsnew2).localVars;
			_edvjstemp2[0] = session;
			_edvjsnew2.GetParent();
			return return_value;
		}
		
		/// <summary>
		/// Backs edvcode: it runs pvar through edvServer.edvcode with the caller's client.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((StackFrame)parent).localVars;
			Client session = (Client)locals[0];
			EDVJSData edvJSData = (EDVJSData)locals[2];
			((StackFrame)parent).GetParent();
			// When args is null the caller's EDVJSData is passed on; otherwise a new EDVJSData
			// built from args is used, so the called code sees those arguments instead.
			object return_value = edvServer.edvcode(pvar, session, args == null ? edvJSData : new EDV.EDVServer.EDVJSData(args));
			ScriptObject _edvjsnew2 = v.ScriptObjectStackTop().GetParent();
			object[] _edvjstemp2 = ((StackFrame)_edvjsnew2).localVars;
			_edvjstemp2[0] = session;
			_edvjstemp2[2] = edvJSData;
			_edvjsnew2.GetParent();
			return return_value;
		}
		
		/// <summary>
		/// Debugger loop: it passes the debug id, the line, the current localValues and a
		/// this-object to EDVDebug.Pause, then evaluates each non-null string Pause returns as
		/// JScript. The result, or an error text, becomes localValues for the next Pause call, and
		/// a null string ends the loop.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			object msg = null;
			object return_value = null;
			ScriptObject _edvjsnew1 = v.ScriptObjectStackTop().GetParent();
			string toEval;
			// Only the EDVJSData in slot 2 of the caller's frame is taken; the client is not
			// needed here.
			EDVJSData edvJSData = (EDVJSData)((StackFrame)_edvjsnew1).localVars[2];
			_edvjsnew1.GetParent();
			// The debug id is 0 when edvJSData is JScript-equal to DBNull.Value, and thisObject
			// falls back to @this when it is JScript-equal to null or DBNull.Value.
			while ((toEval = EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null)
			{
				try 
				{
					// Before evaluating, EDVJSData goes back into the caller's frame and this
					// function's locals are written to its own seven slots, so code evaluated in
					// this frame sees their current values.
					ScriptObject _edvjsnew4 = v.ScriptObjectStackTop().GetParent();
					((StackFrame)_edvjsnew4).localVars[2] = edvJSData;
					_edvjsnew4.GetParent();
					object[] _edvjstemp5 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					_edvjstemp5[0] = line;
					_edvjstemp5[1] = localValues;
					_edvjstemp5[2] = thisObject;
					_edvjstemp5[3] = toEval;
					_edvjstemp5[4] = msg;
					_edvjstemp5[5] = return_value;
					_edvjstemp5[6] = edvJSData;
					// The text is evaluated with this method's engine, whose stack top is this
					// method's own frame.
					object result = Eval.JScriptEvaluate(toEval, v);
					// Evaluated code may assign to those names, so both frames are read back into
					// the locals before localValues is replaced by the result.
					ScriptObject _edvjsnew6 = v.ScriptObjectStackTop().GetParent();
					edvJSData = (EDVJSData)((StackFrame)_edvjsnew6).localVars[2];
					_edvjsnew6.GetParent();
					object[] _edvjstemp7 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Convert.Coerce2(_edvjstemp7[0], System.TypeCode.Int32, false);
					localValues = _edvjstemp7[1];
					thisObject = _edvjstemp7[2];
					toEval = Convert.ToString(_edvjstemp7[3], true);
					msg = _edvjstemp7[4];
					return_value = _edvjstemp7[5];
					edvJSData = (EDVJSData)_edvjstemp7[6];
					localValues = result;
				}
				catch(Exception ex)
				{
					// Any exception is converted to its JScript value and sent to the next Pause
					// call as the text "Error : " plus that value, so the loop continues after a
					// failed evaluation.
					msg = Try.JScriptExceptionValue(ex, v);
					localValues = "Error : " + Convert.ToString(msg, true);
				}
			}
			// After the loop ends, the final values are written to both frames the same way, so
			// the caller's EDVJSData slot and this frame match the locals.
			ScriptObject _edvjsnew8 = v.ScriptObjectStackTop().GetParent();
			object[] _edvjstemp9 = ((StackFrame)_edvjsnew8).localVars;
			_edvjstemp9[2] = edvJSData;
			_edvjsnew8.GetParent();
			object[] _edvjstemp10 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
			_edvjstemp10[0] = line;
			_edvjstemp10[1] = localValues;
			_edvjstemp10[2] = thisObject;
			_edvjstemp10[3] = toEval;
			_edvjstemp10[4] = msg;
			_edvjstemp10[5] = return_value;
			_edvjstemp10[6] = edvJSData;
		}
	}
}
