/*
 * Implements one variable script: when the variable ".{VELDETEC}.ADMIN.EXPORT.SEND.CLOCK.NOW"
 * reports Changing as truthy, the variable ".{VELDETEC}.ADMIN.EXPORT.SEND.CLOCK" gets its Value
 * set to true. ValueFromScript pushes a JScript stack frame with fifteen fixed slots, builds nine
 * helper script functions backed by the static methods below, and runs the script logic with late
 * binding. The helpers find edvClient (slot 0) and edvJSData (slot 2) by reading the enclosing
 * frame, not the C# locals. So every call out to a helper is preceded by copying the C# locals
 * into the frame and followed by reading them back. The frame is popped in a finally block.
 */
using System;
using System.Drawing.Imaging;
using System.Diagnostics;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[Serializable()]
	public class __VELDETEC__ADMIN_EXPORT_SEND_CLOCK_NOW_ONCHANGING : JSCVariable
	{
		/// <summary>
		/// The new modifier hides a base member of the same name; the value is used as it stands
		/// and nothing in this type reads it.
		/// </summary>
		public new const double _edvjsc_time = 1.8331867016654068e+21;
		
		/// <summary>
		/// Holds the script text that ValueFromScript carries out; assigned once by the static
		/// constructor.
		/// </summary>
		public static new object _edvjsc_source;
		
		public static new int _edvjsc_line;
		
		/// <summary>
		/// Runs once, before the type is first used, so the source text and line value are in place
		/// before any instance exists.
		/// </summary>
		static __VELDETEC__ADMIN_EXPORT_SEND_CLOCK_NOW_ONCHANGING()
		{
			// The script tests Changing on the NOW variable and, when truthy, assigns true to
			// Value of the CLOCK variable; ValueFromScript performs these same steps.
			_edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.EXPORT.SEND.CLOCK.NOW\").Changing)\r\n{\r\n\tedvar(\".{VELDETEC}.ADMIN.EXPORT.SEND.CLOCK\").Value = true;\r\n}\r\n";
			_edvjsc_line = 3989;
		}
		
		/// <summary>
		/// Empty body; the constructor still calls it before linking the variable.
		/// </summary>
		private void InitializejsObject()
		{
		}
		
		#region JScript Hook Functions
		/// <summary>
		/// HasStackFrame means this method pushes its own frame; the nested helpers reach that
		/// frame through GetParent on the stack top.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
			// Slot order is a contract: the helpers read index 0 as Client and index 2 as
			// EDVJSData. Reordering these fields would make their casts read the wrong objects.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new JSLocalField[]{new JSLocalField("edvClient", typeof(Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2), new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new JSLocalField("session", typeof(object).TypeHandle, 12), new JSLocalField("arguments", typeof(object).TypeHandle, 13), new JSLocalField("return value", typeof(object).TypeHandle, 14)}, ((INeedEngine)this).GetEngine());
			ScriptFunction edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause;
			// returnValue starts null and is only ever refreshed from slot 14, so the script
			// yields null unless something writes that slot.
			object session, arguments, returnValue = null;
			try
			{
				// Each declaration binds a script name to one static method below and lists that
				// function's locals. Its own parameters come first, then the captured outer fields
				// edvClient and edvJSData. The source string is stored as the function's text.
				edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_SEND_CLOCK_NOW_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink", "psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				// edvar indexes the sender variable when one is given, otherwise it asks edvServer
				// to resolve the name for this client and data.
				edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_SEND_CLOCK_NOW_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[]{"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("return value", typeof(IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_SEND_CLOCK_NOW_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[]{"varLinkName"}, new JSLocalField[]{new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_SEND_CLOCK_NOW_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[]{"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_SEND_CLOCK_NOW_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[]{"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_SEND_CLOCK_NOW_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[]{"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				// edvnew captures only edvClient, so its field list has no edvJSData entry and
				// EdvNew touches only slot 0 of the outer frame.
				edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_SEND_CLOCK_NOW_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[]{"source", "newName"}, new JSLocalField[]{new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_SEND_CLOCK_NOW_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[]{"pvar", "args"}, new JSLocalField[]{new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				// The seven local slots listed here match the indexes EdvDebugPause reads and
				// writes in its own frame, so the two lists must change together.
				edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_SEND_CLOCK_NOW_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{"line", "localValues", "thisObject"}, new JSLocalField[]{new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:51", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				// Both bindings resolve the member by name at run time on whatever object is
				// assigned to obj. That lets the same code handle any variable type edvar returns.
				LateBinding changing = new LateBinding("Changing");
				LateBinding value = new LateBinding("Value");
				// session is the client's jsObject unless edvClient compares equal to DBNull.Value
				// under JScript equality, in which case it is null; arguments follows the same
				// rule with edvJSData.
				session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, DBNull.Value) ? (object)edvClient.jsObject : null;
				arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object)edvJSData.Arguments : null;
				// Pushes the current C# values into the frame before calling edvar, because EdvVar
				// reads edvClient and edvJSData from this frame, not from these locals.
				object[] localsBeforeNow = ((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				localsBeforeNow[0] = edvClient;
				localsBeforeNow[1] = edvSender;
				localsBeforeNow[2] = edvJSData;
				localsBeforeNow[3] = edvcodelinked;
				localsBeforeNow[4] = edvar;
				localsBeforeNow[5] = edvarlinked;
				localsBeforeNow[6] = edvarvalue;
				localsBeforeNow[7] = edvarvalueserialized;
				localsBeforeNow[8] = edvarname;
				localsBeforeNow[9] = edvnew;
				localsBeforeNow[10] = edvcode;
				localsBeforeNow[11] = edvDebugPause;
				localsBeforeNow[12] = session;
				localsBeforeNow[13] = arguments;
				localsBeforeNow[14] = returnValue;
				// Only the variable name is passed, so no sender is supplied and EdvVar resolves
				// the name through edvServer.edvar.
				object nowVariable = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]{".{VELDETEC}.ADMIN.EXPORT.SEND.CLOCK.NOW"}, false, false, ((INeedEngine)this).GetEngine());
				// Reads the slots back after the call, because helpers write slots 0 and 2 on
				// return. Slots 3 to 11 are not reread since the helper functions are never
				// reassigned.
				object[] localsAfterNow = ((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (Client)localsAfterNow[0];
				edvSender = (Variable)localsAfterNow[1];
				edvJSData = (EDVJSData)localsAfterNow[2];
				session = localsAfterNow[12];
				arguments = localsAfterNow[13];
				returnValue = localsAfterNow[14];
				// Points the Changing binding at the returned variable; GetNonMissingValue below
				// fetches the property value.
				changing.obj = Microsoft.JScript.Convert.ToObject(nowVariable, ((INeedEngine)this).GetEngine());
				// Uses JScript truthiness, so null, undefined, 0 and "" all count as false.
				// Example: Changing true runs the block and sets CLOCK to true, while Changing
				// false skips it and only the frame sync below runs.
				if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true))
				{
					// Same sync pattern as before the first edvar call, so the second lookup sees
					// the current client and data.
					object[] localsBeforeClock = ((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					localsBeforeClock[0] = edvClient;
					localsBeforeClock[1] = edvSender;
					localsBeforeClock[2] = edvJSData;
					localsBeforeClock[3] = edvcodelinked;
					localsBeforeClock[4] = edvar;
					localsBeforeClock[5] = edvarlinked;
					localsBeforeClock[6] = edvarvalue;
					localsBeforeClock[7] = edvarvalueserialized;
					localsBeforeClock[8] = edvarname;
					localsBeforeClock[9] = edvnew;
					localsBeforeClock[10] = edvcode;
					localsBeforeClock[11] = edvDebugPause;
					localsBeforeClock[12] = session;
					localsBeforeClock[13] = arguments;
					localsBeforeClock[14] = returnValue;
					// Looks up the CLOCK variable by its full name, again without a sender.
					object clockVariable = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]{".{VELDETEC}.ADMIN.EXPORT.SEND.CLOCK"}, false, false, ((INeedEngine)this).GetEngine());
					object[] localsAfterClock = ((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (Client)localsAfterClock[0];
					edvSender = (Variable)localsAfterClock[1];
					edvJSData = (EDVJSData)localsAfterClock[2];
					session = localsAfterClock[12];
					arguments = localsAfterClock[13];
					returnValue = localsAfterClock[14];
					// Binds Value on the CLOCK variable; SetValue then assigns true whatever its
					// current value is.
					value.obj = Microsoft.JScript.Convert.ToObject(clockVariable, ((INeedEngine)this).GetEngine());
					value.SetValue(true);
				}
				// Final write-back so the frame matches the C# locals before the finally block
				// pops it.
				object[] localsAtEnd = ((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				localsAtEnd[0] = edvClient;
				localsAtEnd[1] = edvSender;
				localsAtEnd[2] = edvJSData;
				localsAtEnd[3] = edvcodelinked;
				localsAtEnd[4] = edvar;
				localsAtEnd[5] = edvarlinked;
				localsAtEnd[6] = edvarvalue;
				localsAtEnd[7] = edvarvalueserialized;
				localsAtEnd[8] = edvarname;
				localsAtEnd[9] = edvnew;
				localsAtEnd[10] = edvcode;
				localsAtEnd[11] = edvDebugPause;
				localsAtEnd[12] = session;
				localsAtEnd[13] = arguments;
				localsAtEnd[14] = returnValue;
			}
			finally
			{
				((INeedEngine)this).GetEngine().PopScriptObject();
			}
			// Returned after the frame is popped, so it is the last value read from slot 14 (null
			// in every branch shown).
			return returnValue;
		}
		/// <summary>
		/// Stores the given variable and, unless it equals DBNull.Value, links it back to this
		/// script object through jscObject.
		/// </summary>
		public __VELDETEC__ADMIN_EXPORT_SEND_CLOCK_NOW_ONCHANGING(Variable v, Client edvClient)
		{
			InitializejsObject();
			// The assignment happens inside the test, so the variable is stored even when the
			// early return skips the link.
			if (Microsoft.JScript.Equality.JScriptEquals(me = v, DBNull.Value)) return;
			me.jscObject = this;
		}
		
		/// <summary>
		/// All nested helpers follow one pattern. They take edvClient and edvJSData from the parent
		/// frame (the ValueFromScript frame), do their work, and write both back to the same slots
		/// before returning.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object thisObj, VsaEngine v, string pvarlink, string psubvar)
		{
			ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)outerScope).localVars;
			object result;
			Client edvClient = (Client)outerLocals[0];
			EDVJSData edvJSData = (EDVJSData)outerLocals[2];
			outerScope.GetParent();
			LateBinding toStringCall = new LateBinding("ToString");
			// The link variable's Value is turned into a string with a late-bound ToString.
			// Example: a Value of "A.B" and psubvar ".X" call edvServer.edvcode with "A.B.X".
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			result = edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((Microsoft.JScript.StackFrame)scope).localVars;
			locals[0] = edvClient;
			locals[2] = edvJSData;
			scope.GetParent();
			return result;
		}
		
		/// <summary>
		/// Returns either the sender's indexed entry or the server's lookup for varName.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvVar(object thisObj, VsaEngine v, string varName, Variable edvSender)
		{
			ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)outerScope).localVars;
			IVariable result;
			Client edvClient = (Client)outerLocals[0];
			EDVJSData edvJSData = (EDVJSData)outerLocals[2];
			outerScope.GetParent();
			// JScript equality against null, so a sender left unset takes the server branch below.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName];
			}
			else
			{
				result = edvServer.edvar(varName, edvClient, edvJSData);
			}
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((Microsoft.JScript.StackFrame)scope).localVars;
			locals[0] = edvClient;
			locals[2] = edvJSData;
			scope.GetParent();
			return result;
		}
		
		/// <summary>
		/// Two lookups: the first variable's Value names the second. Example: if "L" holds "P.Q",
		/// edvarlinked("L") returns the variable "P.Q".
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvVarLinked(object thisObj, VsaEngine v, string varLinkName)
		{
			ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)outerScope).localVars;
			IVariable result;
			Client edvClient = (Client)outerLocals[0];
			EDVJSData edvJSData = (EDVJSData)outerLocals[2];
			outerScope.GetParent();
			LateBinding toStringCall = new LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			result = edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), edvClient, edvJSData);
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((Microsoft.JScript.StackFrame)scope).localVars;
			locals[0] = edvClient;
			locals[2] = edvJSData;
			scope.GetParent();
			return result;
		}
		
		/// <summary>
		/// Resolves the variable and returns only its Value.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object thisObj, VsaEngine v, string varName)
		{
			ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)outerScope).localVars;
			object result;
			Client edvClient = (Client)outerLocals[0];
			EDVJSData edvJSData = (EDVJSData)outerLocals[2];
			outerScope.GetParent();
			result = edvServer.edvar(varName, edvClient, edvJSData).Value;
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((Microsoft.JScript.StackFrame)scope).localVars;
			locals[0] = edvClient;
			locals[2] = edvJSData;
			scope.GetParent();
			return result;
		}
		
		/// <summary>
		/// Returns the variable's ValueSerialized unless that value's type is an array, in which
		/// case it returns DBNull.Value.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object thisObj, VsaEngine v, string varName)
		{
			ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)outerScope).localVars;
			object value, result;
			Client edvClient = (Client)outerLocals[0];
			EDVJSData edvJSData = (EDVJSData)outerLocals[2];
			outerScope.GetParent();
			// GetType and IsArray are bound by name, so the test works on whatever object
			// ValueSerialized returns.
			LateBinding getTypeCall = new LateBinding("GetType");
			LateBinding isArray = new LateBinding("IsArray");
			value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArray.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[0], false, false, v), v);
			// IsArray comes from the runtime type; for example a byte[] value yields DBNull.Value,
			// while a string passes through unchanged.
			if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
			{
				result = DBNull.Value;
			}
			else
			{
				result = value;
			}
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((Microsoft.JScript.StackFrame)scope).localVars;
			locals[0] = edvClient;
			locals[2] = edvJSData;
			scope.GetParent();
			return result;
		}
		
		/// <summary>
		/// Same sender-or-server choice as EdvVar, but returns only the resolved variable's Name.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object thisObj, VsaEngine v, string varName, Variable edvSender)
		{
			ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)outerScope).localVars;
			string result;
			Client edvClient = (Client)outerLocals[0];
			EDVJSData edvJSData = (EDVJSData)outerLocals[2];
			outerScope.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName].Name;
			}
			else
			{
				result = edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((Microsoft.JScript.StackFrame)scope).localVars;
			locals[0] = edvClient;
			locals[2] = edvJSData;
			scope.GetParent();
			return result;
		}
		
		/// <summary>
		/// Builds a variable with Variable.FromModel and, when newName is given, passes it through
		/// edvClient.Clone under that name.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvNew(object thisObj, VsaEngine v, object source, string newName)
		{
			ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			IVariable result;
			Client edvClient = (Client)((Microsoft.JScript.StackFrame)outerScope).localVars[0];
			outerScope.GetParent();
			// Reference test on the string, so an empty name still takes the Clone branch.
			if ((object)newName == null)
			{
				result = Variable.FromModel(source);
			}
			else
			{
				result = edvClient.Clone((IVariable)Variable.FromModel(source), newName);
			}
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)scope).localVars[0] = edvClient;
			scope.GetParent();
			return result;
		}
		
		/// <summary>
		/// A non-null args is wrapped in a fresh EDVJSData for the called code; otherwise the
		/// caller's edvJSData is passed on unchanged.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object thisObj, VsaEngine v, object pvar, object args)
		{
			ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)outerScope).localVars;
			object result;
			Client edvClient = (Client)outerLocals[0];
			EDVJSData edvJSData = (EDVJSData)outerLocals[2];
			outerScope.GetParent();
			result = edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((Microsoft.JScript.StackFrame)scope).localVars;
			locals[0] = edvClient;
			locals[2] = edvJSData;
			scope.GetParent();
			return result;
		}
		
		/// <summary>
		/// Loops on EDVDebug.Pause, which returns text to evaluate or null to resume. Each text is
		/// evaluated in this function's own frame, and its result becomes localValues for the next
		/// Pause call. A thrown exception is passed on as "Error : " plus the message.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object thisObj, VsaEngine v, int line, object localValues, object thisObject)
		{
			object message = null, returnValue = null;
			ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			string toEval;
			EDVJSData edvJSData = (EDVJSData)((Microsoft.JScript.StackFrame)outerScope).localVars[2];
			outerScope.GetParent();
			// The debug id falls back to 0 when edvJSData equals DBNull.Value, and the reported
			// this object falls back to thisObj when thisObject is null or DBNull.Value.
			while ((toEval = EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : thisObj)) != null)
			{
				try
				{
					// Writes edvJSData to the enclosing frame so evaluated code that reads it
					// there sees the current value.
					ScriptObject scopeBefore = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)scopeBefore).localVars[2] = edvJSData;
					scopeBefore.GetParent();
					// Copies the C# locals into this function's own frame before evaluating, so
					// evaluated code can read and assign them by name.
					object[] localsBefore = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					localsBefore[0] = line;
					localsBefore[1] = localValues;
					localsBefore[2] = thisObject;
					localsBefore[3] = toEval;
					localsBefore[4] = message;
					localsBefore[5] = returnValue;
					localsBefore[6] = edvJSData;
					// Evaluates in engine v with this frame on top of the stack, so names resolve
					// against these slots first.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
					// Every slot is read back because the evaluated text may have assigned any of
					// them; line is coerced to Int32 since script code may store a non-integer
					// there.
					edvJSData = (EDVJSData)((Microsoft.JScript.StackFrame)scopeAfter).localVars[2];
					scopeAfter.GetParent();
					object[] localsAfter = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(localsAfter[0], TypeCode.Int32, false);
					localValues = localsAfter[1];
					thisObject = localsAfter[2];
					toEval = Microsoft.JScript.Convert.ToString(localsAfter[3], true);
					message = localsAfter[4];
					returnValue = localsAfter[5];
					edvJSData = (EDVJSData)localsAfter[6];
					// The evaluation result overwrites whatever was read back from slot 1, so the
					// next Pause call receives the result.
					localValues = evaluated;
				}
				catch (Exception ex)
				{
					// The exception is converted to its JScript value so the reported text matches
					// what a script catch would see.
					message = Microsoft.JScript.Try.JScriptExceptionValue(ex, v);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(message, true));
				}
			}
			// Final sync of edvJSData to the parent frame and of all seven locals to this frame
			// before returning.
			ScriptObject scopeAtEnd = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)scopeAtEnd).localVars[2] = edvJSData;
			scopeAtEnd.GetParent();
			object[] localsAtEnd = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
			localsAtEnd[0] = line;
			localsAtEnd[1] = localValues;
			localsAtEnd[2] = thisObject;
			localsAtEnd[3] = toEval;
			localsAtEnd[4] = message;
			localsAtEnd[5] = returnValue;
			localsAtEnd[6] = edvJSData;
		}
		#endregion
	}
}
