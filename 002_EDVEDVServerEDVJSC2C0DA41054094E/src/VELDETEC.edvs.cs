/*
 * Wraps one server Variable in a script-aware object and supplies the helper functions that
 * scripts use to look up variables, follow links, copy models and run named code. The constructor
 * links the Variable back to this instance. ValueFromScript pushes a fifteen-slot frame onto the
 * script engine, registers each helper as a script function bound to a static method below, and
 * fills the frame with the call's client, sender, data and those functions before popping it. Each
 * static helper reads the client from slot 0 and the call data from slot 2 of its parent frame,
 * and writes both back before returning.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Diagnostics;
using System.Windows.Forms;
using System.Windows;
using EDV;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using EDV.EDVServer.EDVJSC;
using Microsoft.JScript;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Marked serializable; the script helpers are all static and get their per-call state from
	/// engine stack frames, so an instance itself carries only what the constructor links in.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__EDVSTATS_EDVAPPLI_UPDATE_ONCHANGING : JSCVariable
	{
		static public object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016677978e+21;
		static public int _edvjsc_line;  
		private void Initialize() {}   
		/// <summary>
		/// The static constructor runs once before the type is first used and sets both static
		/// fields to fixed values.
		/// </summary>
		static __VELDETEC__EDVSTATS_EDVAPPLI_UPDATE_ONCHANGING() {_edvjsc_source = "";_edvjsc_line = 33958;}
		/// <summary>
		/// Binds the Variable v to this object so that code holding the Variable can reach its
		/// script side through jscObject.
		/// </summary>
		public __VELDETEC__EDVSTATS_EDVAPPLI_UPDATE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			Initialize();
			// The assignment to me runs before the comparison, so me is set even when v tests
			// equal to DBNull.Value under JScript equality; in that case the method returns before
			// linking anything back.
			if (Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value)) {return ;}
			// Links in the opposite direction. After this, the Variable and this object refer to
			// each other.
			this.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
		} 
		/// <summary>
		/// Sets up the script environment for one call and returns null once the try and finally
		/// complete. No script body runs between filling the frame and popping it, so the effect is
		/// limited to building the helper functions, computing session and arguments, and storing
		/// them in the frame. An exception from any declaration skips the rest of the try, but the
		/// finally still pops the frame.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// The position of each field in this array fixes its slot index in the frame. The
			// static helpers rely on slot 0 holding edvClient and slot 2 holding edvJSData, so
			// reordering these entries makes their casts read the wrong objects.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod((object)this, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0)
						, new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1)
						, new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2)
						, new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3)
						, new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4)
						, new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)
						, new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6)
						, new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7)
						, new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8)
						, new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9)
						, new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10)
						, new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11)
						, new Microsoft.JScript.JSLocalField("session", typeof(Object).TypeHandle, 12)
						, new Microsoft.JScript.JSLocalField("arguments", typeof(Object).TypeHandle, 13)
						, new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 14)
					}
			, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
			// The finally pops exactly the frame pushed above, so the engine stack stays balanced
			// even if a function declaration throws.
			try
			{
				Microsoft.JScript.ScriptFunction edvcodelinked;
				// Each declaration names the script function, the static method of this class that
				// implements it, the formal parameters and the local slots, followed by the script
				// source. The method-name string must match a static method below, or the binding
				// fails. Example: calling edvcodelinked from script runs EdvCodeLinked.
				edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_EDVAPPLI_UPDATE_ONCHANGING).TypeHandle,
						"edvcodelinked",
						"EdvCodeLinked",
						new System.String[] {"pvarlink" , "psubvar"},
						new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0)
								, new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1)
								, new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2)
								, new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
								, new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
							}
						,
						false
						,
						false
						,
						@"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}"
						,
						null
						,
						((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Script-visible lookup that prefers the sender's own indexer when a sender is
				// supplied and otherwise resolves the name through edvServer for the current
				// client and data; implemented by EdvVar.
				Microsoft.JScript.ScriptFunction edvar;
				edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_EDVAPPLI_UPDATE_ONCHANGING).TypeHandle,
						"edvar",
						"EdvVar",
						new System.String[] {"varName" , "edvSender"},
						new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0)
								, new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1)
								, new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2)
								, new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
								, new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
							}
						,
						false
						,
						false
						,
						@"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}"
						,
						null
						,
						((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Script-visible double lookup whose value is itself a variable name; implemented
				// by EdvVarLinked.
				Microsoft.JScript.ScriptFunction edvarlinked;
				edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_EDVAPPLI_UPDATE_ONCHANGING).TypeHandle,
						"edvarlinked",
						"EdvVarLinked",
						new System.String[] {"varLinkName"},
						new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0)
								, new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1)
								, new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2)
								, new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
							}
						,
						false
						,
						false
						,
						@"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}"
						,
						null
						,
						((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Returns only the Value of a variable looked up by name; implemented by
				// EdvVarValue.
				Microsoft.JScript.ScriptFunction edvarvalue;
				edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_EDVAPPLI_UPDATE_ONCHANGING).TypeHandle,
						"edvarvalue",
						"EdvVarValue",
						new System.String[] {"varName"},
						new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0)
								, new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 1)
								, new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2)
								, new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
							}
						,
						false
						,
						false
						,
						@"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}"
						,
						null
						,
						((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Returns a variable's serialized value, except that array values are replaced;
				// implemented by EdvVarValueSerialized.
				Microsoft.JScript.ScriptFunction edvarvalueserialized;
				edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_EDVAPPLI_UPDATE_ONCHANGING).TypeHandle,
						"edvarvalueserialized",
						"EdvVarValueSerialized",
						new System.String[] {"varName"},
						new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0)
								, new Microsoft.JScript.JSLocalField("value", typeof(Object).TypeHandle, 1)
								, new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2)
								, new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
								, new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
							}
						,
						false
						,
						false
						,
						@"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}"
						,
						null
						,
						((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Returns the Name of the resolved variable rather than the variable itself; the
				// sender rule matches edvar. Implemented by EdvVarName.
				Microsoft.JScript.ScriptFunction edvarname;
				edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_EDVAPPLI_UPDATE_ONCHANGING).TypeHandle,
						"edvarname",
						"EdvVarName",
						new System.String[] {"varName" , "edvSender"},
						new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0)
								, new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1)
								, new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2)
								, new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
								, new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
							}
						,
						false
						,
						false
						,
						@"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}"
						,
						null
						,
						((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Builds a variable from a model and optionally clones it under a new name through
				// the client. Its locals carry only edvClient, with no edvJSData, and EdvNew reads
				// only slot 0.
				Microsoft.JScript.ScriptFunction edvnew;
				edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_EDVAPPLI_UPDATE_ONCHANGING).TypeHandle,
						"edvnew",
						"EdvNew",
						new System.String[] {"source" , "newName"},
						new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("source", typeof(Object).TypeHandle, 0)
								, new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1)
								, new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2)
								, new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
							}
						,
						false
						,
						false
						,
						@"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}"
						,
						null
						,
						((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Runs named code. Passing args wraps them in a fresh EDVJSData; omitting args
				// reuses the caller's data. Implemented by EdvCode.
				Microsoft.JScript.ScriptFunction edvcode;
				edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_EDVAPPLI_UPDATE_ONCHANGING).TypeHandle,
						"edvcode",
						"EdvCode",
						new System.String[] {"pvar" , "args"},
						new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("pvar", typeof(Object).TypeHandle, 0)
								, new Microsoft.JScript.JSLocalField("args", typeof(Object).TypeHandle, 1)
								, new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2)
								, new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
								, new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
							}
						,
						false
						,
						false
						,
						@"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}"
						,
						null
						,
						((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Unlike the others, this declaration sets its first flag to true, and its method
				// carries HasStackFrame. EdvDebugPause therefore gets its own seven-slot frame, in
				// the order listed here, which it fills before each eval.
				Microsoft.JScript.ScriptFunction edvDebugPause;
				edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_EDVAPPLI_UPDATE_ONCHANGING).TypeHandle,
						"edvDebugPause",
						"EdvDebugPause",
						new System.String[] {"line" , "localValues" , "thisObject"},
						new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0)
								, new Microsoft.JScript.JSLocalField("localValues", typeof(Object).TypeHandle, 1)
								, new Microsoft.JScript.JSLocalField("thisObject", typeof(Object).TypeHandle, 2)
								, new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3)
								, new Microsoft.JScript.JSLocalField("msg:457", typeof(Object).TypeHandle, 4)
								, new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 5)
								, new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
							}
						,
						true
						,
						false
						,
						@"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}"
						,
						null
						,
						((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// session is the client's script object, or null when edvClient tests equal to
				// DBNull.Value; it is stored in slot 12.
				object session;
				session = ( !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null );
				// arguments exposes the call data's Arguments, or null when there is no call data;
				// it is stored in slot 13.
				object arguments;
				arguments = ( !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null );
				object[] frameLocals;
				// The frame pushed at the top of this method is now the top of the engine stack,
				// so its localVars array is the one the helpers later reach as their parent frame.
				frameLocals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
				// Slots 0 to 14 are written in the same order as the JSLocalField array; slot 14,
				// the return value, starts as null.
				frameLocals[0] = edvClient;
				frameLocals[1] = edvSender;
				frameLocals[2] = edvJSData;
				frameLocals[3] = edvcodelinked;
				frameLocals[4] = edvar;
				frameLocals[5] = edvarlinked;
				frameLocals[6] = edvarvalue;
				frameLocals[7] = edvarvalueserialized;
				frameLocals[8] = edvarname;
				frameLocals[9] = edvnew;
				frameLocals[10] = edvcode;
				frameLocals[11] = edvDebugPause;
				frameLocals[12] = session;
				frameLocals[13] = arguments;
				frameLocals[14] = null;
			}
			finally
			{
				((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
			}return null;
		}
		/// <summary>
		/// Resolves a code name indirectly. It reads the variable named pvarlink, converts its
		/// Value to a string through a late-bound ToString, appends psubvar, and runs the code with
		/// that name. Example: if pvarlink's variable holds "Calc" and psubvar is "Total", edvcode
		/// receives "CalcTotal". The client and call data come from the parent frame and are
		/// written back afterward.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
		{
			Microsoft.JScript.ScriptObject scriptForeignParent;
			object retObj;
			// The parent of the engine's top scope is the frame built by ValueFromScript; slots 0
			// and 2 hold edvClient and edvJSData.
			scriptForeignParent = v.ScriptObjectStackTop().GetParent();
			object[] local;
			local = ((Microsoft.JScript.StackFrame)(object)scriptForeignParent).localVars;
			EDV.EDVServer.Client edvClient;
			edvClient = (EDV.EDVServer.Client)local[0];
			EDV.EDVServer.EDVJSData edvJSData;
			edvJSData = (EDV.EDVServer.EDVJSData)local[2];
			scriptForeignParent.GetParent();
			Microsoft.JScript.LateBinding toStringBinding;
			toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			// Calling ToString through late binding lets any Value type supply its own text. A
			// lookup that returns no variable fails on the Value access, before code runs.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			retObj = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[] { }, false, false, v), true) + psubvar, edvClient, edvJSData);
			Microsoft.JScript.ScriptObject scriptForeignParent1;
			// The frame is looked up again rather than reused, and the two values are stored back
			// so the shared frame still holds them after the call.
			scriptForeignParent1 = v.ScriptObjectStackTop().GetParent();
			object[] local1;
			local1 = ((Microsoft.JScript.StackFrame)(object)scriptForeignParent1).localVars;
			local1[0] = edvClient;
			local1[2] = edvJSData;
			scriptForeignParent1.GetParent();
			return retObj;
		}
		/// <summary>
		/// Returns a variable by name. A sender that tests non-null is indexed directly with
		/// varName; otherwise edvServer resolves the name with the current client and call data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject scriptForeignParent;
			EDV.EDVInterfaces.IVariable retObj;
			scriptForeignParent = v.ScriptObjectStackTop().GetParent();
			object[] local;
			local = ((Microsoft.JScript.StackFrame)(object)scriptForeignParent).localVars;
			EDV.EDVServer.Client edvClient;
			edvClient = (EDV.EDVServer.Client)local[0];
			EDV.EDVServer.EDVJSData edvJSData;
			edvJSData = (EDV.EDVServer.EDVJSData)local[2];
			scriptForeignParent.GetParent();
			// When edvSender is present, the server lookup is skipped, so the client and call data
			// have no effect on that path.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{				
				retObj = edvSender[varName];
			}
			else
			{
				retObj = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			Microsoft.JScript.ScriptObject scriptForeignParent1;
			scriptForeignParent1 = v.ScriptObjectStackTop().GetParent();
			object[] local1;
			local1 = ((Microsoft.JScript.StackFrame)(object)scriptForeignParent1).localVars;
			local1[0] = edvClient;
			local1[2] = edvJSData;
			scriptForeignParent1.GetParent();
			return retObj;
		}
		/// <summary>
		/// Follows one level of indirection: the variable named varLinkName holds, as its Value,
		/// the name of the variable to return. Example: if varLinkName's variable holds "Speed",
		/// the result is the variable named "Speed".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
		{
			Microsoft.JScript.ScriptObject scriptForeignParent;
			EDV.EDVInterfaces.IVariable retObj;
			scriptForeignParent = v.ScriptObjectStackTop().GetParent();
			object[] local;
			local = ((Microsoft.JScript.StackFrame)(object)scriptForeignParent).localVars;
			EDV.EDVServer.Client edvClient;
			edvClient = (EDV.EDVServer.Client)local[0];
			EDV.EDVServer.EDVJSData edvJSData;
			edvJSData = (EDV.EDVServer.EDVJSData)local[2];
			scriptForeignParent.GetParent();
			Microsoft.JScript.LateBinding toStringBinding;
			toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			// The second lookup uses the same client and call data as the first, so both names
			// resolve in the same context.
			retObj = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[] { }, false, false, v), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject scriptForeignParent1;
			scriptForeignParent1 = v.ScriptObjectStackTop().GetParent();
			object[] local1;
			local1 = ((Microsoft.JScript.StackFrame)(object)scriptForeignParent1).localVars;
			local1[0] = edvClient;
			local1[2] = edvJSData;
			scriptForeignParent1.GetParent();
			return retObj;
		}
		/// <summary>
		/// Shortcut for a name lookup that returns only the resolved variable's Value.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			Microsoft.JScript.ScriptObject scriptForeignParent;
			object retObj;
			scriptForeignParent = v.ScriptObjectStackTop().GetParent();
			object[] local;
			local = ((Microsoft.JScript.StackFrame)(object)scriptForeignParent).localVars;
			EDV.EDVServer.Client edvClient;
			edvClient = (EDV.EDVServer.Client)local[0];
			EDV.EDVServer.EDVJSData edvJSData;
			edvJSData = (EDV.EDVServer.EDVJSData)local[2];
			scriptForeignParent.GetParent();
			retObj = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject scriptForeignParent1;
			scriptForeignParent1 = v.ScriptObjectStackTop().GetParent();
			object[] local1;
			local1 = ((Microsoft.JScript.StackFrame)(object)scriptForeignParent1).localVars;
			local1[0] = edvClient;
			local1[2] = edvJSData;
			scriptForeignParent1.GetParent();
			return retObj;
		}
		/// <summary>
		/// Returns the resolved variable's ValueSerialized, or DBNull.Value when that value's
		/// runtime type is an array. Example: a serialized string comes back unchanged, while a
		/// serialized byte array yields DBNull.Value.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			Microsoft.JScript.ScriptObject scriptForeignParent;
			object retObj;
			object value;
			scriptForeignParent = v.ScriptObjectStackTop().GetParent();
			object[] local;
			local = ((Microsoft.JScript.StackFrame)(object)scriptForeignParent).localVars;
			EDV.EDVServer.Client edvClient;
			edvClient = (EDV.EDVServer.Client)local[0];
			EDV.EDVServer.EDVJSData edvJSData;
			edvJSData = (EDV.EDVServer.EDVJSData)local[2];
			scriptForeignParent.GetParent();
			Microsoft.JScript.LateBinding getTypeBinding;
			Microsoft.JScript.LateBinding isArrayBinding;
			getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			// The GetType and IsArray members are reached through late binding, so value must be
			// non-null for the type test to succeed.
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[] { }, false, false, v), v);
			// GetNonMissingValue reads the IsArray property from the Type produced by GetType, and
			// the result is then converted to a boolean.
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
			{
				retObj = System.DBNull.Value;
			}
			else
			{
				retObj = value;
			}
			Microsoft.JScript.ScriptObject scriptForeignParent1;
			scriptForeignParent1 = v.ScriptObjectStackTop().GetParent();
			object[] local1;
			local1 = ((Microsoft.JScript.StackFrame)(object)scriptForeignParent1).localVars;
			local1[0] = edvClient;
			local1[2] = edvJSData;
			scriptForeignParent1.GetParent();
			return retObj;
		}
		/// <summary>
		/// Same lookup rule as EdvVar, but returns only the Name of the variable found.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject scriptForeignParent;
			System.String retObj;
			scriptForeignParent = v.ScriptObjectStackTop().GetParent();
			object[] local;
			local = ((Microsoft.JScript.StackFrame)(object)scriptForeignParent).localVars;
			EDV.EDVServer.Client edvClient;
			edvClient = (EDV.EDVServer.Client)local[0];
			EDV.EDVServer.EDVJSData edvJSData;
			edvJSData = (EDV.EDVServer.EDVJSData)local[2];
			scriptForeignParent.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{				
				retObj = edvSender[varName].Name;
			}
			else
			{
				retObj = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			Microsoft.JScript.ScriptObject scriptForeignParent1;
			scriptForeignParent1 = v.ScriptObjectStackTop().GetParent();
			object[] local1;
			local1 = ((Microsoft.JScript.StackFrame)(object)scriptForeignParent1).localVars;
			local1[0] = edvClient;
			local1[2] = edvJSData;
			scriptForeignParent1.GetParent();
			return retObj;
		}
		/// <summary>
		/// Creates a variable from a model object. With no newName, it returns
		/// Variable.FromModel(source). With a newName, it returns the client's Clone of that result
		/// under the new name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, System.String newName)
		{
			Microsoft.JScript.ScriptObject scriptForeignParent;
			EDV.EDVInterfaces.IVariable retObj;
			scriptForeignParent = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient;
			// Only the client slot is read and restored here; this helper never touches the
			// call-data slot.
			edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(object)scriptForeignParent).localVars[0];
			scriptForeignParent.GetParent();
			// The script version tests newName against undefined, while this method tests against
			// null.
			if (newName == null)
			{				
				retObj = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				retObj = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			Microsoft.JScript.ScriptObject scriptForeignParent1;
			scriptForeignParent1 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(object)scriptForeignParent1).localVars[0] = edvClient;
			scriptForeignParent1.GetParent();
			return retObj;
		}
		/// <summary>
		/// Runs code identified by pvar for the current client. Non-null args are wrapped in a new
		/// EDVJSData, so the called code sees those arguments instead of the caller's data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			Microsoft.JScript.ScriptObject scriptForeignParent;
			object retObj;
			scriptForeignParent = v.ScriptObjectStackTop().GetParent();
			object[] local;
			local = ((Microsoft.JScript.StackFrame)(object)scriptForeignParent).localVars;
			EDV.EDVServer.Client edvClient;
			edvClient = (EDV.EDVServer.Client)local[0];
			EDV.EDVServer.EDVJSData edvJSData;
			edvJSData = (EDV.EDVServer.EDVJSData)local[2];
			scriptForeignParent.GetParent();
			// When args is null, the caller's edvJSData is passed on unchanged, so the called code
			// shares the same call data.
			retObj = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : (edvJSData)));
			Microsoft.JScript.ScriptObject scriptForeignParent1;
			scriptForeignParent1 = v.ScriptObjectStackTop().GetParent();
			object[] local1;
			local1 = ((Microsoft.JScript.StackFrame)(object)scriptForeignParent1).localVars;
			local1[0] = edvClient;
			local1[2] = edvJSData;
			scriptForeignParent1.GetParent();
			return retObj;
		}
		/// <summary>
		/// Debug loop. Each Pause call hands over the current line, the local values and the
		/// this-object, and gets back either a string to evaluate or null to resume. While strings
		/// keep coming, each is evaluated, and the result, or an error text, becomes localValues
		/// for the next Pause call. The loop ends only when Pause returns null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			Microsoft.JScript.ScriptObject scriptForeignParent;
			EDV.EDVServer.EDVJSData edvJSData;
			System.String toEval;
			object msg = null;
			object returnValue = null;
			scriptForeignParent = v.ScriptObjectStackTop().GetParent();
			// Only the call data is taken from the parent frame; its debug id identifies this call
			// to EDVDebug.
			edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)scriptForeignParent).localVars[2];
			scriptForeignParent.GetParent();
			// The debug id falls back to 0 when there is no call data. The this-object falls back
			// to @this when thisObject tests equal to null or DBNull.Value.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L), line, localValues, (!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value))) ? thisObject : @this)) != null)
			{
				try
				{
					// Before eval runs, the current C# locals are copied into the parent frame and
					// this method's own frame, so the evaluated text sees their latest values.
					Microsoft.JScript.ScriptObject scriptForeignParent1;
					scriptForeignParent1 = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)(object)scriptForeignParent1).localVars[2] = edvJSData;
					scriptForeignParent1.GetParent();
					object[] local;
					// The own frame's slots follow the order declared for edvDebugPause: line,
					// localValues, thisObject, toEval, msg, return value, edvJSData.
					local = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
					local[0] = line;
					local[1] = localValues;
					local[2] = thisObject;
					local[3] = toEval;
					local[4] = msg;
					local[5] = returnValue;
					local[6] = edvJSData;
					// The text is evaluated against engine v with this method's frame on top, so
					// it can read and assign the slots just written.
					object evalResult = Microsoft.JScript.Eval.JScriptEvaluate((toEval), v);
					Microsoft.JScript.ScriptObject scriptForeignParent2;
					scriptForeignParent2 = v.ScriptObjectStackTop().GetParent();
					// Every value is read back after eval because the evaluated text may have
					// assigned any of them, including edvJSData in either frame.
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)scriptForeignParent2).localVars[2];
					scriptForeignParent2.GetParent();
					object[] local1;
					local1 = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
					// line is coerced back to Int32, since eval may have stored a value of another
					// type in slot 0.
					line = (System.Int32)(Microsoft.JScript.Convert.Coerce2(local1[0], System.TypeCode.Int32, false));
					localValues = local1[1];
					thisObject = local1[2];
					toEval = Microsoft.JScript.Convert.ToString(local1[3], true);
					msg = local1[4];
					returnValue = local1[5];
					edvJSData = (EDV.EDVServer.EDVJSData)local1[6];
					// This overwrites any localValues assignment made by the evaluated text, so
					// the next Pause call always receives the eval result.
					localValues = evalResult;
				}
				catch (System.Exception ex)
				{
					// Any exception is turned into its script value, and its text becomes
					// localValues with an "Error : " prefix. The loop then continues, so a bad
					// expression does not end the pause.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(((System.Exception)(ex)), v);
					localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			// After the final Pause returns null, the latest values are written back to both
			// frames, so code after the pause sees any changes made during evaluation.
			Microsoft.JScript.ScriptObject scriptForeignParent3;
			scriptForeignParent3 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(object)scriptForeignParent3).localVars[2] = edvJSData;
			scriptForeignParent3.GetParent();
			object[] local2;
			local2 = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
			local2[0] = line;
			local2[1] = localValues;
			local2[2] = thisObject;
			local2[3] = toEval;
			local2[4] = msg;
			local2[5] = returnValue;
			local2[6] = edvJSData;
		}
	}
} //end of root namespace
