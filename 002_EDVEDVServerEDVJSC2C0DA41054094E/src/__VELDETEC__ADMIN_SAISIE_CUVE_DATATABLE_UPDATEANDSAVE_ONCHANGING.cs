/*
 * Runs one server-side script handler, whose script text is kept in _edvjsc_source, as typed .NET
 * code. When the update-and-save variable is changing and the sender's value is truthy, it saves
 * the sender's Row.Id value and calls Where with the client on the sender's Update and then Open
 * members. It then writes the saved key back into Row.Id and calls Where on Search.
 * ValueFromScript pushes a stack frame of sixteen fixed slots, binds nine helper script functions
 * into it and runs the body; most static helpers read the client from slot 0 and the script data
 * from slot 2 of that frame and write them back before returning. That is why the body copies its
 * locals into the frame before each call that may run script code and reloads them afterwards; the
 * frame is popped in a finally block.
 */
using System;
using EDV;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using EDV.EDVServer.EDVJSC;
using System.Data;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using Convert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B{
	/// <summary>
	/// One handler object per variable; the me field and the engine reached through INeedEngine
	/// come from JSCVariable, since this class declares neither.
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_UPDATEANDSAVE_ONCHANGING : JSCVariable { 
		/// <summary>
		/// The handler's script text; ValueFromScript follows it statement by statement, and the
		/// source strings given to each helper declaration there match the static Edv* methods at
		/// the end of the class.
		/// </summary>
		new public static Object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.UPDATEANDSAVE\").Changing && edvSender.Value){\r\n\tvar lKey : String = edvSender[\"..Row.Id\"].Value;\r\n\tedvSender[\"..Update\"].Where(edvClient);\r\n\tedvSender[\"..Open\"].Where(edvClient);\r\n\tedvSender[\"..Row.Id\"].Value = lKey;\r\n\tedvSender[\"..Search\"].Where(edvClient);\r\n}\r\n";
		new public const double _edvjsc_time = 1.8331867016658034E+21;
		/// <summary>
		/// Set once by the static constructor below.
		/// </summary>
		public static int _edvjsc_line;
		/// <summary>
		/// Runs once, before the type is first used, and fills _edvjsc_line.
		/// </summary>
		static __VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_UPDATEANDSAVE_ONCHANGING(){
			_edvjsc_line = 25397;
		}
		/// <summary>
		/// The body is empty, so the constructor's call to it has no effect.
		/// </summary>
		private void ewy(){}
		/// <summary>
		/// me is assigned before the test, so it holds v even when v is null; in that case
		/// (JScriptEquals treats null and DBNull.Value alike as script null) the constructor
		/// returns early and v gets no back link, otherwise v.jscObject is set to this instance.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_UPDATEANDSAVE_ONCHANGING(Variable v, Client edvClient){ewy();if(Equality.JScriptEquals(me = v,System.DBNull.Value))return;me.jscObject=(JSCVariable)this;
		}
		/// <summary>
		/// Returns the value held in frame slot 15 at the end, which stays null unless script code
		/// run inside this frame writes that slot; the frame pushed on entry is popped in the
		/// finally block.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		override public System.Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData){
			// Frame layout: slot 0 client, 1 sender, 2 script data, 3 to 11 the nine helper
			// functions, 12 session, 13 arguments, 14 lKey, 15 return value. The helpers and the
			// debug eval find values by these indices, so reordering this list breaks them.
			StackFrame.PushStackFrameForMethod(this,new JSLocalField[]{new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,0),new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,2),new JSLocalField("edvcodelinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,3),new JSLocalField("edvar",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,4),new JSLocalField("edvarlinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,5),new JSLocalField("edvarvalue",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,6),new JSLocalField("edvarvalueserialized",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,7),new JSLocalField("edvarname",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,8),new JSLocalField("edvnew",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,9),new JSLocalField("edvcode",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,10),new JSLocalField("edvDebugPause",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,11),new JSLocalField("session",typeof(System.Object).TypeHandle,12),new JSLocalField("arguments",typeof(System.Object).TypeHandle,13),new JSLocalField("lKey",typeof(System.String).TypeHandle,14),new JSLocalField("return value",typeof(System.Object).TypeHandle,15)},((INeedEngine)this).GetEngine());
			// Assigned at the top of the try block; each holds a script function the body and
			// evaluated code can call by name.
			Microsoft.JScript.ScriptFunction edvcodelinked;
			Microsoft.JScript.ScriptFunction edvar;
			Microsoft.JScript.ScriptFunction edvarlinked;
			Microsoft.JScript.ScriptFunction edvarvalue;
			Microsoft.JScript.ScriptFunction edvarvalueserialized;
			Microsoft.JScript.ScriptFunction edvarname;
			Microsoft.JScript.ScriptFunction edvnew;
			Microsoft.JScript.ScriptFunction edvcode;
			Microsoft.JScript.ScriptFunction edvDebugPause;
			System.Object session, arguments;
			// The script variable lKey starts null and only gets a value inside the guarded
			// branch.
			System.String lKey = default(System.String);
			System.Object returnValue = default(System.Object);
			System.Object[] frameLocals;
			// The finally pops the frame pushed above even when a helper or a Where call throws,
			// keeping the engine's scope stack balanced.
			try{
				// Each JScriptFunctionDeclaration builds a script function bound by name to one
				// static method of this class (here EdvCodeLinked), with its parameter names, its
				// own frame layout and its script source; the edvClient and edvJSData entries in
				// that layout stand for values the static method takes from this method's frame.
				edvcodelinked=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle,"edvcodelinked","EdvCodeLinked",new string[]{"pvarlink","psubvar"},new JSLocalField[]{new JSLocalField("pvarlink",typeof(System.String).TypeHandle,0),new JSLocalField("psubvar",typeof(System.String).TypeHandle,1),new JSLocalField("return value",typeof(System.Object).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false,false,"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}",null,((INeedEngine)this).GetEngine());
				// edvar takes two parameters; a call that passes only a name leaves edvSender
				// empty, which sends the lookup to edvServer.edvar instead of the sender's
				// indexer.
				edvar=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle,"edvar","EdvVar",new string[]{"varName","edvSender"},new JSLocalField[]{new JSLocalField("varName",typeof(System.String).TypeHandle,0),new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1),new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false,false,"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}",null,((INeedEngine)this).GetEngine());
				edvarlinked=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle,"edvarlinked","EdvVarLinked",new string[]{"varLinkName"},new JSLocalField[]{new JSLocalField("varLinkName",typeof(System.String).TypeHandle,0),new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,1),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,2),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,3)},false,false,"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}",null,((INeedEngine)this).GetEngine());
				edvarvalue=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle,"edvarvalue","EdvVarValue",new string[]{"varName"},new JSLocalField[]{new JSLocalField("varName",typeof(System.String).TypeHandle,0),new JSLocalField("return value",typeof(System.Object).TypeHandle,1),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,2),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,3)},false,false,"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}",null,((INeedEngine)this).GetEngine());
				edvarvalueserialized=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle,"edvarvalueserialized","EdvVarValueSerialized",new string[]{"varName"},new JSLocalField[]{new JSLocalField("varName",typeof(System.String).TypeHandle,0),new JSLocalField("value",typeof(System.Object).TypeHandle,1),new JSLocalField("return value",typeof(System.Object).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false,false,"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}",null,((INeedEngine)this).GetEngine());
				edvarname=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle,"edvarname","EdvVarName",new string[]{"varName","edvSender"},new JSLocalField[]{new JSLocalField("varName",typeof(System.String).TypeHandle,0),new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1),new JSLocalField("return value",typeof(System.String).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false,false,"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}",null,((INeedEngine)this).GetEngine());
				edvnew=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle,"edvnew","EdvNew",new string[]{"source","newName"},new JSLocalField[]{new JSLocalField("source",typeof(System.Object).TypeHandle,0),new JSLocalField("newName",typeof(System.String).TypeHandle,1),new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3)},false,false,"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}",null,((INeedEngine)this).GetEngine());
				edvcode=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle,"edvcode","EdvCode",new string[]{"pvar","args"},new JSLocalField[]{new JSLocalField("pvar",typeof(System.Object).TypeHandle,0),new JSLocalField("args",typeof(System.Object).TypeHandle,1),new JSLocalField("return value",typeof(System.Object).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false,false,"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}",null,((INeedEngine)this).GetEngine());
				// The only declaration whose layout holds a toEval string and an exception slot;
				// these match the locals of the eval loop in EdvDebugPause.
				edvDebugPause=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle,"edvDebugPause","EdvDebugPause",new string[]{"line","localValues","thisObject"},new JSLocalField[]{new JSLocalField("line",typeof(System.Int32).TypeHandle,0),new JSLocalField("localValues",typeof(System.Object).TypeHandle,1),new JSLocalField("thisObject",typeof(System.Object).TypeHandle,2),new JSLocalField("toEval",typeof(System.String).TypeHandle,3),new JSLocalField("msg:344",typeof(System.Object).TypeHandle,4),new JSLocalField("return value",typeof(System.Object).TypeHandle,5),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,6)},true,false,"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}",null,((INeedEngine)this).GetEngine());
				LateBinding _edvjsc_var = new LateBinding("Changing");
				// session is the client's jsObject and arguments is the script data's Arguments;
				// each is null when its source is null.
				session = !Equality.JScriptEquals(edvClient,System.DBNull.Value) ? edvClient.jsObject : null;
				arguments = !Equality.JScriptEquals(edvJSData,System.DBNull.Value) ? edvJSData.Arguments : null;
				// One late binding for the member named Changing serves as both the target that
				// receives the looked-up variable and the condition that reads that member's
				// value.
				LateBinding changingCondition = _edvjsc_var;
				LateBinding changingTarget = _edvjsc_var;
				// Copies every local into the frame before calling edvar, because EdvVar reads the
				// client from slot 0 and the script data from slot 2 of this frame.
				frameLocals = (System.Object[]) ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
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
				frameLocals[14] = lKey;
				frameLocals[15] = returnValue;
				// Calls the edvar script function with only the variable name, so its edvSender
				// parameter is empty and EdvVar resolves the name through edvServer.edvar with
				// this call's client and script data.
				System.Object edvarResult = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),edvar,new System.Object[]{".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.UPDATEANDSAVE"},false,false,((INeedEngine)this).GetEngine());
				// Reloads the locals after the call, since EdvVar writes slots 0 and 2 back and
				// script run during the call could change the other data slots; the function slots
				// 3 to 11 are not reloaded.
				frameLocals = (System.Object[]) ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client) frameLocals[0];
				edvSender = (EDV.EDVServer.Variable) frameLocals[1];
				edvJSData = (EDV.EDVServer.EDVJSData) frameLocals[2];
				session = (System.Object) frameLocals[12];
				arguments = (System.Object) frameLocals[13];
				// Convert.ToString with explicit conversion turns whatever slot 14 holds back into
				// the string lKey.
				lKey = (System.String) Convert.ToString(frameLocals[14],true);
				returnValue = (System.Object) frameLocals[15];
				// Points the Changing binding at the variable edvar returned, so the condition
				// below reads that variable's Changing member at run time.
				changingTarget.obj = Convert.ToObject(edvarResult,((INeedEngine)this).GetEngine());
				// Both tests use script truthiness and && short-circuits: when Changing is false
				// the sender's Value is not read, and a Value of 0, an empty string or null also
				// skips the whole branch.
				if(Convert.ToBoolean(changingCondition.GetNonMissingValue(),true)&&Convert.ToBoolean(edvSender.Value,true)){
					// The same save-before and reload-after pattern surrounds each sender lookup
					// and each Where call below, because any of them may run script code that
					// reads or writes this frame.
					frameLocals = (System.Object[]) ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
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
					frameLocals[14] = lKey;
					frameLocals[15] = returnValue;
					// Reads the sender's Row.Id member before Update and Open run, so the key
					// captured is the one in place when the handler started.
					IVariable rowIdSource = (IVariable) edvSender["..Row.Id"];
					frameLocals = (System.Object[]) ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client) frameLocals[0];
					edvSender = (EDV.EDVServer.Variable) frameLocals[1];
					edvJSData = (EDV.EDVServer.EDVJSData) frameLocals[2];
					session = (System.Object) frameLocals[12];
					arguments = (System.Object) frameLocals[13];
					lKey = (System.String) Convert.ToString(frameLocals[14],true);
					returnValue = (System.Object) frameLocals[15];
					// lKey holds the Row.Id value as a string; for example a value of 42 becomes
					// "42", and that string is what gets written back after Open.
					lKey = (System.String) Convert.ToString(rowIdSource.Value,true);
					frameLocals = (System.Object[]) ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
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
					frameLocals[14] = lKey;
					frameLocals[15] = returnValue;
					frameLocals = (System.Object[]) ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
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
					frameLocals[14] = lKey;
					frameLocals[15] = returnValue;
					// Update is looked up and called before Open, in the same order as the script
					// text.
					IVariable updateVariable = (IVariable) edvSender["..Update"];
					frameLocals = (System.Object[]) ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client) frameLocals[0];
					edvSender = (EDV.EDVServer.Variable) frameLocals[1];
					edvJSData = (EDV.EDVServer.EDVJSData) frameLocals[2];
					session = (System.Object) frameLocals[12];
					arguments = (System.Object) frameLocals[13];
					lKey = (System.String) Convert.ToString(frameLocals[14],true);
					returnValue = (System.Object) frameLocals[15];
					// Where receives the client wrapped in a one-element object array.
					updateVariable.Where(new System.Object[]{edvClient});
					frameLocals = (System.Object[]) ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client) frameLocals[0];
					edvSender = (EDV.EDVServer.Variable) frameLocals[1];
					edvJSData = (EDV.EDVServer.EDVJSData) frameLocals[2];
					session = (System.Object) frameLocals[12];
					arguments = (System.Object) frameLocals[13];
					lKey = (System.String) Convert.ToString(frameLocals[14],true);
					returnValue = (System.Object) frameLocals[15];
					frameLocals = (System.Object[]) ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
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
					frameLocals[14] = lKey;
					frameLocals[15] = returnValue;
					frameLocals = (System.Object[]) ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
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
					frameLocals[14] = lKey;
					frameLocals[15] = returnValue;
					// Open runs after Update has returned, so it sees whatever Update left in the
					// sender's members.
					IVariable openVariable = (IVariable) edvSender["..Open"];
					frameLocals = (System.Object[]) ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client) frameLocals[0];
					edvSender = (EDV.EDVServer.Variable) frameLocals[1];
					edvJSData = (EDV.EDVServer.EDVJSData) frameLocals[2];
					session = (System.Object) frameLocals[12];
					arguments = (System.Object) frameLocals[13];
					lKey = (System.String) Convert.ToString(frameLocals[14],true);
					returnValue = (System.Object) frameLocals[15];
					openVariable.Where(new System.Object[]{edvClient});
					frameLocals = (System.Object[]) ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client) frameLocals[0];
					edvSender = (EDV.EDVServer.Variable) frameLocals[1];
					edvJSData = (EDV.EDVServer.EDVJSData) frameLocals[2];
					session = (System.Object) frameLocals[12];
					arguments = (System.Object) frameLocals[13];
					lKey = (System.String) Convert.ToString(frameLocals[14],true);
					returnValue = (System.Object) frameLocals[15];
					frameLocals = (System.Object[]) ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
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
					frameLocals[14] = lKey;
					frameLocals[15] = returnValue;
					// A fresh Row.Id lookup after Open, so the write below goes to the member as
					// it resolves now rather than through the rowIdSource reference read earlier.
					IVariable rowIdTarget = (IVariable) edvSender["..Row.Id"];
					frameLocals = (System.Object[]) ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client) frameLocals[0];
					edvSender = (EDV.EDVServer.Variable) frameLocals[1];
					edvJSData = (EDV.EDVServer.EDVJSData) frameLocals[2];
					session = (System.Object) frameLocals[12];
					arguments = (System.Object) frameLocals[13];
					lKey = (System.String) Convert.ToString(frameLocals[14],true);
					returnValue = (System.Object) frameLocals[15];
					// Restores the key saved before Update and Open, so Search runs with the
					// original Row.Id value whatever those calls set it to; lKey here is the copy
					// reloaded from slot 14, so code that writes that slot during the calls
					// changes what is restored.
					rowIdTarget.Value = lKey;
					frameLocals = (System.Object[]) ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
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
					frameLocals[14] = lKey;
					frameLocals[15] = returnValue;
					frameLocals = (System.Object[]) ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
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
					frameLocals[14] = lKey;
					frameLocals[15] = returnValue;
					// Search is looked up and called last, after Row.Id has been set back.
					IVariable searchVariable = (IVariable) edvSender["..Search"];
					frameLocals = (System.Object[]) ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client) frameLocals[0];
					edvSender = (EDV.EDVServer.Variable) frameLocals[1];
					edvJSData = (EDV.EDVServer.EDVJSData) frameLocals[2];
					session = (System.Object) frameLocals[12];
					arguments = (System.Object) frameLocals[13];
					lKey = (System.String) Convert.ToString(frameLocals[14],true);
					returnValue = (System.Object) frameLocals[15];
					// The third Where call uses the client reloaded from slot 0, the same one
					// passed to Update and Open unless a call replaced that slot.
					searchVariable.Where(new System.Object[]{edvClient});
					frameLocals = (System.Object[]) ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client) frameLocals[0];
					edvSender = (EDV.EDVServer.Variable) frameLocals[1];
					edvJSData = (EDV.EDVServer.EDVJSData) frameLocals[2];
					session = (System.Object) frameLocals[12];
					arguments = (System.Object) frameLocals[13];
					lKey = (System.String) Convert.ToString(frameLocals[14],true);
					returnValue = (System.Object) frameLocals[15];
				}
				// The last write of the locals into the frame, reached whether or not the branch
				// ran, so the frame holds the handler's final values until it is popped.
				frameLocals = (System.Object[]) ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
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
				frameLocals[14] = lKey;
				frameLocals[15] = returnValue;
			}finally{((INeedEngine)this).GetEngine().PopScriptObject();}return returnValue;
		}
		/// <summary>
		/// Takes the client and script data from slots 0 and 2 of the parent of the engine's top
		/// scope, treated as a frame with ValueFromScript's layout. It reads the variable named
		/// pvarlink, turns its value into a string with a late-bound ToString call, appends psubvar
		/// and runs edvcode on the combined name. Example: if the linked variable holds "A.B" and
		/// psubvar is ".Run", edvcode receives "A.B.Run".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCodeLinked(System.Object _edvjsc_this,VsaEngine _edvjsc_engine,System.String pvarlink,System.String psubvar){
			// Every helper finds the calling frame this way; the casts fail if that scope is not a
			// StackFrame.
			ScriptObject parentScope = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			System.Object[] parentLocals = (System.Object[])((StackFrame)parentScope).localVars;
			System.Object _edvjsc_return;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentScope.GetParent();
			// Late binding lets ToString work on any runtime type the variable's Value holds.
			LateBinding toStringBinding = new LateBinding("ToString");
			toStringBinding.obj=Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink,edvClient,edvJSData).Value,_edvjsc_engine);
			_edvjsc_return=EDV.EDVServer.edvServer.edvcode(Convert.ToString(toStringBinding.Call(new System.Object[0],false,false,_edvjsc_engine),true)+psubvar,edvClient,edvJSData);
			// Writes the client and script data back into the calling frame, which is why
			// ValueFromScript reloads slots 0 and 2 after each call.
			ScriptObject callerScope = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			System.Object[] callerLocals = (System.Object[])((StackFrame)callerScope).localVars;
			callerLocals[0] = edvClient;
			callerLocals[2] = edvJSData;
			callerScope.GetParent();
			return _edvjsc_return;
		}
		/// <summary>
		/// If edvSender is given, the name is resolved through the sender's indexer; if it is null
		/// or missing, it goes through edvServer.edvar with the frame's client and script data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(System.Object _edvjsc_this,VsaEngine _edvjsc_engine,System.String varName,EDV.EDVServer.Variable edvSender){
			ScriptObject parentScope = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			System.Object[] parentLocals = (System.Object[])((StackFrame)parentScope).localVars;
			EDV.EDVInterfaces.IVariable _edvjsc_return;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentScope.GetParent();
			// JScriptEquals with null is true for both a null and a missing sender, so both take
			// the server lookup.
			if(!Equality.JScriptEquals(edvSender,null)){
				_edvjsc_return=edvSender[varName];
			}else{
				_edvjsc_return=EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData);
			}
			ScriptObject callerScope = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			System.Object[] callerLocals = (System.Object[])((StackFrame)callerScope).localVars;
			callerLocals[0] = edvClient;
			callerLocals[2] = edvJSData;
			callerScope.GetParent();
			return _edvjsc_return;
		}
		/// <summary>
		/// Resolves a name in two steps: the variable named varLinkName is read, its value
		/// converted to a string, and that string is resolved as a second variable name. Example:
		/// if variable "L" holds "X.Y", the result is the variable "X.Y".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(System.Object _edvjsc_this,VsaEngine _edvjsc_engine,System.String varLinkName){
			ScriptObject parentScope = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			System.Object[] parentLocals = (System.Object[])((StackFrame)parentScope).localVars;
			EDV.EDVInterfaces.IVariable _edvjsc_return;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentScope.GetParent();
			// Same late-bound ToString as in EdvCodeLinked, applied here to the first variable's
			// value.
			LateBinding toStringBinding = new LateBinding("ToString");
			toStringBinding.obj=Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName,edvClient,edvJSData).Value,_edvjsc_engine);
			_edvjsc_return=EDV.EDVServer.edvServer.edvar(Convert.ToString(toStringBinding.Call(new System.Object[0],false,false,_edvjsc_engine),true),edvClient,edvJSData);
			ScriptObject callerScope = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			System.Object[] callerLocals = (System.Object[])((StackFrame)callerScope).localVars;
			callerLocals[0] = edvClient;
			callerLocals[2] = edvJSData;
			callerScope.GetParent();
			return _edvjsc_return;
		}
		/// <summary>
		/// Returns the Value of the named variable, always resolved through edvServer.edvar and
		/// never through a sender.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvVarValue(System.Object _edvjsc_this,VsaEngine _edvjsc_engine,System.String varName){
			ScriptObject parentScope = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			System.Object[] parentLocals = (System.Object[])((StackFrame)parentScope).localVars;
			System.Object _edvjsc_return;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentScope.GetParent();
			_edvjsc_return=EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).Value;
			ScriptObject callerScope = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			System.Object[] callerLocals = (System.Object[])((StackFrame)callerScope).localVars;
			callerLocals[0] = edvClient;
			callerLocals[2] = edvJSData;
			callerScope.GetParent();
			return _edvjsc_return;
		}
		/// <summary>
		/// Reads the named variable's ValueSerialized and checks its runtime type with late-bound
		/// GetType and IsArray. An array gives DBNull.Value, which is script null, and any other
		/// value is returned as is; for example a byte array gives null while a string comes back
		/// unchanged.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvVarValueSerialized(System.Object _edvjsc_this,VsaEngine _edvjsc_engine,System.String varName){
			ScriptObject parentScope = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			System.Object[] parentLocals = (System.Object[])((StackFrame)parentScope).localVars;
			System.Object serializedValue;
			System.Object _edvjsc_return;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentScope.GetParent();
			// Two bindings chain the checks: GetType is called on the serialized value, and
			// IsArray is then read from the resulting Type.
			LateBinding getTypeBinding = new LateBinding("GetType");
			LateBinding isArrayBinding = new LateBinding("IsArray");
			serializedValue=EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).ValueSerialized;
			LateBinding isArrayCondition = isArrayBinding;
			LateBinding isArrayTarget = isArrayBinding;
			getTypeBinding.obj=Convert.ToObject(serializedValue,_edvjsc_engine);
			isArrayTarget.obj=Convert.ToObject(getTypeBinding.Call(new System.Object[0],false,false,_edvjsc_engine),_edvjsc_engine);
			// As with the Changing binding, one IsArray binding serves as both target and
			// condition.
			if(Convert.ToBoolean(isArrayCondition.GetNonMissingValue(),true))_edvjsc_return=System.DBNull.Value;else _edvjsc_return=serializedValue;
			ScriptObject callerScope = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			System.Object[] callerLocals = (System.Object[])((StackFrame)callerScope).localVars;
			callerLocals[0] = edvClient;
			callerLocals[2] = edvJSData;
			callerScope.GetParent();
			return _edvjsc_return;
		}
		/// <summary>
		/// Chooses between the sender's indexer and edvServer.edvar in the same way as EdvVar, but
		/// returns the resolved variable's Name.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvVarName(System.Object _edvjsc_this,VsaEngine _edvjsc_engine,System.String varName,EDV.EDVServer.Variable edvSender){
			ScriptObject parentScope = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			System.Object[] parentLocals = (System.Object[])((StackFrame)parentScope).localVars;
			System.String _edvjsc_return;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentScope.GetParent();
			// Equal to null covers both a null and a missing sender, as in EdvVar.
			if(!Equality.JScriptEquals(edvSender,null)){
				_edvjsc_return=edvSender[varName].Name;
			}else{
				_edvjsc_return=EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).Name;
			}
			ScriptObject callerScope = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			System.Object[] callerLocals = (System.Object[])((StackFrame)callerScope).localVars;
			callerLocals[0] = edvClient;
			callerLocals[2] = edvJSData;
			callerScope.GetParent();
			return _edvjsc_return;
		}
		/// <summary>
		/// Reads only the client, from slot 0. Without newName it returns
		/// Variable.FromModel(source); with a name, that variable is cloned on the client under
		/// newName and the clone is returned.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(System.Object _edvjsc_this,VsaEngine _edvjsc_engine,System.Object source,System.String newName){
			ScriptObject parentScope = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable _edvjsc_return;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)parentScope).localVars[0];
			parentScope.GetParent();
			// A missing newName compares equal to null here, so calling edvnew with one argument
			// takes the FromModel-only path.
			if(Equality.JScriptEquals(newName,null)){
				_edvjsc_return=EDV.EDVServer.Variable.FromModel(source);
			}else{
				_edvjsc_return=edvClient.Clone(EDV.EDVServer.Variable.FromModel(source),newName);
			}
			ScriptObject callerScope = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			((StackFrame)callerScope).localVars[0] = edvClient;
			callerScope.GetParent();
			return _edvjsc_return;
		}
		/// <summary>
		/// Runs the code named by pvar through edvServer.edvcode with the frame's client.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCode(System.Object _edvjsc_this,VsaEngine _edvjsc_engine,System.Object pvar,System.Object args){
			ScriptObject parentScope = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			System.Object[] parentLocals = (System.Object[])((StackFrame)parentScope).localVars;
			System.Object _edvjsc_return;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentScope.GetParent();
			// When args is null the caller's script data is passed on unchanged; otherwise args is
			// wrapped in a new EDVJSData, so the code called sees those arguments instead.
			_edvjsc_return=EDV.EDVServer.edvServer.edvcode(pvar,edvClient,args!=null?new EDV.EDVServer.EDVJSData(args):edvJSData);
			ScriptObject callerScope = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			System.Object[] callerLocals = (System.Object[])((StackFrame)callerScope).localVars;
			callerLocals[0] = edvClient;
			callerLocals[2] = edvJSData;
			callerScope.GetParent();
			return _edvjsc_return;
		}
		/// <summary>
		/// Loops on EDVDebug.Pause: each non-null string it returns is evaluated inside this frame,
		/// and the result, or "Error : " plus the error, becomes localValues for the next Pause. A
		/// null return ends the loop; the script data and every local are then written back to the
		/// frames.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(System.Object _edvjsc_this,VsaEngine _edvjsc_engine,System.Int32 line,System.Object localValues,System.Object thisObject){
			System.Object msg = null, returnValue = null;
			// Only the script data is taken from the calling frame, from slot 2.
			ScriptObject parentScope = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			System.String toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)parentScope).localVars[2];
			parentScope.GetParent();
			// Pause gets the debug id, or 0 when there is no script data, the line, the current
			// localValues, and thisObject or, when that is null or missing, the function's own
			// this object.
			while((toEval=EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData,System.DBNull.Value)?edvJSData.edvDebugId:0,line,localValues,!(Equality.JScriptEquals(thisObject,null)||Equality.JScriptEquals(thisObject,System.DBNull.Value))?thisObject:_edvjsc_this))!=null){
				try{
					// Before each eval, writes the script data into the parent's slot 2 and all
					// seven locals into this frame's slots 0 to 6, so evaluated code can read them
					// by name.
					ScriptObject outerScopeBefore = _edvjsc_engine.ScriptObjectStackTop().GetParent();
					((StackFrame)outerScopeBefore).localVars[2] = edvJSData;
					outerScopeBefore.GetParent();
					((StackFrame)_edvjsc_engine.ScriptObjectStackTop()).localVars[0] = line;
					((StackFrame)_edvjsc_engine.ScriptObjectStackTop()).localVars[1] = localValues;
					((StackFrame)_edvjsc_engine.ScriptObjectStackTop()).localVars[2] = thisObject;
					((StackFrame)_edvjsc_engine.ScriptObjectStackTop()).localVars[3] = toEval;
					((StackFrame)_edvjsc_engine.ScriptObjectStackTop()).localVars[4] = msg;
					((StackFrame)_edvjsc_engine.ScriptObjectStackTop()).localVars[5] = returnValue;
					((StackFrame)_edvjsc_engine.ScriptObjectStackTop()).localVars[6] = edvJSData;
					// Eval.JScriptEvaluate runs the string in the engine's current scope, so it
					// can read and assign the locals just stored in the frame.
					System.Object evalResult = Eval.JScriptEvaluate(toEval,_edvjsc_engine);
					// After the eval, reloads the script data from the parent frame and then from
					// this frame's slot 6, since evaluated text may have assigned any of these
					// names.
					ScriptObject outerScopeAfter = _edvjsc_engine.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)outerScopeAfter).localVars[2];
					outerScopeAfter.GetParent();
					System.Object[] frameLocals = (System.Object[])((StackFrame)_edvjsc_engine.ScriptObjectStackTop()).localVars;
					// Coerce2 turns whatever the eval left in slot 0 back into an Int32 for line.
					line = (System.Int32)Convert.Coerce2(frameLocals[0],System.TypeCode.Int32,false);
					localValues = frameLocals[1];
					thisObject = frameLocals[2];
					toEval = (System.String)Convert.ToString(frameLocals[3],true);
					msg = frameLocals[4];
					returnValue = frameLocals[5];
					edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[6];
					// The eval result replaces the reloaded localValues and is what the next Pause
					// call receives.
					localValues = evalResult;
				}catch(System.Exception exception){
					// Try.JScriptExceptionValue turns the .NET exception into its script error
					// value; the loop then continues, so an error does not end the pause.
					msg = Try.JScriptExceptionValue(exception,_edvjsc_engine);
					localValues = "Error : "+Convert.ToString(msg,true);
				}
			}
			// Final write-back so the calling frame and this frame hold the values left after the
			// last eval.
			ScriptObject finalScope = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			((StackFrame)finalScope).localVars[2] = edvJSData;
			finalScope.GetParent();
			((StackFrame)_edvjsc_engine.ScriptObjectStackTop()).localVars[0] = line;
			((StackFrame)_edvjsc_engine.ScriptObjectStackTop()).localVars[1] = localValues;
			((StackFrame)_edvjsc_engine.ScriptObjectStackTop()).localVars[2] = thisObject;
			((StackFrame)_edvjsc_engine.ScriptObjectStackTop()).localVars[3] = toEval;
			((StackFrame)_edvjsc_engine.ScriptObjectStackTop()).localVars[4] = msg;
			((StackFrame)_edvjsc_engine.ScriptObjectStackTop()).localVars[5] = returnValue;
			((StackFrame)_edvjsc_engine.ScriptObjectStackTop()).localVars[6] = edvJSData;
		}
	}
}
