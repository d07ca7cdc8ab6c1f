/*
 * Links one server variable to a compiled JScript object and, on each ValueFromScript call, builds
 * a script stack frame that holds the caller's client, sender and call data together with a set of
 * nested helper functions. The helpers are the static methods below. They resolve server variables
 * by name, either directly, through a sender or through a variable whose value names another; they
 * also read values or names, create or clone variables, run variable code and pause for debugging.
 * The helpers take the client from slot 0 and the call data from slot 2 of the enclosing frame and
 * write back what they read, so the slot layout pushed by ValueFromScript is state that all of
 * them depend on. The debug helper loops, evaluating text returned by the debugger inside its own
 * frame, until the debugger returns null.
 */
using System;
using System.Windows.Forms;
using Microsoft.JScript;
using EDV;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script-side counterpart of a server Variable; the constructor links the two in both
	/// directions through me and me.jscObject.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__SYSTEM_RESTORE_LOG_ONCHANGING : JSCVariable
	{
		public static object _edvjsc_source = "";
		public const double _edvjsc_time = 1.8331867016685856E+21D;
		public static int _edvjsc_line = 5699;

static __VELDETEC__SYSTEM_RESTORE_LOG_ONCHANGING() { }
/// <summary>
/// me is assigned inside the test, so it is stored even when v is JScript-equal to DBNull.Value;
/// only the back-link is skipped then, since there is no variable to set jscObject on.
/// </summary>
public __VELDETEC__SYSTEM_RESTORE_LOG_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
if (Equality.JScriptEquals(me=v, System.DBNull.Value)) return;
me.jscObject=(EDV.EDVServer.EDVJSC.JSCVariable)this;

}

	[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
	public override Object ValueFromScript(EDV.EDVServer.Client edvClient,EDV.EDVServer.Variable edvSender,EDV.EDVServer.EDVJSData edvJSData) {
		// Slot order here is a contract: locals[0..14] below and the nested helpers' reads of slot
		// 0 (edvClient) and slot 2 (edvJSData) index into this array, so inserting or reordering a
		// field shifts every one of them.
		StackFrame.PushStackFrameForMethod(this,
		new JSLocalField[]{
		new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
		new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
		new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
		new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
		new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
		new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
		new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
		new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
		new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
		new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
		new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
		new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
		new JSLocalField("session", typeof(Object).TypeHandle, 12),
		new JSLocalField("arguments", typeof(Object).TypeHandle, 13),
		new JSLocalField("return value", typeof(Object).TypeHandle, 14),
		}, ((INeedEngine)(this)).GetEngine());

		// RetVal is not reassigned in this body, which only declares the helpers and fills the
		// frame, so the method returns null.
		Object RetVal=null;
		try {
		// Each declaration pairs a nested function's JScript source with the layout of its own
		// locals and binds it by name to the static method of the same name in this class; the
		// fields after "return value" list the enclosing-frame values that method reads.
		var edvcodelinked=FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_LOG_ONCHANGING).TypeHandle,"edvcodelinked","edvcodelinked",new string[]{"pvarlink","psubvar"},new JSLocalField[]{
		new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
		new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
		new JSLocalField("return value", typeof(Object).TypeHandle, 2),
		new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
		new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
		},false,false,"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}"
,null,((INeedEngine)(this)).GetEngine());
		var edvar=FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_LOG_ONCHANGING).TypeHandle,"edvar","edvar",new string[]{"varName","edvSender"},new JSLocalField[]{
		new JSLocalField("varName", typeof(string).TypeHandle, 0),
		new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
		new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
		new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
		new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
		},false,false,"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}"
,null,((INeedEngine)(this)).GetEngine());
		var edvarlinked=FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_LOG_ONCHANGING).TypeHandle,"edvarlinked","edvarlinked",new string[]{"varLinkName"},new JSLocalField[]{
		new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
		new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
		new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
		new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3),
		},false,false,"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}"
,null,((INeedEngine)(this)).GetEngine());
		var edvarvalue=FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_LOG_ONCHANGING).TypeHandle,"edvarvalue","edvarvalue",new string[]{"varName"},new JSLocalField[]{
		new JSLocalField("varName", typeof(string).TypeHandle, 0),
		new JSLocalField("return value", typeof(Object).TypeHandle, 1),
		new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
		new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3),
		},false,false,"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}"
,null,((INeedEngine)(this)).GetEngine());
		var edvarvalueserialized=FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_LOG_ONCHANGING).TypeHandle,"edvarvalueserialized","edvarvalueserialized",new string[]{"varName"},new JSLocalField[]{
		new JSLocalField("varName", typeof(string).TypeHandle, 0),
		new JSLocalField("value", typeof(Object).TypeHandle, 1),
		new JSLocalField("return value", typeof(Object).TypeHandle, 2),
		new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
		new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
		},false,false,"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}"
,null,((INeedEngine)(this)).GetEngine());
		var edvarname=FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_LOG_ONCHANGING).TypeHandle,"edvarname","edvarname",new string[]{"varName","edvSender"},new JSLocalField[]{
		new JSLocalField("varName", typeof(string).TypeHandle, 0),
		new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
		new JSLocalField("return value", typeof(string).TypeHandle, 2),
		new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
		new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
		},false,false,"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}"
,null,((INeedEngine)(this)).GetEngine());
		// Only edvClient is listed after the return slot because edvnew never touches the call
		// data.
		var edvnew=FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_LOG_ONCHANGING).TypeHandle,"edvnew","edvnew",new string[]{"source","newName"},new JSLocalField[]{
		new JSLocalField("source", typeof(Object).TypeHandle, 0),
		new JSLocalField("newName", typeof(string).TypeHandle, 1),
		new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
		new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
		},false,false,"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}"
,null,((INeedEngine)(this)).GetEngine());
		var edvcode=FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_LOG_ONCHANGING).TypeHandle,"edvcode","edvcode",new string[]{"pvar","args"},new JSLocalField[]{
		new JSLocalField("pvar", typeof(Object).TypeHandle, 0),
		new JSLocalField("args", typeof(Object).TypeHandle, 1),
		new JSLocalField("return value", typeof(Object).TypeHandle, 2),
		new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
		new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
		},false,false,"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}"
,null,((INeedEngine)(this)).GetEngine());
		// The true flag matches edvDebugPause's HasStackFrame attribute: its locals live in a real
		// frame so debugger text evaluated inside it can read and assign them.
		var edvDebugPause=FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_LOG_ONCHANGING).TypeHandle,"edvDebugPause","edvDebugPause",new string[]{"line","localValues","thisObject"},new JSLocalField[]{
		new JSLocalField("line", typeof(int).TypeHandle, 0),
		new JSLocalField("localValues", typeof(Object).TypeHandle, 1),
		new JSLocalField("thisObject", typeof(Object).TypeHandle, 2),
		new JSLocalField("toEval", typeof(string).TypeHandle, 3),
		new JSLocalField("msg:74", typeof(Object).TypeHandle, 4),
		new JSLocalField("return value", typeof(Object).TypeHandle, 5),
		new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6),
		},true,false,"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}"
,null,((INeedEngine)(this)).GetEngine());

		// JScript equality treats null like DBNull here, so a missing client yields a null session
		// instead of a dereference; arguments follows the same rule for the call data.
		Object session=!Equality.JScriptEquals(edvClient,System.DBNull.Value)?edvClient.jsObject:null;
		Object arguments=!Equality.JScriptEquals(edvJSData,System.DBNull.Value)?edvJSData.Arguments:null;
		// Top of the scope stack is the frame pushed above, so these slot writes are what the
		// nested helpers later find as their parent's locals.
		Object[] locals=((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
		locals[0]=edvClient;
		locals[1]=edvSender;
		locals[2]=edvJSData;
		locals[3]=edvcodelinked;
		locals[4]=edvar;
		locals[5]=edvarlinked;
		locals[6]=edvarvalue;
		locals[7]=edvarvalueserialized;
		locals[8]=edvarname;
		locals[9]=edvnew;
		locals[10]=edvcode;
		locals[11]=edvDebugPause;
		locals[12]=session;
		locals[13]=arguments;
		// Slot 14 holds the null return value so the frame layout is complete.
		locals[14]=RetVal;
		} finally {
			((INeedEngine)(this)).GetEngine().PopScriptObject();
		}
		// The finally block has already popped the frame, keeping the engine's scope stack
		// balanced even if a declaration throws.
		return RetVal;

	}





	/// <summary>
	/// Runs code on a variable whose name is built from another variable's value: if variable "A"
	/// holds "Plant.Pump" and psubvar is ".Start", edvcode is called with "Plant.Pump.Start".
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static Object edvcodelinked(Object This,Microsoft.JScript.Vsa.VsaEngine v,string pvarlink,string psubvar) {
		// Parent of the current scope-stack top is taken as the enclosing ValueFromScript frame
		// that holds edvClient and edvJSData.
		ScriptObject _p=v.ScriptObjectStackTop().GetParent();
		Object[] locals=((StackFrame)_p).localVars;
		Object RetVal;
		EDV.EDVServer.Client edvClient=(EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)locals[2];
		ScriptObject _pp=_p.GetParent();
		// ToString is called through late binding on the value as a script object, then converted
		// to a string before psubvar is appended.
		RetVal=EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(new LateBinding("ToString", Microsoft.JScript.Convert.ToObject( EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v)).Call(new Object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
		// Writing edvClient and edvJSData back to the parent frame keeps the enclosing scope
		// consistent with this helper's copies, as every helper here does after its work.
		ScriptObject _ppp=v.ScriptObjectStackTop().GetParent();
		Object[] _u=((StackFrame)_ppp).localVars;
		_u[0]=edvClient;
		_u[2]=edvJSData;
		ScriptObject _pppp=_ppp.GetParent();
		return RetVal;

	}

	/// <summary>
	/// Resolves a variable by name, relative to edvSender when one is given, otherwise through the
	/// server with the current client and call data.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable edvar(Object This,Microsoft.JScript.Vsa.VsaEngine v,string varName,EDV.EDVServer.Variable edvSender) {
		ScriptObject _p=v.ScriptObjectStackTop().GetParent();
		Object[] locals=((StackFrame)_p).localVars;
		EDV.EDVInterfaces.IVariable RetVal;
		EDV.EDVServer.Client edvClient=(EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)locals[2];
		ScriptObject _pp=_p.GetParent();
		 { if ((edvSender!=null)) {
		// Sender lookup uses the Variable indexer and skips the server lookup entirely.
		RetVal=edvSender[varName];
		} else {
;
		RetVal=EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}};
		ScriptObject _ppp=v.ScriptObjectStackTop().GetParent();
		Object[] _u=((StackFrame)_ppp).localVars;
		_u[0]=edvClient;
		_u[2]=edvJSData;
		ScriptObject _pppp=_ppp.GetParent();
		return RetVal;

	}

	/// <summary>
	/// Double indirection: the value of the variable named varLinkName, turned into a string, is
	/// the name of the variable returned; if "L" holds "Tank1", the result is variable "Tank1".
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable edvarlinked(Object This,Microsoft.JScript.Vsa.VsaEngine v,string varLinkName) {
		ScriptObject _p=v.ScriptObjectStackTop().GetParent();
		Object[] locals=((StackFrame)_p).localVars;
		EDV.EDVInterfaces.IVariable RetVal;
		EDV.EDVServer.Client edvClient=(EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)locals[2];
		ScriptObject _pp=_p.GetParent();
		RetVal=EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(new LateBinding("ToString", Microsoft.JScript.Convert.ToObject( EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v)).Call(new Object[0], false, false, v), true), edvClient, edvJSData);
		ScriptObject _ppp=v.ScriptObjectStackTop().GetParent();
		Object[] _u=((StackFrame)_ppp).localVars;
		_u[0]=edvClient;
		_u[2]=edvJSData;
		ScriptObject _pppp=_ppp.GetParent();
		return RetVal;

	}

	/// <summary>
	/// Returns the raw Value of the named variable, looked up through the server only, with no
	/// sender form.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static Object edvarvalue(Object This,Microsoft.JScript.Vsa.VsaEngine v,string varName) {
		ScriptObject _p=v.ScriptObjectStackTop().GetParent();
		Object[] locals=((StackFrame)_p).localVars;
		Object RetVal;
		EDV.EDVServer.Client edvClient=(EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)locals[2];
		ScriptObject _pp=_p.GetParent();
		RetVal= EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		ScriptObject _ppp=v.ScriptObjectStackTop().GetParent();
		Object[] _u=((StackFrame)_ppp).localVars;
		_u[0]=edvClient;
		_u[2]=edvJSData;
		ScriptObject _pppp=_ppp.GetParent();
		return RetVal;

	}

	/// <summary>
	/// Returns the serialized value of the named variable, except that array values come back as
	/// JScript null.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static Object edvarvalueserialized(Object This,Microsoft.JScript.Vsa.VsaEngine v,string varName) {
		ScriptObject _p=v.ScriptObjectStackTop().GetParent();
		Object[] locals=((StackFrame)_p).localVars;
		Object RetVal;
		EDV.EDVServer.Client edvClient=(EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)locals[2];
		ScriptObject _pp=_p.GetParent();
		// IsArray is read through late binding on the result of GetType, so the test follows the
		// runtime type of the serialized value.
		var  value =  EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
		 { if (Microsoft.JScript.Convert.ToBoolean(new LateBinding("IsArray", Microsoft.JScript.Convert.ToObject(new LateBinding("GetType", Microsoft.JScript.Convert.ToObject( value, v)).Call(new Object[0], false, false, v), v)).GetNonMissingValue(), true))
		RetVal=System.DBNull.Value;
		else RetVal=value;
		};
		ScriptObject _ppp=v.ScriptObjectStackTop().GetParent();
		Object[] _u=((StackFrame)_ppp).localVars;
		_u[0]=edvClient;
		_u[2]=edvJSData;
		ScriptObject _pppp=_ppp.GetParent();
		return RetVal;

	}

	/// <summary>
	/// Returns only the Name of the resolved variable, using the same sender-or-server rule as
	/// edvar.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static string edvarname(Object This,Microsoft.JScript.Vsa.VsaEngine v,string varName,EDV.EDVServer.Variable edvSender) {
		ScriptObject _p=v.ScriptObjectStackTop().GetParent();
		Object[] locals=((StackFrame)_p).localVars;
		string RetVal;
		EDV.EDVServer.Client edvClient=(EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)locals[2];
		ScriptObject _pp=_p.GetParent();
		 { if ((edvSender!=null)) {
		RetVal=edvSender[varName].Name;
		} else {
;
		RetVal= EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}};
		ScriptObject _ppp=v.ScriptObjectStackTop().GetParent();
		Object[] _u=((StackFrame)_ppp).localVars;
		_u[0]=edvClient;
		_u[2]=edvJSData;
		ScriptObject _pppp=_ppp.GetParent();
		return RetVal;

	}

	/// <summary>
	/// Builds a variable from a model; with no newName the model variable itself is returned, with
	/// a name it is cloned under that name by the current client.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable edvnew(Object This,Microsoft.JScript.Vsa.VsaEngine v,Object source,string newName) {
		// Only slot 0 is read and written back here, matching the single enclosing field declared
		// for edvnew.
		ScriptObject _p=v.ScriptObjectStackTop().GetParent();
		Object[] locals=((StackFrame)_p).localVars;
		EDV.EDVInterfaces.IVariable RetVal;
		EDV.EDVServer.Client edvClient=(EDV.EDVServer.Client)locals[0];
		ScriptObject _pp=_p.GetParent();
		 { if ((object)newName==null) {
		RetVal=EDV.EDVServer.Variable.FromModel(source);
		} else {
;
		RetVal=edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
		}};
		ScriptObject _ppp=v.ScriptObjectStackTop().GetParent();
		Object[] _u=((StackFrame)_ppp).localVars;
		_u[0]=edvClient;
		ScriptObject _pppp=_ppp.GetParent();
		return RetVal;

	}

	/// <summary>
	/// Runs a variable's code; passing args replaces the call data for that run, while omitting it
	/// reuses the enclosing call data.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static Object edvcode(Object This,Microsoft.JScript.Vsa.VsaEngine v,Object pvar,Object args) {
		ScriptObject _p=v.ScriptObjectStackTop().GetParent();
		Object[] locals=((StackFrame)_p).localVars;
		Object RetVal;
		EDV.EDVServer.Client edvClient=(EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)locals[2];
		ScriptObject _pp=_p.GetParent();
		// New EDVJSData wraps args for the nested call only; slot 2 of the enclosing frame still
		// receives the original edvJSData below.
		RetVal=EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args !=null?new EDV.EDVServer.EDVJSData(args):edvJSData);
		ScriptObject _ppp=v.ScriptObjectStackTop().GetParent();
		Object[] _u=((StackFrame)_ppp).localVars;
		_u[0]=edvClient;
		_u[2]=edvJSData;
		ScriptObject _pppp=_ppp.GetParent();
		return RetVal;

	}

	/// <summary>
	/// Debugger hook: reports the line, the local values and a this object to EDVDebug.Pause,
	/// evaluates each string it returns and feeds the result back on the next pause, until Pause
	/// returns null.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
	public static void edvDebugPause(Object This,Microsoft.JScript.Vsa.VsaEngine v,int line,Object localValues,Object thisObject) {
		Object msg=null,RetVal=null;
		ScriptObject _p=v.ScriptObjectStackTop().GetParent();
		// Unlike the other helpers, this one has its own frame, so stack top is that frame and its
		// parent is the enclosing frame, whose slot 2 holds the call data.
		EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)((StackFrame)_p).localVars[2];
		ScriptObject _pp=_p.GetParent();
		// Debug id falls back to 0 without call data, and a null or DBNull thisObject is replaced
		// by This, the object the helper was invoked on.
		string toEval=EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, System.DBNull.Value)?edvJSData.edvDebugId:0, line, localValues, Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)?This:thisObject);
	// Each round trip is one evaluation; a null from Pause ends the session and lets the script
	// continue.
	while(toEval!=null) {
	try {
		Object evalResult;
		// Before evaluation, the C# copies are published to both frames so the evaluated text sees
		// current values of line, localValues, edvJSData and the other locals.
		ScriptObject _ppp=v.ScriptObjectStackTop().GetParent();
		((StackFrame)_ppp).localVars[2]=edvJSData;
		ScriptObject _pppp=_ppp.GetParent();
		 { Object[] _u=((StackFrame)v.ScriptObjectStackTop()).localVars;
		_u[0]=line;
		_u[1]=localValues;
		_u[2]=thisObject;
		_u[3]=toEval;
		_u[4]=msg;
		_u[5]=RetVal;
		_u[6]=edvJSData;
		// Evaluation runs in the engine with this helper's frame on top, so the text can assign
		// these locals.
		evalResult=Eval.JScriptEvaluate(toEval, v);
		};
		// After evaluation, the slots are read back so assignments made by the evaluated text take
		// effect in the C# copies.
		ScriptObject _x=v.ScriptObjectStackTop().GetParent();
		edvJSData=(EDV.EDVServer.EDVJSData)((StackFrame)_x).localVars[2];
		ScriptObject _xx=_x.GetParent();
		 { Object[] _u=((StackFrame)v.ScriptObjectStackTop()).localVars;
		// Slot 0 may hold any script value after evaluation, so it is coerced back to Int32 before
		// being stored in line.
		line=(int)Microsoft.JScript.Convert.Coerce2(_u[0], TypeCode.Int32, false);
		localValues=_u[1];
		thisObject=_u[2];
		toEval=Microsoft.JScript.Convert.ToString(_u[3], true);
		msg=_u[4];
		RetVal=_u[5];
		edvJSData=(EDV.EDVServer.EDVJSData)_u[6];
		}
		// Result of the evaluation replaces localValues and becomes what the next Pause call
		// reports.
		localValues=evalResult;


	} catch (Exception _X) {
		// Any exception from the evaluation is turned into its script value and reported to the
		// debugger as text starting with "Error : " instead of ending the loop.
		msg=Try.JScriptExceptionValue(_X, v);
		localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
	}
	// Same argument rules as the first Pause call, now using values possibly changed by the
	// evaluated text.
	toEval=EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, System.DBNull.Value)?edvJSData.edvDebugId:0, line, localValues, Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)?This:thisObject);

	}
	// Final write-back leaves both frames holding the last values once the debugger stops
	// returning text.
	ScriptObject _xxx=v.ScriptObjectStackTop().GetParent();
	((StackFrame)_xxx).localVars[2]=edvJSData;
	ScriptObject _xxxx=_xxx.GetParent();
	 { Object[] _u=((StackFrame)v.ScriptObjectStackTop()).localVars;
	_u[0]=line;
	_u[1]=localValues;
	_u[2]=thisObject;
	_u[3]=toEval;
	_u[4]=msg;
	_u[5]=RetVal;
	_u[6]=edvJSData;
	}

	}

	}
}
