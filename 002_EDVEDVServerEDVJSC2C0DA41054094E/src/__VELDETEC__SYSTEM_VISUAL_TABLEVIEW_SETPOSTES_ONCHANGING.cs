/*
 * Applies one rule each time ValueFromScript runs: if the variable
 * ".{VELDETEC}.SYSTEM.VISUAL.TABLEVIEW.SETPOSTES" is true, TABLEVIEW is set to "Postes" and the
 * SETCLIENTS and SETCHAIS flags are set to false. ValueFromScript pushes a JScript stack frame
 * with fifteen named slots and builds nine script function objects. It places them and the call's
 * client and data into those slots, applies the rule, and pops the frame in finally. Each static
 * helper, such as edvar or edvcode, reads the client from slot 0 and the script data from slot 2
 * of its parent frame. It then calls edvServer and writes those two values back.
 * ScriptVariableValue reaches a variable by calling the edvar function object and returns a late
 * binding over its Value member.
 */
using System;
using System.Diagnostics;
using System.Runtime.Remoting.Messaging;
using System.Security.Principal;
using System.ComponentModel.Design;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// An instance is tied to one server Variable: the constructor stores it in me and points that
	/// variable's jscObject back at this instance. ValueFromScript then does the work on each call.
	/// </summary>
	[Serializable]
	public class __VELDETEC__SYSTEM_VISUAL_TABLEVIEW_SETPOSTES_ONCHANGING : JSCVariable
	{
		/// <summary>
		/// Holds the rule as JScript text: when SETPOSTES is true, TABLEVIEW becomes "Postes" and
		/// SETCLIENTS and SETCHAIS become false. ValueFromScript carries out the same steps through
		/// late binding.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.VISUAL.TABLEVIEW.SETPOSTES\").Value)\r\n{\r\n\tedvar(\".{VELDETEC}.SYSTEM.VISUAL.TABLEVIEW\").Value = \"Postes\";\r\n\tedvar(\".{VELDETEC}.SYSTEM.VISUAL.TABLEVIEW.SETCLIENTS\").Value = false;\r\n\tedvar(\".{VELDETEC}.SYSTEM.VISUAL.TABLEVIEW.SETCHAIS\").Value = false;\r\n}\r\n";
		public const double _edvjsc_time = 1833186701668594000000.0000;
		public static int _edvjsc_line = 1809;
		
		private void InitializeScript()
		{
		}
		/// <summary>
		/// me is assigned before the DBNull check, so it holds v even when the back-link from the
		/// variable is skipped.
		/// </summary>
		public __VELDETEC__SYSTEM_VISUAL_TABLEVIEW_SETPOSTES_ONCHANGING(EDV.EDVServer.Variable v,EDV.EDVServer.Client edvClient)
		{
			InitializeScript();
			me = v;
			// JScriptEquals treats null and DBNull as equal, so a null v also returns here, before
			// me.jscObject would be dereferenced.
			if (Microsoft.JScript.Equality.JScriptEquals(v, System.DBNull.Value)) return;
			me.jscObject = this;
		}
		
		/// <summary>
		/// Runs the rule once for the given client, sender and data. The frame is popped in
		/// finally, so it leaves the engine's stack even when a lookup or SetValue throws. The
		/// result is whatever slot 14 holds at the end; the body sets it to null and no step shown
		/// writes it again.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object ValueFromScript(EDV.EDVServer.Client edvClient,EDV.EDVServer.Variable edvSender,EDV.EDVServer.EDVJSData edvJSData)
		{
			// The order of these JSLocalField entries fixes each slot index: 0 edvClient, 1
			// edvSender, 2 edvJSData, 3 to 11 the nine helper functions, 12 session, 13 arguments,
			// 14 return value. The helpers read slots 0 and 2 by number, so reordering this list
			// breaks them.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this,(new JSLocalField[] {(new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle, 0)) , (new JSLocalField("edvSender" , typeof(EDV.EDVServer.Variable).TypeHandle, 1)) , (new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2)) , (new JSLocalField("edvcodelinked" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3)) , (new JSLocalField("edvar" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4)) , (new JSLocalField("edvarlinked" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)) , (new JSLocalField("edvarvalue" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6)) , (new JSLocalField("edvarvalueserialized" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7)) , (new JSLocalField("edvarname" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8)) , (new JSLocalField("edvnew" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9)) , (new JSLocalField("edvcode" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10)) , (new JSLocalField("edvDebugPause" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11)) , (new JSLocalField("session" , typeof(System.Object).TypeHandle, 12)) , (new JSLocalField("arguments", typeof(System.Object).TypeHandle, 13)) , (new JSLocalField("return value", typeof(System.Object).TypeHandle, 14)) }),((INeedEngine)this).GetEngine());
			// Declared outside try so the return after finally can still read the array once the
			// frame has been popped.
			object[] locals;
			// Each JScriptFunctionDeclaration below builds a ScriptFunction bound to the static
			// method of the same name on this class. It passes the parameter names, that
			// function's own slot layout and its JScript text. These objects are what
			// ScriptVariableValue and any script code call.
			try
			{
				//(JScript) Object edvcodelinked
				Microsoft.JScript.ScriptFunction edvcodelinked=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_VISUAL_TABLEVIEW_SETPOSTES_ONCHANGING).TypeHandle,"edvcodelinked","edvcodelinked",new System.String[]{"pvarlink","psubvar"},(new JSLocalField[] {(new JSLocalField("pvarlink" , typeof(System.String).TypeHandle, 0)) , (new JSLocalField("psubvar" , typeof(System.String).TypeHandle, 1)) , (new JSLocalField("return value", typeof(System.Object).TypeHandle, 2)) , (new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle, 3)) , (new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)) }),false,false,"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}",null,((INeedEngine)this).GetEngine());
				
				//(JScript) EDV.EDVInterfaces.IVariable edvar
				Microsoft.JScript.ScriptFunction edvar=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_VISUAL_TABLEVIEW_SETPOSTES_ONCHANGING).TypeHandle,"edvar","edvar",new System.String[]{"varName","edvSender"},(new JSLocalField[] {(new JSLocalField("varName" , typeof(System.String).TypeHandle, 0)) , (new JSLocalField("edvSender" , typeof(EDV.EDVServer.Variable).TypeHandle, 1)) , (new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2)) , (new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle, 3)) , (new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)) }),false,false,"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}",null,((INeedEngine)this).GetEngine());
				
				//(JScript) EDV.EDVInterfaces.IVariable edvarlinked
				Microsoft.JScript.ScriptFunction edvarlinked=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_VISUAL_TABLEVIEW_SETPOSTES_ONCHANGING).TypeHandle,"edvarlinked","edvarlinked",new System.String[]{"varLinkName"},(new JSLocalField[] {(new JSLocalField("varLinkName" , typeof(System.String).TypeHandle, 0)) , (new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1)) , (new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle, 2)) , (new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)) }),false,false,"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}",null,((INeedEngine)this).GetEngine());
				
				//(JScript) Object edvarvalue
				Microsoft.JScript.ScriptFunction edvarvalue=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_VISUAL_TABLEVIEW_SETPOSTES_ONCHANGING).TypeHandle,"edvarvalue","edvarvalue",new System.String[]{"varName"},(new JSLocalField[] {(new JSLocalField("varName" , typeof(System.String).TypeHandle, 0)) , (new JSLocalField("return value", typeof(System.Object).TypeHandle, 1)) , (new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle, 2)) , (new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)) }),false,false,"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}",null,((INeedEngine)this).GetEngine());
				
				//(JScript) Object edvarvalueserialized
				Microsoft.JScript.ScriptFunction edvarvalueserialized=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_VISUAL_TABLEVIEW_SETPOSTES_ONCHANGING).TypeHandle,"edvarvalueserialized","edvarvalueserialized",new System.String[]{"varName"},(new JSLocalField[] {(new JSLocalField("varName" , typeof(System.String).TypeHandle, 0)) , (new JSLocalField("value", typeof(System.Object).TypeHandle, 1)) , (new JSLocalField("return value", typeof(System.Object).TypeHandle, 2)) , (new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle, 3)) , (new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)) }),false,false,"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}",null,((INeedEngine)this).GetEngine());
				
				//(JScript) String edvarname
				Microsoft.JScript.ScriptFunction edvarname=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_VISUAL_TABLEVIEW_SETPOSTES_ONCHANGING).TypeHandle,"edvarname","edvarname",new System.String[]{"varName","edvSender"},(new JSLocalField[] {(new JSLocalField("varName" , typeof(System.String).TypeHandle, 0)) , (new JSLocalField("edvSender" , typeof(EDV.EDVServer.Variable).TypeHandle, 1)) , (new JSLocalField("return value", typeof(System.String).TypeHandle, 2)) , (new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle, 3)) , (new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)) }),false,false,"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}",null,((INeedEngine)this).GetEngine());
				
				//(JScript) EDV.EDVInterfaces.IVariable edvnew
				Microsoft.JScript.ScriptFunction edvnew=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_VISUAL_TABLEVIEW_SETPOSTES_ONCHANGING).TypeHandle,"edvnew","edvnew",new System.String[]{"source","newName"},(new JSLocalField[] {(new JSLocalField("source" , typeof(System.Object).TypeHandle, 0)) , (new JSLocalField("newName" , typeof(System.String).TypeHandle, 1)) , (new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2)) , (new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle, 3)) }),false,false,"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}",null,((INeedEngine)this).GetEngine());
				
				//(JScript) Object edvcode
				Microsoft.JScript.ScriptFunction edvcode=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_VISUAL_TABLEVIEW_SETPOSTES_ONCHANGING).TypeHandle,"edvcode","edvcode",new System.String[]{"pvar","args"},(new JSLocalField[] {(new JSLocalField("pvar" , typeof(System.Object).TypeHandle, 0)) , (new JSLocalField("args" , typeof(System.Object).TypeHandle, 1)) , (new JSLocalField("return value", typeof(System.Object).TypeHandle, 2)) , (new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle, 3)) , (new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)) }),false,false,"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}",null,((INeedEngine)this).GetEngine());
				
				//(JScript) void edvDebugPause
				Microsoft.JScript.ScriptFunction edvDebugPause=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_VISUAL_TABLEVIEW_SETPOSTES_ONCHANGING).TypeHandle,"edvDebugPause","edvDebugPause",new System.String[]{"line","localValues","thisObject"},(new JSLocalField[] {(new JSLocalField("line" , typeof(System.Int32).TypeHandle, 0)) , (new JSLocalField("localValues" , typeof(System.Object).TypeHandle, 1)) , (new JSLocalField("thisObject" , typeof(System.Object).TypeHandle, 2)) , (new JSLocalField("toEval" , typeof(System.String).TypeHandle, 3)) , (new JSLocalField("msg:23", typeof(System.Object).TypeHandle, 4)) , (new JSLocalField("return value", typeof(System.Object).TypeHandle, 5)) , (new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)) }),true,false,"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}",null,((INeedEngine)this).GetEngine());
				
				// The frame was pushed just before try, so the top of the engine's scope stack
				// here is this method's frame, and its localVars follow the layout above.
				locals = ((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				// Slots 0 and 2 must be filled before any helper runs, because every helper reads
				// the client and data from these two positions.
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				// Storing the function objects in their named slots lets script code in this frame
				// find edvar, edvcode and the rest by name.
				locals[3] = edvcodelinked;
				locals[4] = edvar;
				locals[5] = edvarlinked;
				locals[6] = edvarvalue;
				locals[7] = edvarvalueserialized;
				locals[8] = edvarname;
				locals[9] = edvnew;
				locals[10] = edvcode;
				locals[11] = edvDebugPause;
				// session gets the client's jsObject. When edvClient is null or DBNull, the
				// JScript equality check sends it to null instead of dereferencing it.
				locals[12] = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
				// arguments comes from edvJSData.Arguments in the same way, and is null when there
				// is no script data.
				locals[13] = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
				// Clears the return slot, which is what the method hands back unless something
				// later writes it.
				locals[14] = null;
				
				// Looks up SETPOSTES through edvar, reads its Value through the late binding and
				// converts it with JScript rules. A value of 0, false or null therefore counts as
				// false and skips the whole block.
				if (Microsoft.JScript.Convert.ToBoolean(ScriptVariableValue(edvar, ".{VELDETEC}.SYSTEM.VISUAL.TABLEVIEW.SETPOSTES").GetNonMissingValue(), true))
				{
					// The three writes happen one after another in this order, each with its own
					// edvar lookup. If one throws, the writes before it stay in place and finally
					// still pops the frame.
					ScriptVariableValue(edvar, ".{VELDETEC}.SYSTEM.VISUAL.TABLEVIEW").SetValue("Postes");
					ScriptVariableValue(edvar, ".{VELDETEC}.SYSTEM.VISUAL.TABLEVIEW.SETCLIENTS").SetValue(false);
					ScriptVariableValue(edvar, ".{VELDETEC}.SYSTEM.VISUAL.TABLEVIEW.SETCHAIS").SetValue(false);
				}
			}
			finally
			{
				((INeedEngine)this).GetEngine().PopScriptObject();
			}
			return locals[14];
		}
		
		/// <summary>
		/// Calls the edvar function object with the default this object of the current top scope
		/// and only the name as argument. It then aims a LateBinding at the "Value" member of the
		/// variable that comes back.
		/// </summary>
		private LateBinding ScriptVariableValue(Microsoft.JScript.ScriptFunction edvar, System.String varName)
		{
			Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)this).GetEngine();
			System.Object variable = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[] { varName }, false, false, engine);
			// The binding is lazy: nothing is read or written until the caller uses
			// GetNonMissingValue or SetValue, so building it does not touch the variable.
			LateBinding value = new LateBinding("Value");
			value.obj = Microsoft.JScript.Convert.ToObject(variable, engine);
			return value;
		}
		
		/// <summary>
		/// Resolves a name built at run time. The Value of the variable named pvarlink is turned
		/// into text through a late-bound ToString call, psubvar is appended, and the result goes
		/// to edvServer.edvcode. Example: if pvarlink's Value is "X" and psubvar is ".Y", edvcode
		/// receives "X.Y".
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvcodelinked(System.Object   @this,Microsoft.JScript.Vsa.VsaEngine v,System.String pvarlink,System.String psubvar)
		{
			
			//ValueFromScript.edvcodelinked:267
			object[] callerLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			// The client and data come from slots 0 and 2 of the parent of the engine's top scope,
			// matching the layout ValueFromScript gives its frame.
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)callerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)callerLocals[2];
			LateBinding toString = new LateBinding("ToString");
			toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			System.Object result = EDV.EDVServer.edvServer.edvcode(System.String.Concat(Microsoft.JScript.Convert.ToString(toString.Call(new System.Object[0], false, false, v), true), psubvar), edvClient, edvJSData);
			// After the call the parent's locals are fetched again, and edvClient and edvJSData
			// are written back into slots 0 and 2. Every helper here ends with this step, so the
			// caller's frame holds these values when the helper returns.
			callerLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			callerLocals[0] = edvClient;
			callerLocals[2] = edvJSData;
			return result;
		}
		
		/// <summary>
		/// Finds a variable by name. When edvSender is given, its indexer resolves varName;
		/// otherwise edvServer.edvar resolves it with the caller's client and data.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvar(System.Object   @this,Microsoft.JScript.Vsa.VsaEngine v,System.String varName,EDV.EDVServer.Variable edvSender)
		{
			
			//ValueFromScript.edvar:268
			object[] callerLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)callerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)callerLocals[2];
			EDV.EDVInterfaces.IVariable result;
			// Comparing with JScriptEquals against null also treats a DBNull sender as absent, so
			// both cases fall through to the server lookup.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
				result = edvSender[varName];
			else
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			callerLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			callerLocals[0] = edvClient;
			callerLocals[2] = edvJSData;
			return result;
		}
		
		/// <summary>
		/// Follows one level of indirection: the Value of the variable named varLinkName, turned
		/// into text, is the name of the variable returned. Example: if variable L holds "A.B",
		/// edvarlinked("L") returns the variable named A.B.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvarlinked(System.Object   @this,Microsoft.JScript.Vsa.VsaEngine v,System.String varLinkName)
		{
			
			//ValueFromScript.edvarlinked:269
			object[] callerLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)callerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)callerLocals[2];
			LateBinding toString = new LateBinding("ToString");
			// The first lookup only supplies a name; its Value goes through a late-bound ToString
			// and Convert.ToString before the second edvServer.edvar call.
			toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toString.Call(new System.Object[0], false, false, v), true), edvClient, edvJSData);
			callerLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			callerLocals[0] = edvClient;
			callerLocals[2] = edvJSData;
			return result;
		}
		
		/// <summary>
		/// Returns just the Value of the named variable. The lookup goes through edvServer.edvar
		/// with the caller's client and data, and there is no sender form.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvarvalue(System.Object   @this,Microsoft.JScript.Vsa.VsaEngine v,System.String varName)
		{
			
			//ValueFromScript.edvarvalue:270
			object[] callerLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)callerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)callerLocals[2];
			System.Object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			callerLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			callerLocals[0] = edvClient;
			callerLocals[2] = edvJSData;
			return result;
		}
		
		/// <summary>
		/// Returns the named variable's ValueSerialized, except that an array value is replaced by
		/// DBNull, which is null on the JScript side. Any other value is returned as it is.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvarvalueserialized(System.Object   @this,Microsoft.JScript.Vsa.VsaEngine v,System.String varName)
		{
			
			//ValueFromScript.edvarvalueserialized:271
			object[] callerLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)callerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)callerLocals[2];
			// getType is aimed at the serialized value and isArray at the Type that GetType
			// returns, so isArray reads that Type's IsArray property.
			LateBinding getType = new LateBinding("GetType");
			LateBinding isArray = new LateBinding("IsArray");
			System.Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new System.Object[0], false, false, v), v);
			System.Object result;
			// JScript truthiness decides the branch: only a true IsArray swaps the value for
			// DBNull.
			if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
				result = System.DBNull.Value;
			else
				result = value;
			callerLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			callerLocals[0] = edvClient;
			callerLocals[2] = edvJSData;
			return result;
		}
		
		/// <summary>
		/// Uses the same sender-or-server choice as edvar, but returns the found variable's Name
		/// instead of the variable itself.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.String edvarname(System.Object   @this,Microsoft.JScript.Vsa.VsaEngine v,System.String varName,EDV.EDVServer.Variable edvSender)
		{
			
			//ValueFromScript.edvarname:272
			object[] callerLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)callerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)callerLocals[2];
			System.String result;
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
				result = edvSender[varName].Name;
			else
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			callerLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			callerLocals[0] = edvClient;
			callerLocals[2] = edvJSData;
			return result;
		}
		
		/// <summary>
		/// Builds a variable from source with Variable.FromModel. When newName is given, that
		/// result is passed to edvClient.Clone with the new name and the clone is returned instead.
		/// Only slot 0 is read and written back, since this helper does not use edvJSData.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvnew(System.Object   @this,Microsoft.JScript.Vsa.VsaEngine v,System.Object source,System.String newName)
		{
			
			//ValueFromScript.edvnew:273
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0];
			EDV.EDVInterfaces.IVariable result;
			// A null newName, which is how JScript undefined arrives, selects the plain FromModel
			// result.
			if (newName == null)
				result = EDV.EDVServer.Variable.FromModel(source);
			else
				result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0] = edvClient;
			return result;
		}
		
		/// <summary>
		/// Runs pvar through edvServer.edvcode with the caller's client. When args is given, a new
		/// EDVJSData built from args replaces the caller's data for this call only, and the
		/// caller's own edvJSData is what is written back to slot 2.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvcode(System.Object   @this,Microsoft.JScript.Vsa.VsaEngine v,System.Object pvar,System.Object args)
		{
			
			//ValueFromScript.edvcode:274
			object[] callerLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)callerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)callerLocals[2];
			System.Object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			callerLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			callerLocals[0] = edvClient;
			callerLocals[2] = edvJSData;
			return result;
		}
		
		/// <summary>
		/// Loops on EDVDebug.Pause, which gets the debug id, line, current local values and this
		/// object. Each non-null string it returns is evaluated in this method's own frame, and the
		/// result becomes localValues for the next Pause. A null return ends the loop.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(System.Object   @this,Microsoft.JScript.Vsa.VsaEngine v,System.Int32 line,System.Object localValues,System.Object thisObject)
		{
			
			//ValueFromScript.edvDebugPause:275
			System.Object exceptionValue = null;
			// returnValue and exceptionValue live in the frame slots as well, so evaluated code
			// can see the last caught error.
			System.Object returnValue = null;
			System.String toEval;
			// Only edvJSData is taken from the parent frame's slot 2; this helper never needs the
			// client.
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
			object[] frameLocals;
			// The debug id falls back to 0 when edvJSData is null or DBNull. The object passed on
			// falls back to @this when thisObject is null or DBNull.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
					frameLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					frameLocals[0] = line;
					frameLocals[1] = localValues;
					frameLocals[2] = thisObject;
					frameLocals[3] = toEval;
					frameLocals[4] = exceptionValue;
					frameLocals[5] = returnValue;
					frameLocals[6] = edvJSData;
					// JScriptEvaluate runs the text against the engine's current scope, which is
					// this frame.
					System.Object edvcodeResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// After evaluation the slots are read back, so assignments the evaluated code
					// made to line, thisObject, edvJSData or the other names take effect for the
					// next round.
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
					frameLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					// Coerce2 to Int32 keeps line an int even if the evaluated code stored another
					// kind of value in it.
					line = (int)Microsoft.JScript.Convert.Coerce2(frameLocals[0], System.TypeCode.Int32, false);
					localValues = frameLocals[1];
					thisObject = frameLocals[2];
					toEval = Microsoft.JScript.Convert.ToString(frameLocals[3], true);
					exceptionValue = frameLocals[4];
					returnValue = frameLocals[5];
					edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[6];
					// The evaluation's result overwrites whatever was read back from slot 1, so
					// the next Pause receives that result.
					localValues = edvcodeResult;
				}
				catch (System.Exception msg)
				{
					// JScriptExceptionValue turns the exception into the value a JScript catch
					// would see. Its text after "Error : " becomes localValues, and the loop keeps
					// asking Pause for more.
					exceptionValue = Microsoft.JScript.Try.JScriptExceptionValue(msg, v);
					localValues = System.String.Concat("Error : ", Microsoft.JScript.Convert.ToString(exceptionValue, true));
				}
			}
			((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
			frameLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
			frameLocals[0] = line;
			frameLocals[1] = localValues;
			frameLocals[2] = thisObject;
			frameLocals[3] = toEval;
			frameLocals[4] = exceptionValue;
			frameLocals[5] = returnValue;
			frameLocals[6] = edvJSData;
		}
		
	}
}
