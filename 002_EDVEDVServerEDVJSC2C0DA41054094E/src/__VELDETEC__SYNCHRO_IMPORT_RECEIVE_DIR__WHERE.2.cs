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
		/// Appends expr to the StringBuilder held in slot 3 of the enclosing script frame, creating
		/// it if that slot is DBNull, and stores it back.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static void krf(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
			Microsoft.JScript.ScriptObject scriptObject0 = v.ScriptObjectStackTop().GetParent();
			StringBuilder stringBuilder0 = (StringBuilder)(((StackFrame)scriptObject0).localVars[3]);
			ScriptObject scriptObject1 = scriptObject0.GetParent();
			LateBinding lateBinding0 = new LateBinding("ToString");
			LateBinding lateBinding1 = new LateBinding("ToString");
			// Normalises by JScript typeof. Booleans become lowercase "true"/"false", undefined
			// and DBNull become "", and other non-strings go through their own ToString.
			string string0 = Typeof.JScriptTypeof(expr);
			if( !string.Equals(string0, "string") ) {
				if( string.Equals(string0, "boolean") ) {
					expr = ( Microsoft.JScript.Convert.ToBoolean(expr) ? "true" : "false" );
				}
				else if( string.Equals(string0, "datetime") ) {
					lateBinding0.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = lateBinding0.Call(new object[] {}, false, false, v);
				}
				else if( string.Equals(string0, "undefined") ) {
					expr = "";
				}
				else {
					object object0;
					if( Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value) ) {
						object0 = "";
					}
					else {
						lateBinding1.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						object0 = lateBinding1.Call(new object[] {}, false, false, v);
					}
					expr = object0;
				}
			}
			if( Microsoft.JScript.Equality.JScriptEquals(stringBuilder0, System.DBNull.Value) ) {
				stringBuilder0 = new StringBuilder();
			}
			// Only the newLine branch converts explicitly to string; Append(object) relies on the
			// object's ToString.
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
		/// Evaluates pvar with a fresh EDVJSData built from args, or with the caller's data when
		/// args is null, and passes the result to the function held in frame slot 4.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static string krg(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
			Microsoft.JScript.ScriptObject scriptObject0 = v.ScriptObjectStackTop().GetParent();
			object[] object0 = ((StackFrame)scriptObject0).localVars;
			string string0 = default(string);
			ScriptFunction scriptFunction0;
			Client client0 = (Client)(object0[0]);
			EDVJSData eDVJSData0 = (EDVJSData)(object0[2]);
			scriptFunction0 = (ScriptFunction)(Microsoft.JScript.Convert.ToObject2(object0[4], v));
			ScriptObject scriptObject1 = scriptObject0.GetParent();
			// Client, data and function are written to the frame before the call and reread after,
			// because the called script function can replace them through the shared frame.
			ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
			object[] object1 = ((StackFrame)scriptObject2).localVars;
			object1[0] = client0;
			object1[2] = eDVJSData0;
			object1[4] = scriptFunction0;
			ScriptObject scriptObject3 = scriptObject2.GetParent();
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), scriptFunction0, new object[] { edvServer.edvcode(pvar, client0, ((args != null) ? ((new EDVJSData(args))) : (eDVJSData0))) }, false, false, v);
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
			return string0;
		}
		/// <summary>
		/// Resolves the setting named by pvarlink, treats its value as a setting name, evaluates
		/// that and passes the result to the output function in slot 4.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static void krh(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
			Microsoft.JScript.ScriptObject scriptObject0 = v.ScriptObjectStackTop().GetParent();
			object[] object0 = ((StackFrame)scriptObject0).localVars;
			object object1;
			Client client0 = (Client)(object0[0]);
			EDVJSData eDVJSData0 = (EDVJSData)(object0[2]);
			ScriptFunction scriptFunction0 = (ScriptFunction)(Microsoft.JScript.Convert.ToObject2(object0[4], v));
			ScriptObject scriptObject1 = scriptObject0.GetParent();
			LateBinding lateBinding0 = new LateBinding("ToString");
			LateBinding lateBinding1 = new LateBinding("EndsWith");
			lateBinding0.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, client0, eDVJSData0).Value, v);
			object1 = lateBinding0.Call(new object[] {}, false, false, v);
			// A null or empty psubvar coerces to false, so the name is used unchanged.
			if( Microsoft.JScript.Convert.ToBoolean(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) ) {
				lateBinding1.obj = Microsoft.JScript.Convert.ToObject(object1, v);
				// Appends the suffix only when the name does not already end with it, e.g. "A.B"
				// with ".B" stays "A.B", while "A" with ".B" becomes "A.B".
				if( !Microsoft.JScript.Convert.ToBoolean(lateBinding1.Call(new object[] { psubvar }, false, false, v)) ) object1 = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(object1, true), psubvar);
			}
			ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
			object[] object2 = ((StackFrame)scriptObject2).localVars;
			object2[0] = client0;
			object2[2] = eDVJSData0;
			object2[4] = scriptFunction0;
			ScriptObject scriptObject3 = scriptObject2.GetParent();
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), scriptFunction0, new object[] { edvServer.edvcode(object1, client0, eDVJSData0) }, false, false, v);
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
		/// Like krh but returns the evaluated result and always appends psubvar with no EndsWith
		/// check; the string concatenation turns a null psubvar into nothing.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static object kri(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
			Microsoft.JScript.ScriptObject scriptObject0 = v.ScriptObjectStackTop().GetParent();
			object[] object0 = ((StackFrame)scriptObject0).localVars;
			object object1;
			Client client0 = (Client)(object0[0]);
			EDVJSData eDVJSData0 = (EDVJSData)(object0[2]);
			ScriptObject scriptObject1 = scriptObject0.GetParent();
			LateBinding lateBinding0 = new LateBinding("ToString");
			lateBinding0.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, client0, eDVJSData0).Value, v);
			object1 = edvServer.edvcode(Microsoft.JScript.Convert.ToString(lateBinding0.Call(new object[] {}, false, false, v), true) + psubvar, client0, eDVJSData0);
			ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
			object[] object2 = ((StackFrame)scriptObject2).localVars;
			object2[0] = client0;
			object2[2] = eDVJSData0;
			ScriptObject scriptObject3 = scriptObject2.GetParent();
			return object1;
		}
		/// <summary>
		/// A non-null edvSender is used to resolve the name in its own scope; otherwise the server
		/// resolves it against the current client and data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static IVariable krj(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, Variable edvSender) {
			Microsoft.JScript.ScriptObject scriptObject0 = v.ScriptObjectStackTop().GetParent();
			object[] object0 = ((StackFrame)scriptObject0).localVars;
			IVariable variable0;
			Client client0 = (Client)(object0[0]);
			EDVJSData eDVJSData0 = (EDVJSData)(object0[2]);
			ScriptObject scriptObject1 = scriptObject0.GetParent();
			if( !Microsoft.JScript.Equality.JScriptEquals(edvSender, null) ) {
				variable0 = edvSender[varName];
			}
			else {
				variable0 = edvServer.edvar(varName, client0, eDVJSData0);
			}
			ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
			object[] object1 = ((StackFrame)scriptObject2).localVars;
			object1[0] = client0;
			object1[2] = eDVJSData0;
			ScriptObject scriptObject3 = scriptObject2.GetParent();
			return variable0;
		}
		/// <summary>
		/// Double lookup: the value of the first setting, as a string, is the name of the setting
		/// returned.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static IVariable krk(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
			Microsoft.JScript.ScriptObject scriptObject0 = v.ScriptObjectStackTop().GetParent();
			object[] object0 = ((StackFrame)scriptObject0).localVars;
			IVariable variable0;
			Client client0 = (Client)(object0[0]);
			EDVJSData eDVJSData0 = (EDVJSData)(object0[2]);
			ScriptObject scriptObject1 = scriptObject0.GetParent();
			LateBinding lateBinding0 = new LateBinding("ToString");
			lateBinding0.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName, client0, eDVJSData0).Value, v);
			variable0 = edvServer.edvar(Microsoft.JScript.Convert.ToString(lateBinding0.Call(new object[] {}, false, false, v), true), client0, eDVJSData0);
			ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
			object[] object1 = ((StackFrame)scriptObject2).localVars;
			object1[0] = client0;
			object1[2] = eDVJSData0;
			ScriptObject scriptObject3 = scriptObject2.GetParent();
			return variable0;
		}
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static object krl(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
			Microsoft.JScript.ScriptObject scriptObject0 = v.ScriptObjectStackTop().GetParent();
			object[] object0 = ((StackFrame)scriptObject0).localVars;
			object object1;
			Client client0 = (Client)(object0[0]);
			EDVJSData eDVJSData0 = (EDVJSData)(object0[2]);
			ScriptObject scriptObject1 = scriptObject0.GetParent();
			object1 = edvServer.edvar(varName, client0, eDVJSData0).Value;
			ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
			object[] object2 = ((StackFrame)scriptObject2).localVars;
			object2[0] = client0;
			object2[2] = eDVJSData0;
			ScriptObject scriptObject3 = scriptObject2.GetParent();
			return object1;
		}
		/// <summary>
		/// Returns the serialized value, except that an array-typed value is replaced by DBNull.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static object krm(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
			Microsoft.JScript.ScriptObject scriptObject0 = v.ScriptObjectStackTop().GetParent();
			object[] object0 = ((StackFrame)scriptObject0).localVars;
			object object1;
			object object2;
			Client client0 = (Client)(object0[0]);
			EDVJSData eDVJSData0 = (EDVJSData)(object0[2]);
			ScriptObject scriptObject1 = scriptObject0.GetParent();
			LateBinding lateBinding0 = new LateBinding("GetType");
			LateBinding lateBinding1 = new LateBinding("IsArray");
			object1 = edvServer.edvar(varName, client0, eDVJSData0).ValueSerialized;
			// Both aliases point to the same IsArray binding; its target is set to the value's
			// Type, so the read gives Type.IsArray.
			LateBinding lateBinding2 = lateBinding1;
			LateBinding lateBinding3 = lateBinding1;
			lateBinding0.obj = Microsoft.JScript.Convert.ToObject(object1, v);
			lateBinding3.obj = Microsoft.JScript.Convert.ToObject(lateBinding0.Call(new object[] {}, false, false, v), v);
			if( Microsoft.JScript.Convert.ToBoolean(lateBinding2.GetNonMissingValue()) ) object2 = System.DBNull.Value; else object2 = object1;
			ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
			object[] object3 = ((StackFrame)scriptObject2).localVars;
			object3[0] = client0;
			object3[2] = eDVJSData0;
			ScriptObject scriptObject3 = scriptObject2.GetParent();
			return object2;
		}
		/// <summary>
		/// Same resolution rule as krj, returning only the setting name.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static string krn(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, Variable edvSender) {
			Microsoft.JScript.ScriptObject scriptObject0 = v.ScriptObjectStackTop().GetParent();
			object[] object0 = ((StackFrame)scriptObject0).localVars;
			string string0;
			Client client0 = (Client)(object0[0]);
			EDVJSData eDVJSData0 = (EDVJSData)(object0[2]);
			ScriptObject scriptObject1 = scriptObject0.GetParent();
			if( !Microsoft.JScript.Equality.JScriptEquals(edvSender, null) ) {
				string0 = edvSender[varName].Name;
			}
			else {
				string0 = edvServer.edvar(varName, client0, eDVJSData0).Name;
			}
			ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
			object[] object1 = ((StackFrame)scriptObject2).localVars;
			object1[0] = client0;
			object1[2] = eDVJSData0;
			ScriptObject scriptObject3 = scriptObject2.GetParent();
			return string0;
		}
		/// <summary>
		/// With a null newName the model is only converted to a setting; otherwise the client
		/// clones it under newName.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static IVariable kro(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
			Microsoft.JScript.ScriptObject scriptObject0 = v.ScriptObjectStackTop().GetParent();
			IVariable variable0;
			Client client0 = (Client)(((StackFrame)scriptObject0).localVars[0]);
			ScriptObject scriptObject1 = scriptObject0.GetParent();
			if( newName == null ) {
				variable0 = Variable.FromModel(source);
			}
			else {
				variable0 = client0.Clone((IVariable)(Variable.FromModel(source)), newName);
			}
			ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
			((StackFrame)scriptObject2).localVars[0] = client0;
			ScriptObject scriptObject3 = scriptObject2.GetParent();
			return variable0;
		}
		/// <summary>
		/// Evaluates pvar without an output callback. A non-null args replaces the caller's data
		/// for this evaluation only, and the frame keeps the original data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static object krp(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
			Microsoft.JScript.ScriptObject scriptObject0 = v.ScriptObjectStackTop().GetParent();
			object[] object0 = ((StackFrame)scriptObject0).localVars;
			object object1;
			Client client0 = (Client)(object0[0]);
			EDVJSData eDVJSData0 = (EDVJSData)(object0[2]);
			ScriptObject scriptObject1 = scriptObject0.GetParent();
			object1 = edvServer.edvcode(pvar, client0, ((args != null) ? ((new EDVJSData(args))) : (eDVJSData0)));
			ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
			object[] object2 = ((StackFrame)scriptObject2).localVars;
			object2[0] = client0;
			object2[2] = eDVJSData0;
			ScriptObject scriptObject3 = scriptObject2.GetParent();
			return object1;
		}
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
		public static void krq(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
			object object0 = default(object);
			object object1 = default(object);
			ScriptObject scriptObject0 = v.ScriptObjectStackTop().GetParent();
			string string0;
			EDVJSData eDVJSData0 = (EDVJSData)(((StackFrame)scriptObject0).localVars[2]);
			ScriptObject scriptObject1 = scriptObject0.GetParent();
			// Loops while the debugger returns an expression to evaluate and leaves once Pause
			// returns null. Each result or error text is passed back as localValues on the next
			// Pause, so the user sees the outcome of the last expression. A DBNull data object
			// reports debug id 0, and a null or DBNull thisObject falls back to @this.
			while( (string0 = ((string)(EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals((object)eDVJSData0, System.DBNull.Value) ? eDVJSData0.edvDebugId : 0, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)))) != null ) {
				try {
					ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
					((StackFrame)scriptObject2).localVars[2] = (object)eDVJSData0;
					ScriptObject scriptObject3 = scriptObject2.GetParent();
					// The current frame's slots are written before Eval so the evaluated
					// expression sees line, localValues, thisObject and the other locals by their
					// script names. They are read back afterwards because the expression may
					// assign to them.
					object[] object2 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					object2[0] = (object)line;
					object2[1] = localValues;
					object2[2] = thisObject;
					object2[3] = (object)string0;
					object2[4] = object0;
					object2[5] = object1;
					object2[6] = (object)eDVJSData0;
					object object3 = Eval.JScriptEvaluate(string0, v);
					ScriptObject scriptObject4 = v.ScriptObjectStackTop().GetParent();
					eDVJSData0 = (EDVJSData)(((StackFrame)scriptObject4).localVars[2]);
					ScriptObject scriptObject5 = scriptObject4.GetParent();
					object[] object4 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)(Microsoft.JScript.Convert.Coerce2(object4[0], System.TypeCode.Int32, false));
					localValues = (object)object4[1];
					thisObject = (object)object4[2];
					string0 = Microsoft.JScript.Convert.ToString(object4[3], true);
					object0 = (object)object4[4];
					object1 = (object)object4[5];
					eDVJSData0 = (EDVJSData)(object4[6]);
					// Overrides the value just reloaded from slot 1: the evaluation result, not
					// the frame's localValues, goes to the next Pause.
					localValues = (object)object3;
				}
				catch( Exception exception0 ) {
					// Any failure, script or CLR, turns into the text "Error : " plus the
					// exception value, and the loop goes on instead of ending the pause.
					object0 = Microsoft.JScript.Try.JScriptExceptionValue(exception0, v);
					localValues = (object)("Error : " + Microsoft.JScript.Convert.ToString(object0, true));
				}
			}
			// Final write-back so the enclosing frame keeps any data object or locals the
			// evaluated expressions changed.
			ScriptObject scriptObject6 = v.ScriptObjectStackTop().GetParent();
			((StackFrame)scriptObject6).localVars[2] = (object)eDVJSData0;
			ScriptObject scriptObject7 = scriptObject6.GetParent();
			object[] object5 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
			object5[0] = (object)line;
			object5[1] = localValues;
			object5[2] = thisObject;
			object5[3] = (object)string0;
			object5[4] = object0;
			object5[5] = object1;
			object5[6] = (object)eDVJSData0;
		}
	}
}
