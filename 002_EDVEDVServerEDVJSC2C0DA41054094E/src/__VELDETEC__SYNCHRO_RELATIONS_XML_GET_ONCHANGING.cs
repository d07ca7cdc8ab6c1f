/*
 * Runs one server-side script that fires when the variable at path
 * ".{...}.SYNCHRO.RELATIONS.XML.GET" is changing: it then sets the Value of the
 * ".{...}.SYNCHRO.RELATIONS.XML" variable to the ValueSerialized of that variable's Parent.
 * ValueFromScript pushes a JScript stack frame with 15 named slots and builds a set of helper
 * ScriptFunctions. It then reads and writes variable properties through late binding. CallEdvar
 * and StoreLocals keep the C# array scriptLocals and that frame's localVars in step, slot for
 * slot. The static Edv* methods back the helper functions and reach the caller's edvClient and
 * edvJSData through the parent frame's slots 0 and 2.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;
	using System.Data.OleDb;
	using System.Data.SqlClient;
	using System.Windows.Forms;
	using EDV;
	using EDV.EDVServer;
	using EDV.EDVServer.EDVJSC;
	using EDV.EDVInterfaces;

	using System.CodeDom.Compiler;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	
	[Serializable]
	public class __VELDETEC__SYNCHRO_RELATIONS_XML_GET_ONCHANGING : JSCVariable 
	{		
		/// <summary>
		/// JScript source for the script that ValueFromScript carries out: only when the GET
		/// variable's Changing is true does it copy the parent's serialized value into the XML
		/// variable.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYNCHRO.RELATIONS.XML.GET\").Changing)\r\n{\r\n\tedvar(\".{VELDETEC}.SYNCHRO.RELATIONS.XML\").Value = edvar(\".{VELDETEC}.SYNCHRO.RELATIONS.XML\").Parent.ValueSerialized;\r\n}\r\n";
		public const double _edvjsc_time = 1.833186701668251e+21;
		public static int _edvjsc_line = 45164;

		private void InitializeScript() 
		{
			return;
		}

		/// <summary>
		/// Links the script object to its variable, unless the variable is missing.
		/// </summary>
		public __VELDETEC__SYNCHRO_RELATIONS_XML_GET_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) 
		{
			InitializeScript();

			// Assigns v to the inherited me field first and then tests it, so me is set even when
			// the early return is taken; jscObject is attached only when v is not loosely equal to
			// DBNull.Value.
			if (Equality.JScriptEquals(me = v, System.DBNull.Value)) return;
			me.jscObject = this;
		}

		/// <summary>
		/// HasStackFrame tells the engine that this method pushes its own StackFrame, which the
		/// nested Edv* helpers below then find as their parent.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) 
		{
			StackFrame.PushStackFrameForMethod(this,
				new JSLocalField [] {new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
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
									new JSLocalField("session", typeof(object).TypeHandle, 12),
									new JSLocalField("arguments", typeof(object).TypeHandle, 13),
									new JSLocalField("return value", typeof(object).TypeHandle, 14),},
				((INeedEngine)this).GetEngine());
			object returnValue = null;
			// The finally block pops the script object pushed above, so the engine's stack stays
			// balanced even when a variable lookup or property access throws.
			try {
			// Each declaration binds a JScript-visible function name to a static method of this
			// class by its method name, with its parameter names, local-slot layout and source
			// text. The trailing edvClient and edvJSData slots are the closure values those
			// methods read from the enclosing frame.
			ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_XML_GET_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new String [] {"pvarlink", "psubvar", }, new JSLocalField [] {new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
									new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
									new JSLocalField("return value", typeof(object).TypeHandle, 2),
									new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
									new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
// edvar is the only helper the script body calls; CallEdvar invokes it through scriptLocals[4].
ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_XML_GET_ONCHANGING).TypeHandle, "edvar", "EdvVar", new String [] {"varName", "edvSender", }, new JSLocalField [] {new JSLocalField("varName", typeof(string).TypeHandle, 0),
									new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
									new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
									new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
									new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_XML_GET_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new String [] {"varLinkName", }, new JSLocalField [] {new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
									new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
									new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
									new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3),}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_XML_GET_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new String [] {"varName", }, new JSLocalField [] {new JSLocalField("varName", typeof(string).TypeHandle, 0),
									new JSLocalField("return value", typeof(object).TypeHandle, 1),
									new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
									new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3),}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
// The source text returns null for array-valued serialized data, while the backing static method
// returns DBNull.Value.
ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_XML_GET_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new String [] {"varName", }, new JSLocalField [] {new JSLocalField("varName", typeof(string).TypeHandle, 0),
									new JSLocalField("value", typeof(object).TypeHandle, 1),
									new JSLocalField("return value", typeof(object).TypeHandle, 2),
									new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
									new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_XML_GET_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new String [] {"varName", "edvSender", }, new JSLocalField [] {new JSLocalField("varName", typeof(string).TypeHandle, 0),
									new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
									new JSLocalField("return value", typeof(string).TypeHandle, 2),
									new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
									new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_XML_GET_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new String [] {"source", "newName", }, new JSLocalField [] {new JSLocalField("source", typeof(object).TypeHandle, 0),
									new JSLocalField("newName", typeof(string).TypeHandle, 1),
									new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
									new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),},
				false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_XML_GET_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new String [] {"pvar", "args", }, new JSLocalField [] {new JSLocalField("pvar", typeof(object).TypeHandle, 0),
									new JSLocalField("args", typeof(object).TypeHandle, 1),
									new JSLocalField("return value", typeof(object).TypeHandle, 2),
									new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
									new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
// The first true flag marks this helper as having its own stack frame, which its backing method
// reads and writes through StoreDebugLocals.
ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_XML_GET_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new String [] {"line", "localValues", "thisObject", }, new JSLocalField [] {new JSLocalField("line", typeof(int).TypeHandle, 0),
									new JSLocalField("localValues", typeof(object).TypeHandle, 1),
									new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
									new JSLocalField("toEval", typeof(string).TypeHandle, 3),
									new JSLocalField("msg:601", typeof(object).TypeHandle, 4),
									new JSLocalField("return value", typeof(object).TypeHandle, 5),
									new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6),}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
// Each LateBinding names a property that is resolved at run time on whatever object is put into
// its obj field, so no compile-time type of the variables is needed.
LateBinding changing = new LateBinding("Changing");
LateBinding value = new LateBinding("Value");
LateBinding parent = new LateBinding("Parent");
LateBinding valueSerialized = new LateBinding("ValueSerialized");
// session and arguments fall back to null when the client or the script data is loosely equal to
// DBNull.Value, instead of dereferencing it.
object session = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
object arguments = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
object[] scriptLocals = new object[] { edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, returnValue };
// Looks up the GET variable and reads its Changing property; ToBoolean applies JScript truthiness,
// so a null or missing value counts as false and skips the block.
changing.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(scriptLocals, ".{VELDETEC}.SYNCHRO.RELATIONS.XML.GET"), ((INeedEngine)this).GetEngine());
if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true))
{
// value and parent both wrap a fresh lookup of the same XML variable, because the source calls
// edvar twice; the first supplies the Value setter and the second is read for its Parent.
value.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(scriptLocals, ".{VELDETEC}.SYNCHRO.RELATIONS.XML"), ((INeedEngine)this).GetEngine());
parent.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(scriptLocals, ".{VELDETEC}.SYNCHRO.RELATIONS.XML"), ((INeedEngine)this).GetEngine());
// parent.GetNonMissingValue() yields the Parent object, which is then wrapped so that its
// ValueSerialized property can be read.
valueSerialized.obj = Microsoft.JScript.Convert.ToObject(parent.GetNonMissingValue(), ((INeedEngine)this).GetEngine());
// Writes the parent's serialized value into the XML variable's Value property, the only side
// effect of the script.
value.SetValue(valueSerialized.GetNonMissingValue());
}
// Copies the final locals back into the frame before the frame is popped in finally, so anything
// inspecting it sees the same values.
StoreLocals(scriptLocals);
// Slot 14 holds whatever CallEdvar last read back from the frame's "return value" slot; if nothing
// wrote it, the method returns null.
returnValue = scriptLocals[14];
}
 finally {((INeedEngine)this).GetEngine().PopScriptObject();
}

			return returnValue;
		}

		/// <summary>
		/// Writes all 15 entries into the top-of-stack frame, so it must only be called while
		/// ValueFromScript's own frame is on top.
		/// </summary>
		private void StoreLocals(object[] scriptLocals)
		{
			object[] frameLocals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
			Array.Copy(scriptLocals, frameLocals, scriptLocals.Length);
		}

		/// <summary>
		/// Calls the script's edvar function with one argument in late-bound form, with the frame
		/// synchronised before and after. Before the call the frame receives the current locals so
		/// the callee sees them. Afterwards only slots 0, 1, 2, 12, 13 and 14 are read back; slots
		/// 3 to 11 hold the helper functions and are left as they were.
		/// </summary>
		private object CallEdvar(object[] scriptLocals, string varName)
		{
			Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)this).GetEngine();
			StoreLocals(scriptLocals);
			// The default this-object of the current activation becomes JScript's this for the
			// call, and the final false, false arguments make it a plain call rather than a
			// constructor or bracket access.
			object result = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), scriptLocals[4], new object[] { varName }, false, false, engine);
			object[] frameLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
			scriptLocals[0] = (EDV.EDVServer.Client)frameLocals[0];
			scriptLocals[1] = (EDV.EDVServer.Variable)frameLocals[1];
			scriptLocals[2] = (EDV.EDVServer.EDVJSData)frameLocals[2];
			scriptLocals[12] = frameLocals[12];
			scriptLocals[13] = frameLocals[13];
			scriptLocals[14] = frameLocals[14];
			return result;
		}

		/// <summary>
		/// Resolves a link variable, appends a sub-path and runs the named code. Example: if the
		/// variable named by pvarlink has Value "A.B" and psubvar is ".C", edvcode runs on "A.B.C"
		/// with the caller's client and script data.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, String pvarlink, String psubvar) 
		{
			// The top of the stack is this helper's own activation, and its parent is the
			// enclosing ValueFromScript frame whose slots 0 and 2 hold edvClient and edvJSData.
			ScriptObject edvcodelinked = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((StackFrame)edvcodelinked).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)locals[0]);EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)locals[2]);ScriptObject __veldetec__SYNCHRO_RELATIONS_XML_GET_ONCHANGING = edvcodelinked.GetParent();
			return EDV.EDVServer.edvServer.edvcode(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
		}
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender) 
		{
			ScriptObject edvar = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((StackFrame)edvar).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)locals[0]);EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)locals[2]);ScriptObject __veldetec__SYNCHRO_RELATIONS_XML_GET_ONCHANGING = edvar.GetParent();
			// When a sender variable is given, the name is resolved through the sender's indexer
			// instead of the server lookup, so the client and script data are not used.
			if (edvSender != null) return edvSender[varName];
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, String varLinkName) 
		{
			ScriptObject edvarlinked = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((StackFrame)edvarlinked).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)locals[0]);EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)locals[2]);ScriptObject __veldetec__SYNCHRO_RELATIONS_XML_GET_ONCHANGING = edvarlinked.GetParent();
			// Two-step lookup: the first variable's Value, as a string, is the name of the
			// variable actually returned.
			return EDV.EDVServer.edvServer.edvar(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
		}
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName) 
		{
			ScriptObject edvarvalue = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((StackFrame)edvarvalue).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)locals[0]);EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)locals[2]);ScriptObject __veldetec__SYNCHRO_RELATIONS_XML_GET_ONCHANGING = edvarvalue.GetParent();
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		}
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName) 
		{
			ScriptObject edvarvalueserialized = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((StackFrame)edvarvalueserialized).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)locals[0]);EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)locals[2]);ScriptObject __veldetec__SYNCHRO_RELATIONS_XML_GET_ONCHANGING = edvarvalueserialized.GetParent();
			// Array-valued serialized data is replaced with DBNull.Value, so callers only ever get
			// scalar serialized values back.
			var value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			if (value.GetType().IsArray)
				return System.DBNull.Value;
			return value;
		}
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static String EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender) 
		{
			ScriptObject edvarname = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((StackFrame)edvarname).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)locals[0]);EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)locals[2]);ScriptObject __veldetec__SYNCHRO_RELATIONS_XML_GET_ONCHANGING = edvarname.GetParent();
			// Same sender-or-server choice as EdvVar, but returns the Name of the resolved
			// variable.
			if (edvSender != null) return edvSender[varName].Name;
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, String newName) 
		{
			ScriptObject edvnew = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((StackFrame)edvnew).localVars;
			// Only edvClient is needed here; this helper's declared closure slots do not include
			// edvJSData.
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)locals[0]);ScriptObject __veldetec__SYNCHRO_RELATIONS_XML_GET_ONCHANGING = edvnew.GetParent();
			// With no new name the model-derived variable is returned as is; otherwise the client
			// clones it under newName.
			if (newName == null) return EDV.EDVServer.Variable.FromModel(source);
			return edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
		}
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) 
		{
			ScriptObject edvcode = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((StackFrame)edvcode).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)locals[0]);EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)locals[2]);ScriptObject __veldetec__SYNCHRO_RELATIONS_XML_GET_ONCHANGING = edvcode.GetParent();
			// Omitting args keeps the caller's script data; passing any args wraps them in a new
			// EDVJSData for that one call.
			return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDV.EDVServer.EDVJSData(args));
		}

		/// <summary>
		/// Holds the script in a debugger loop until the debugger stops sending expressions. Each
		/// string that EDVDebug.Pause returns is evaluated in this frame, and the result, or an
		/// error text, is shown at the next pause. A null from Pause ends the loop.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) 
		{
			object msg = null;
			object returnValue = null;
			ScriptObject edvDebugPause = v.ScriptObjectStackTop().GetParent();
			String toEval = null;
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)((StackFrame)edvDebugPause).localVars[2]);ScriptObject __veldetec__SYNCHRO_RELATIONS_XML_GET_ONCHANGING = edvDebugPause.GetParent();
			// The debug id is 0 when edvJSData is loosely equal to DBNull.Value, and a null or
			// DBNull thisObject falls back to the function's own this.
			while(( toEval = EDV.EDVServer.EDVDebug.Pause(Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? 0 : edvJSData.edvDebugId, line, localValues, Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value) ? @this : thisObject) ) != null)
			{
				try
				{
					// Locals go into the frame before eval so that the evaluated text can read and
					// assign line, localValues, thisObject and the others by name.
					StoreDebugLocals(v, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
					object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// After eval, the locals are read back from the frame so assignments made by
					// the evaluated text take effect; slot 6 is read last, so its edvJSData
					// overrides the parent-frame value read just before.
					edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
					object[] locals = ((StackFrame) v.ScriptObjectStackTop()).localVars;
					line = (int) Microsoft.JScript.Convert.Coerce2(locals[0], TypeCode.Int32, false); localValues = locals[1]; thisObject = locals[2]; toEval = Microsoft.JScript.Convert.ToString(locals[3], true); msg = locals[4]; returnValue = locals[5]; edvJSData = (EDV.EDVServer.EDVJSData) locals[6];
					// The eval result, not the read-back localValues, becomes what the next Pause
					// call displays.
					localValues = result;
				}
				catch (Exception ex)
				{
					// A failed evaluation does not end the loop; the exception's JScript value is
					// kept in msg and reported as "Error : " followed by its text.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(ex, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// Final write so that the frame and the parent's slot 2 hold the values from the last
			// pass when the debugger releases the script.
			StoreDebugLocals(v, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
		}

		private static void StoreDebugLocals(Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject, String toEval, object msg, object returnValue, EDV.EDVServer.EDVJSData edvJSData)
		{
			((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
			object[] locals = ((StackFrame) v.ScriptObjectStackTop()).localVars;
			locals[0] = line;
			locals[1] = localValues;
			locals[2] = thisObject;
			locals[3] = toEval;
			locals[4] = msg;
			locals[5] = returnValue;
			locals[6] = edvJSData;
		}
	}
}
