/*
 * Gives a script's nested helper functions access to variables they share with the function that
 * encloses them, which live in numbered slots of that function's stack frame: slot 0 holds a
 * Client, slot 2 an EDVJSData, slot 3 a StringBuilder and slot 4 a callback function. Most helpers
 * read the slots they need and work with those values. Before returning, they write the values
 * back to the same slots so the enclosing code sees any change. The variable helpers look names up
 * through edvServer.edvar, or hand a name to edvServer.edvcode, together with the shared Client
 * and EDVJSData. Some helpers first resolve a link, taking the text of one variable's value as the
 * name to use. One helper loops over EDVDebug.Pause and evaluates each string it returns.
 */
using System;
using System.Text;
using Microsoft.JScript;
using Microsoft.SqlServer.Server;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EDV.EDVInterfaces;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	public partial class __VELDETEC__SYNCHRO_IMPORT_RECEIVE_DIR__WHERE {
		/// <summary>
		/// krf turns expr into text according to its JScript typeof and appends it to the shared
		/// StringBuilder in slot 3, adding a line break when newLine is true. A string is used
		/// unchanged, a boolean becomes "true" or "false", and undefined or DBNull becomes "". A
		/// datetime or any other value goes through its own ToString. For example, expr true with
		/// newLine true appends "true" and a line break. The builder is stored back in slot 3, so a
		/// builder created here is kept for later calls.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static void krf(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
			Microsoft.JScript.ScriptObject scriptObject0 = v.ScriptObjectStackTop().GetParent();
			StringBuilder stringBuilder0 = (StringBuilder)(((StackFrame)scriptObject0).localVars[3]);
			ScriptObject scriptObject1 = scriptObject0.GetParent();
			LateBinding dateToString = new LateBinding("ToString");
			LateBinding valueToString = new LateBinding("ToString");
			string type = Typeof.JScriptTypeof(expr);
			// Only non-string values need converting; a string falls through to the append below
			// unchanged.
			if( !string.Equals(type, "string") ) {
				if( string.Equals(type, "boolean") ) {
					expr = ( Microsoft.JScript.Convert.ToBoolean(expr) ? "true" : "false" );
				}
				else if( string.Equals(type, "datetime") ) {
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = dateToString.Call(new object[] {}, false, false, v);
				}
				else if( string.Equals(type, "undefined") ) {
					expr = "";
				}
				else {
					object text;
					// A DBNull value gives empty text instead of the text of its own ToString.
					if( Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value) ) {
						text = "";
					}
					else {
						valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						text = valueToString.Call(new object[] {}, false, false, v);
					}
					expr = text;
				}
			}
			// A builder that compares equal to DBNull under JScript equality is replaced by a
			// fresh one before appending.
			if( Microsoft.JScript.Equality.JScriptEquals(stringBuilder0, System.DBNull.Value) ) {
				stringBuilder0 = new StringBuilder();
			}
			// AppendLine takes the JScript string conversion of expr, while Append takes the
			// object itself; every branch above has already made expr a string, so the text is the
			// same either way.
			if( newLine ) {
				stringBuilder0.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else {
				stringBuilder0.Append(expr);
			}
			ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
			((StackFrame)scriptObject2).localVars[3] = stringBuilder0;
			ScriptObject scriptObject3 = scriptObject2.GetParent();
		}
		/// <summary>
		/// krg passes the result of edvServer.edvcode for pvar to the callback in slot 4. When args
		/// is not null, that call gets a new EDVJSData built from args; otherwise it gets the
		/// shared one. The callback's return value is discarded, and result keeps its default of
		/// null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static string krg(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
			Microsoft.JScript.ScriptObject scriptObject0 = v.ScriptObjectStackTop().GetParent();
			object[] object0 = ((StackFrame)scriptObject0).localVars;
			string result = default(string);
			ScriptFunction scriptFunction0;
			Client client0 = (Client)(object0[0]);
			EDVJSData eDVJSData0 = (EDVJSData)(object0[2]);
			scriptFunction0 = (ScriptFunction)(Microsoft.JScript.Convert.ToObject2(object0[4], v));
			ScriptObject scriptObject1 = scriptObject0.GetParent();
			// The slots are written back before the callback runs, so code the callback reaches
			// through the enclosing frame sees the current client, data and callback.
			ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
			object[] object1 = ((StackFrame)scriptObject2).localVars;
			object1[0] = client0;
			object1[2] = eDVJSData0;
			object1[4] = scriptFunction0;
			ScriptObject scriptObject3 = scriptObject2.GetParent();
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), scriptFunction0, new object[] { edvServer.edvcode(pvar, client0, ((args != null) ? ((new EDVJSData(args))) : (eDVJSData0))) }, false, false, v);
			// The slots are read again after the callback, because it may have replaced them, and
			// then stored once more so the frame ends up holding the values left after the call.
			ScriptObject scriptObject4 = v.ScriptObjectStackTop().GetParent();
			object[] object2 = ((StackFrame)scriptObject4).localVars;
			client0 = (Client)(object2[0]);
			eDVJSData0 = (EDVJSData)(object2[2]);
			scriptFunction0 = (ScriptFunction)(Microsoft.JScript.Convert.ToObject2(object2[4], v));
			ScriptObject scriptObject5 = scriptObject4.GetParent();
			ScriptObject scriptObject6 = v.ScriptObjectStackTop().GetParent();
			object[] object3 = ((StackFrame)scriptObject6).localVars;
			object3[0] = client0;
			object3[2] = eDVJSData0;
			object3[4] = scriptFunction0;
			ScriptObject scriptObject7 = scriptObject6.GetParent();
			return result;
		}
		/// <summary>
		/// krh resolves a link. The value of the variable named pvarlink, turned into text, becomes
		/// a variable name. When psubvar is non-empty, it is appended to that name unless the name
		/// already ends with it. The edvcode result for the final name is then given to the
		/// callback in slot 4, with the slots saved before the call and reloaded and saved again
		/// after it, as in krg.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static void krh(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
			Microsoft.JScript.ScriptObject scriptObject0 = v.ScriptObjectStackTop().GetParent();
			object[] object0 = ((StackFrame)scriptObject0).localVars;
			object varName;
			Client client0 = (Client)(object0[0]);
			EDVJSData eDVJSData0 = (EDVJSData)(object0[2]);
			ScriptFunction scriptFunction0 = (ScriptFunction)(Microsoft.JScript.Convert.ToObject2(object0[4], v));
			ScriptObject scriptObject1 = scriptObject0.GetParent();
			LateBinding linkToString = new LateBinding("ToString");
			LateBinding endsWith = new LateBinding("EndsWith");
			linkToString.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, client0, eDVJSData0).Value, v);
			varName = linkToString.Call(new object[] {}, false, false, v);
			// Under JScript coercion a null or empty psubvar is false, so no suffix is added. For
			// example, a link value "Order" with psubvar ".Total" gives "Order.Total", and a link
			// value "Order.Total" stays as it is.
			if( Microsoft.JScript.Convert.ToBoolean(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) ) {
				endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				if( !Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[] { psubvar }, false, false, v)) ) varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
			object[] object2 = ((StackFrame)scriptObject2).localVars;
			object2[0] = client0;
			object2[2] = eDVJSData0;
			object2[4] = scriptFunction0;
			ScriptObject scriptObject3 = scriptObject2.GetParent();
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), scriptFunction0, new object[] { edvServer.edvcode(varName, client0, eDVJSData0) }, false, false, v);
			ScriptObject scriptObject4 = v.ScriptObjectStackTop().GetParent();
			object[] object3 = ((StackFrame)scriptObject4).localVars;
			client0 = (Client)(object3[0]);
			eDVJSData0 = (EDVJSData)(object3[2]);
			scriptFunction0 = (ScriptFunction)(Microsoft.JScript.Convert.ToObject2(object3[4], v));
			ScriptObject scriptObject5 = scriptObject4.GetParent();
			ScriptObject scriptObject6 = v.ScriptObjectStackTop().GetParent();
			object[] object4 = ((StackFrame)scriptObject6).localVars;
			object4[0] = client0;
			object4[2] = eDVJSData0;
			object4[4] = scriptFunction0;
			ScriptObject scriptObject7 = scriptObject6.GetParent();
		}
		/// <summary>
		/// kri takes the linked variable's value as text, always appends psubvar with no EndsWith
		/// check, and returns the edvcode result for that name. For example, "Order" plus ".Total"
		/// looks up "Order.Total". A null psubvar adds nothing, because C# string concatenation
		/// treats null as empty.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static object kri(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
			Microsoft.JScript.ScriptObject scriptObject0 = v.ScriptObjectStackTop().GetParent();
			object[] object0 = ((StackFrame)scriptObject0).localVars;
			object result;
			Client client0 = (Client)(object0[0]);
			EDVJSData eDVJSData0 = (EDVJSData)(object0[2]);
			ScriptObject scriptObject1 = scriptObject0.GetParent();
			LateBinding linkToString = new LateBinding("ToString");
			linkToString.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, client0, eDVJSData0).Value, v);
			result = edvServer.edvcode(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[] {}, false, false, v), true) + psubvar, client0, eDVJSData0);
			ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
			object[] object2 = ((StackFrame)scriptObject2).localVars;
			object2[0] = client0;
			object2[2] = eDVJSData0;
			ScriptObject scriptObject3 = scriptObject2.GetParent();
			return result;
		}
		/// <summary>
		/// krj returns the variable named varName from edvSender when a sender is given. Without
		/// one, it looks the name up through edvServer.edvar with the shared client and data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static IVariable krj(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, Variable edvSender) {
			Microsoft.JScript.ScriptObject scriptObject0 = v.ScriptObjectStackTop().GetParent();
			object[] object0 = ((StackFrame)scriptObject0).localVars;
			IVariable result;
			Client client0 = (Client)(object0[0]);
			EDVJSData eDVJSData0 = (EDVJSData)(object0[2]);
			ScriptObject scriptObject1 = scriptObject0.GetParent();
			if( !Microsoft.JScript.Equality.JScriptEquals(edvSender, null) ) {
				result = edvSender[varName];
			}
			else {
				result = edvServer.edvar(varName, client0, eDVJSData0);
			}
			ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
			object[] object1 = ((StackFrame)scriptObject2).localVars;
			object1[0] = client0;
			object1[2] = eDVJSData0;
			ScriptObject scriptObject3 = scriptObject2.GetParent();
			return result;
		}
		/// <summary>
		/// krk follows a link: the value of the variable named varLinkName is turned into text, and
		/// the variable with that name is returned. If the link holds "Customer", the result is the
		/// variable named "Customer".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static IVariable krk(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
			Microsoft.JScript.ScriptObject scriptObject0 = v.ScriptObjectStackTop().GetParent();
			object[] object0 = ((StackFrame)scriptObject0).localVars;
			IVariable result;
			Client client0 = (Client)(object0[0]);
			EDVJSData eDVJSData0 = (EDVJSData)(object0[2]);
			ScriptObject scriptObject1 = scriptObject0.GetParent();
			LateBinding linkToString = new LateBinding("ToString");
			linkToString.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName, client0, eDVJSData0).Value, v);
			result = edvServer.edvar(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[] {}, false, false, v), true), client0, eDVJSData0);
			ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
			object[] object1 = ((StackFrame)scriptObject2).localVars;
			object1[0] = client0;
			object1[2] = eDVJSData0;
			ScriptObject scriptObject3 = scriptObject2.GetParent();
			return result;
		}
		/// <summary>
		/// krl returns the Value of the variable named varName, using the shared client and data
		/// from slots 0 and 2.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static object krl(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
			Microsoft.JScript.ScriptObject scriptObject0 = v.ScriptObjectStackTop().GetParent();
			object[] object0 = ((StackFrame)scriptObject0).localVars;
			object result;
			Client client0 = (Client)(object0[0]);
			EDVJSData eDVJSData0 = (EDVJSData)(object0[2]);
			ScriptObject scriptObject1 = scriptObject0.GetParent();
			result = edvServer.edvar(varName, client0, eDVJSData0).Value;
			ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
			object[] object2 = ((StackFrame)scriptObject2).localVars;
			object2[0] = client0;
			object2[2] = eDVJSData0;
			ScriptObject scriptObject3 = scriptObject2.GetParent();
			return result;
		}
		/// <summary>
		/// krm returns the serialized value of the variable named varName, but gives DBNull instead
		/// when that value's runtime type is an array.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static object krm(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
			Microsoft.JScript.ScriptObject scriptObject0 = v.ScriptObjectStackTop().GetParent();
			object[] object0 = ((StackFrame)scriptObject0).localVars;
			object value;
			object result;
			Client client0 = (Client)(object0[0]);
			EDVJSData eDVJSData0 = (EDVJSData)(object0[2]);
			ScriptObject scriptObject1 = scriptObject0.GetParent();
			LateBinding getType = new LateBinding("GetType");
			LateBinding isArray = new LateBinding("IsArray");
			value = edvServer.edvar(varName, client0, eDVJSData0).ValueSerialized;
			// The IsArray binding's target is set to the value's
			// Type, so the read gives Type.IsArray.
			getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[] {}, false, false, v), v);
			// An array value is replaced by DBNull.Value, and any other value is returned as it
			// is.
			if( Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue()) ) result = System.DBNull.Value; else result = value;
			ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
			object[] object3 = ((StackFrame)scriptObject2).localVars;
			object3[0] = client0;
			object3[2] = eDVJSData0;
			ScriptObject scriptObject3 = scriptObject2.GetParent();
			return result;
		}
		/// <summary>
		/// krn returns the Name of the variable found for varName, taken from edvSender when one is
		/// given and from edvServer.edvar otherwise.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static string krn(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, Variable edvSender) {
			Microsoft.JScript.ScriptObject scriptObject0 = v.ScriptObjectStackTop().GetParent();
			object[] object0 = ((StackFrame)scriptObject0).localVars;
			string result;
			Client client0 = (Client)(object0[0]);
			EDVJSData eDVJSData0 = (EDVJSData)(object0[2]);
			ScriptObject scriptObject1 = scriptObject0.GetParent();
			if( !Microsoft.JScript.Equality.JScriptEquals(edvSender, null) ) {
				result = edvSender[varName].Name;
			}
			else {
				result = edvServer.edvar(varName, client0, eDVJSData0).Name;
			}
			ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
			object[] object1 = ((StackFrame)scriptObject2).localVars;
			object1[0] = client0;
			object1[2] = eDVJSData0;
			ScriptObject scriptObject3 = scriptObject2.GetParent();
			return result;
		}
		/// <summary>
		/// kro builds a variable from source with Variable.FromModel. When newName is given, it
		/// returns a clone of that variable made by the shared Client under the new name instead.
		/// Only slot 0 of the enclosing frame is used.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static IVariable kro(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
			Microsoft.JScript.ScriptObject scriptObject0 = v.ScriptObjectStackTop().GetParent();
			IVariable result;
			Client client0 = (Client)(((StackFrame)scriptObject0).localVars[0]);
			ScriptObject scriptObject1 = scriptObject0.GetParent();
			if( newName == null ) {
				result = Variable.FromModel(source);
			}
			else {
				result = client0.Clone((IVariable)(Variable.FromModel(source)), newName);
			}
			ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
			((StackFrame)scriptObject2).localVars[0] = client0;
			ScriptObject scriptObject3 = scriptObject2.GetParent();
			return result;
		}
		/// <summary>
		/// krp returns the edvcode result for pvar. A non-null args is wrapped in a new EDVJSData
		/// for that call only, and the shared data in slot 2 is left in place.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static object krp(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
			Microsoft.JScript.ScriptObject scriptObject0 = v.ScriptObjectStackTop().GetParent();
			object[] object0 = ((StackFrame)scriptObject0).localVars;
			object result;
			Client client0 = (Client)(object0[0]);
			EDVJSData eDVJSData0 = (EDVJSData)(object0[2]);
			ScriptObject scriptObject1 = scriptObject0.GetParent();
			result = edvServer.edvcode(pvar, client0, ((args != null) ? ((new EDVJSData(args))) : (eDVJSData0)));
			ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
			object[] object2 = ((StackFrame)scriptObject2).localVars;
			object2[0] = client0;
			object2[2] = eDVJSData0;
			ScriptObject scriptObject3 = scriptObject2.GetParent();
			return result;
		}
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
		public static void krq(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
			object msg = default(object);
			object returnValue = default(object);
			ScriptObject scriptObject0 = v.ScriptObjectStackTop().GetParent();
			string toEval;
			EDVJSData eDVJSData0 = (EDVJSData)(((StackFrame)scriptObject0).localVars[2]);
			ScriptObject scriptObject1 = scriptObject0.GetParent();
			while( (toEval = EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals((object)eDVJSData0, System.DBNull.Value) ? eDVJSData0.edvDebugId : 0, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null ) {
				try {
					// Before evaluating, the shared data goes back to the parent's slot 2 and
					// every local goes into this frame, so the evaluated string works on current
					// values.
					ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
					((StackFrame)scriptObject2).localVars[2] = (object)eDVJSData0;
					ScriptObject scriptObject3 = scriptObject2.GetParent();
					object[] object2 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					object2[0] = (object)line;
					object2[1] = localValues;
					object2[2] = thisObject;
					object2[3] = (object)toEval;
					object2[4] = msg;
					object2[5] = returnValue;
					object2[6] = (object)eDVJSData0;
					object evalResult = Eval.JScriptEvaluate(toEval, v);
					// After evaluating, the parent's slot 2 is read first and then overwritten by
					// this frame's slot 6, so a change made through the local wins. The line
					// number is coerced to Int32 in case the evaluated code stored another type.
					ScriptObject scriptObject4 = v.ScriptObjectStackTop().GetParent();
					eDVJSData0 = (EDVJSData)(((StackFrame)scriptObject4).localVars[2]);
					ScriptObject scriptObject5 = scriptObject4.GetParent();
					object[] object4 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)(Microsoft.JScript.Convert.Coerce2(object4[0], System.TypeCode.Int32, false));
					localValues = object4[1];
					thisObject = object4[2];
					toEval = Microsoft.JScript.Convert.ToString(object4[3], true);
					msg = object4[4];
					returnValue = object4[5];
					eDVJSData0 = (EDVJSData)(object4[6]);
					// The evaluation result replaces localValues, so Pause receives it on the next
					// pass.
					localValues = evalResult;
				}
				catch( Exception exception0 ) {
					// The thrown value is kept in msg, and its text goes to Pause as "Error : "
					// followed by the message, without ending the loop.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception0, v);
					localValues = (object)("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			// Once Pause returns null, the shared data and the locals are stored one last time,
			// leaving the frames in step with the final state.
			ScriptObject scriptObject6 = v.ScriptObjectStackTop().GetParent();
			((StackFrame)scriptObject6).localVars[2] = (object)eDVJSData0;
			ScriptObject scriptObject7 = scriptObject6.GetParent();
			object[] object5 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
			object5[0] = (object)line;
			object5[1] = localValues;
			object5[2] = thisObject;
			object5[3] = (object)toEval;
			object5[4] = msg;
			object5[5] = returnValue;
			object5[6] = (object)eDVJSData0;
		}
	}
}
