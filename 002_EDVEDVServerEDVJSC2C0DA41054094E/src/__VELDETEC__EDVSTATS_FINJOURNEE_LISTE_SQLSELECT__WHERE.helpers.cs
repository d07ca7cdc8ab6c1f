/*
 * Static helpers called from JScript code, each receiving the script engine and sharing state
 * through the local slots of the caller's stack frame: slot 0 holds a Client, slot 2 an EDVJSData,
 * slot 3 a StringBuilder text buffer and slot 4 an output ScriptFunction. Most helpers read the
 * slots they need, call edvServer.edvar or edvServer.edvcode, and write those slots back before
 * returning, so the calling script keeps the same values. Echo builds text in the buffer.
 * EdvEchoCode and EdvEchoCodeLinked hand an edvcode result to the output function, while EdvCode
 * and EdvCodeLinked return it. EdvDebugPause loops on EDVDebug.Pause, evaluating each returned
 * string as script until Pause returns null.
 */
using System;
using Microsoft.JScript;
using EDV;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using System.Text;
using Microsoft.JScript.Vsa;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	public partial class __VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT__WHERE
	{
		/// <summary>
		/// Turns expr into text according to its JScript typeof and appends it to the StringBuilder
		/// kept in slot 3 of the calling frame. Strings pass through unchanged, booleans become
		/// "true" or "false", and undefined becomes an empty string. A DBNull value also becomes an
		/// empty string, and any other value goes through its late-bound ToString. For example, the
		/// number 42 is appended as "42", and with newLine set a line terminator follows it.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] 
		public static void Echo(object @this, VsaEngine v, object expr, bool newLine)
		{
			ScriptObject Here=v.ScriptObjectStackTop().GetParent();
			StringBuilder @sb;
			@sb = ((StringBuilder)(((StackFrame)Here).localVars[3]));
			Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
			string @tmp0_typeof;
			// The branch below is chosen by comparing this type name exactly, so a type name not
			// matched by any branch falls through to the generic ToString path.
			@tmp0_typeof = Microsoft.JScript.Typeof.JScriptTypeof(expr);
			if(!string.Equals(@tmp0_typeof, "string"))
			{
				if(string.Equals(@tmp0_typeof, "boolean"))
				{
					expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
				}
				else if(string.Equals(@tmp0_typeof, "datetime"))
				{
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = dateToString.Call(new object[0], false, false, v);
				}
				else if(string.Equals(@tmp0_typeof, "undefined"))
				{
					expr = "";
				}
				else
				{
					object s01;
					// Database nulls print as nothing rather than as DBNull's own text.
					if(Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
					{
						s01 = "";
					}
					else
					{
						valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						s01 = valueToString.Call(new object[0], false, false, v);
					}
					expr = s01;
				}
			}
			if(Microsoft.JScript.Equality.JScriptEquals(@sb, System.DBNull.Value))
			{
				@sb = new System.Text.StringBuilder();
			}
			if(newLine)
			{
				// AppendLine adds Environment.NewLine after the converted text.
				@sb.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else
			{
				@sb.Append(expr);
			}
			// Writing the builder back to slot 3 keeps the appended text, and any builder created
			// above, visible to the next Echo call.
			ScriptObject fHere=v.ScriptObjectStackTop().GetParent();
			((StackFrame)fHere).localVars[3]=@sb;
		}

		/// <summary>
		/// Runs edvcode on pvar and passes its result to the output function in slot 4 instead of
		/// returning it. The method always returns null. When args is non-null, it is wrapped in a
		/// new EDVJSData that is used for this one call only, and slot 2 keeps the original.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] 
		public static string EdvEchoCode(object @this, VsaEngine v, object pvar, object args)
		{
			ScriptObject Here=v.ScriptObjectStackTop().GetParent();
			object[] locals=((StackFrame)Here).localVars;
			string @__rt_return_value = default(string);
			ScriptFunction output;
			Client @__db = (Client)(locals[0]);
			EDVJSData @__oe = (EDVJSData)(locals[2]);
			output = (ScriptFunction)(Microsoft.JScript.Convert.ToObject2(locals[4],v));
			// The slots are stored before output runs so that the function sees the current
			// Client, EDVJSData and output values.
			ScriptObject fHere=v.ScriptObjectStackTop().GetParent();
			object[] flocals=((StackFrame)fHere).localVars;
			flocals[0] = @__db;
			flocals[2] = @__oe;
			flocals[4] = output;
			// output is invoked with the default this object of the scope at the top of the engine
			// stack, and its single argument is the edvcode result.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)(v.ScriptObjectStackTop())).GetDefaultThisObject(),output,new object[]{EDV.EDVServer.edvServer.edvcode(pvar,@__db,(args!=null)?(new EDV.EDVServer.EDVJSData(args)):@__oe)},false,false,v);
			// output may have replaced the slot values, so they are read back and stored again.
			// The frame then ends up holding whatever the function left there.
			ScriptObject oHere=v.ScriptObjectStackTop().GetParent();
			object[] olocals=((StackFrame)oHere).localVars;
			@__db = (Client)(olocals[0]);
			@__oe = (EDVJSData)(olocals[2]);
			output = (ScriptFunction)(Microsoft.JScript.Convert.ToObject2(olocals[4],v));
			ScriptObject rHere=v.ScriptObjectStackTop().GetParent();
			object[] rlocals=((StackFrame)rHere).localVars;
			rlocals[0] = @__db;
			rlocals[2] = @__oe;
			rlocals[4] = output;
			return @__rt_return_value;
		}

		/// <summary>
		/// Resolves a code name through a link variable and sends the edvcode result to the output
		/// function. The value of the variable named pvarlink is converted with ToString. If
		/// psubvar is non-empty and that text does not already end with it, psubvar is appended.
		/// For example, a value of "Report" with psubvar ".Header" gives "Report.Header", and a
		/// value of "Report.Header" is left as it is.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] 
		public static void EdvEchoCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar)
		{
			ScriptObject Here=v.ScriptObjectStackTop().GetParent();
			object[] locals=((StackFrame)Here).localVars;
			object @__ob;
			Client @__db = (Client)(locals[0]);
			EDVJSData @__oe = (EDVJSData)(locals[2]);
			Microsoft.JScript.ScriptFunction output;
			output = (ScriptFunction)(Microsoft.JScript.Convert.ToObject2(locals[4],v));
			Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith");
			toString.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink,@__db,@__oe).Value,v);
			@__ob = toString.Call(new object[0],false,false,v);
			// psubvar is coerced to a JScript boolean, so both null and the empty string skip the
			// suffix step.
			if((bool)Microsoft.JScript.Convert.Coerce2(psubvar,TypeCode.Boolean,true))
			{
				endsWith.obj = Microsoft.JScript.Convert.ToObject(@__ob,v);
				if(!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[]{psubvar},false,false,v),true))
				{
					@__ob = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(@__ob,true),psubvar);
				}
			}
			// As in EdvEchoCode, the slots are stored before the output call and reloaded and
			// stored again after it.
			ScriptObject fHere=v.ScriptObjectStackTop().GetParent();
			object[] flocals=((StackFrame)fHere).localVars;
			flocals[0] = @__db;
			flocals[2] = @__oe;
			flocals[4] = output;
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)(v.ScriptObjectStackTop())).GetDefaultThisObject(),output,new object[]{EDV.EDVServer.edvServer.edvcode(@__ob,@__db,@__oe)},false,false,v);
			ScriptObject oHere=v.ScriptObjectStackTop().GetParent();
			object[] olocals=((StackFrame)oHere).localVars;
			@__db = (Client)(olocals[0]);
			@__oe = (EDVJSData)(olocals[2]);
			output = (ScriptFunction)(Microsoft.JScript.Convert.ToObject2(olocals[4],v));
			ScriptObject rHere=v.ScriptObjectStackTop().GetParent();
			object[] rlocals=((StackFrame)rHere).localVars;
			rlocals[0] = @__db;
			rlocals[2] = @__oe;
			rlocals[4] = output;
		}

		/// <summary>
		/// Like EdvEchoCodeLinked, but it returns the edvcode result instead of passing it to
		/// output. It also appends psubvar without the EndsWith check, so a value already ending in
		/// the suffix gets it twice. A null psubvar adds nothing, because string.Concat treats null
		/// as empty.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] 
		public static object EdvCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar)
		{
			ScriptObject Here=v.ScriptObjectStackTop().GetParent();
			object[] locals=((StackFrame)Here).localVars;
			object @__rt_return_value = default(object);
			Client @__db = (Client)(locals[0]);
			EDVJSData @__oe = (EDVJSData)(locals[2]);
			Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
			toString.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink,@__db,@__oe).Value,v);
			string s02 = string.Concat(Microsoft.JScript.Convert.ToString(toString.Call(new object[0],false,false,v),true),psubvar);
			@__rt_return_value = EDV.EDVServer.edvServer.edvcode(s02,@__db,@__oe);
			ScriptObject oHere=v.ScriptObjectStackTop().GetParent();
			object[] olocals=((StackFrame)oHere).localVars;
			olocals[0] = @__db;
			olocals[2] = @__oe;
			return @__rt_return_value;
		}

		/// <summary>
		/// Returns the variable named varName. When edvSender is given, it is looked up through
		/// edvSender's indexer; otherwise it is resolved by edvar against the frame's Client and
		/// EDVJSData.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] 
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject Here=v.ScriptObjectStackTop().GetParent();
			object[] locals=((StackFrame)Here).localVars;
			EDV.EDVInterfaces.IVariable @__rt_return_value = default(EDV.EDVInterfaces.IVariable);
			Client @__db = (Client)(locals[0]);
			EDVJSData @__oe = (EDVJSData)(locals[2]);
			// JScript equality treats both null and undefined as equal to null, so either one
			// selects the edvar path.
			if(!Microsoft.JScript.Equality.JScriptEquals(edvSender,null))
			{
				@__rt_return_value = edvSender[varName];
			}
			else
			{
				@__rt_return_value = EDV.EDVServer.edvServer.edvar(varName,@__db,@__oe);
			}
			ScriptObject oHere=v.ScriptObjectStackTop().GetParent();
			object[] olocals=((StackFrame)oHere).localVars;
			olocals[0] = @__db;
			olocals[2] = @__oe;
			return @__rt_return_value;
		}

		/// <summary>
		/// Two-step lookup: the value of the variable varLinkName is converted to a string, and
		/// that string is used as the name of the variable returned. For example, if "Link" holds
		/// "Total", the variable "Total" is returned.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] 
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, VsaEngine v, string varLinkName)
		{
			ScriptObject Here=v.ScriptObjectStackTop().GetParent();
			object[] locals=((StackFrame)Here).localVars;
			EDV.EDVInterfaces.IVariable @__rt_return_value = default(EDV.EDVInterfaces.IVariable);
			Client @__db = (Client)(locals[0]);
			EDVJSData @__oe = (EDVJSData)(locals[2]);
			Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
			toString.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(varLinkName,@__db,@__oe).Value,v);
			@__rt_return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toString.Call(new object[0],false,false,v),true),@__db,@__oe);
			ScriptObject oHere=v.ScriptObjectStackTop().GetParent();
			object[] olocals=((StackFrame)oHere).localVars;
			olocals[0] = @__db;
			olocals[2] = @__oe;
			return @__rt_return_value;
		}

		/// <summary>
		/// Returns only the Value of the variable resolved by edvar, not the variable object
		/// itself.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] 
		public static object EdvVarValue(object @this, VsaEngine v, string varName)
		{
			ScriptObject Here=v.ScriptObjectStackTop().GetParent();
			object[] locals=((StackFrame)Here).localVars;
			object @__rt_return_value = default(object);
			Client @__db = (Client)(locals[0]);
			EDVJSData @__oe = (EDVJSData)(locals[2]);
			@__rt_return_value = EDV.EDVServer.edvServer.edvar(varName,@__db,@__oe).Value;
			ScriptObject oHere=v.ScriptObjectStackTop().GetParent();
			object[] olocals=((StackFrame)oHere).localVars;
			olocals[0] = @__db;
			olocals[2] = @__oe;
			return @__rt_return_value;
		}

		/// <summary>
		/// Returns the variable's ValueSerialized, except that an array value is replaced by
		/// DBNull. A string comes back unchanged, while a string[] yields DBNull.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] 
		public static object EdvVarValueSerialized(object @this, VsaEngine v, string varName)
		{
			ScriptObject Here=v.ScriptObjectStackTop().GetParent();
			object[] locals=((StackFrame)Here).localVars;
			object @__ob;
			object @__ob0;
			Client @__db = (Client)(locals[0]);
			EDVJSData @__oe = (EDVJSData)(locals[2]);
			Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
			@__ob = EDV.EDVServer.edvServer.edvar(varName,@__db,@__oe).ValueSerialized;
			getType.obj = Microsoft.JScript.Convert.ToObject(@__ob,v);
			// IsArray is read as a property of the late-bound Type object returned by GetType.
			// GetNonMissingValue then fetches that property's value.
			isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0],false,false,v),v);
			if(Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(),true))
			{
				@__ob0 = System.DBNull.Value;
			}
			else
			{
				@__ob0 = @__ob;
			}
			ScriptObject oHere=v.ScriptObjectStackTop().GetParent();
			object[] olocals=((StackFrame)oHere).localVars;
			olocals[0] = @__db;
			olocals[2] = @__oe;
			return @__ob0;
		}

		/// <summary>
		/// Returns the Name of the resolved variable. It uses the same rule as EdvVar: edvSender's
		/// indexer when a sender is given, edvar otherwise.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] 
		public static string EdvVarName(object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject Here=v.ScriptObjectStackTop().GetParent();
			object[] locals=((StackFrame)Here).localVars;
			string @__rt_return_value = default(string);
			Client @__db = (Client)(locals[0]);
			EDVJSData @__oe = (EDVJSData)(locals[2]);
			if(!Microsoft.JScript.Equality.JScriptEquals(edvSender,null))
			{
				@__rt_return_value = edvSender[varName].Name;
			}
			else
			{
				@__rt_return_value = EDV.EDVServer.edvServer.edvar(varName,@__db,@__oe).Name;
			}
			ScriptObject oHere=v.ScriptObjectStackTop().GetParent();
			object[] olocals=((StackFrame)oHere).localVars;
			olocals[0] = @__db;
			olocals[2] = @__oe;
			return @__rt_return_value;
		}

		/// <summary>
		/// Builds a variable from source with Variable.FromModel. When newName is given, the Client
		/// in slot 0 clones that variable under the new name and the clone is returned. Only slot 0
		/// is read and written back.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] 
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, VsaEngine v, object source, string newName)
		{
			ScriptObject Here=v.ScriptObjectStackTop().GetParent();
			object[] locals=((StackFrame)Here).localVars;
			EDV.EDVInterfaces.IVariable @__rt_return_value = default(EDV.EDVInterfaces.IVariable);
			Client @__db = (Client)(locals[0]);
			if(newName==null)
			{
				@__rt_return_value = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				@__rt_return_value = @__db.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source),newName);
			}
			ScriptObject oHere=v.ScriptObjectStackTop().GetParent();
			((StackFrame)oHere).localVars[0] = @__db;
			return @__rt_return_value;
		}

		/// <summary>
		/// Returns edvcode's result for pvar. A non-null args is wrapped in a new EDVJSData for
		/// this call only, and slot 2 keeps the original EDVJSData.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] 
		public static object EdvCode(object @this, VsaEngine v, object pvar, object args)
		{
			ScriptObject Here=v.ScriptObjectStackTop().GetParent();
			object[] locals=((StackFrame)Here).localVars;
			object @__rt_return_value = default(object);
			Client @__db = (Client)(locals[0]);
			EDVJSData @__oe = (EDVJSData)(locals[2]);
			@__rt_return_value = EDV.EDVServer.edvServer.edvcode(pvar,@__db,(args!=null)?(new EDV.EDVServer.EDVJSData(args)):@__oe);
			ScriptObject oHere=v.ScriptObjectStackTop().GetParent();
			object[] olocals=((StackFrame)oHere).localVars;
			olocals[0] = @__db;
			olocals[2] = @__oe;
			return @__rt_return_value;
		}

		/// <summary>
		/// Debug break loop. Each call to EDVDebug.Pause receives the debug id, the line, the
		/// current localValues and the this object. Pause returns either a script string to
		/// evaluate or null to resume. Each evaluation result becomes the next localValues, so the
		/// debugger sees the outcome of its last command.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] 
		public static void EdvDebugPause(object @this, VsaEngine v, int line, object localValues, object thisObject)
		{
			object @__ob = null;
			object @__ob0 = null;
			EDVJSData @__oe;
			ScriptObject Here=v.ScriptObjectStackTop().GetParent();
			@__oe = (EDVJSData)(((StackFrame)Here).localVars[2]);
			string @__rt_str;
			// The debug id is 0 when @__oe equals DBNull. The this object falls back to @this when
			// thisObject is null or DBNull.
			while((@__rt_str = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(@__oe,System.DBNull.Value))?(@__oe.edvDebugId):((long)0),line,localValues,(Microsoft.JScript.Equality.JScriptEquals(thisObject,null)||Microsoft.JScript.Equality.JScriptEquals(thisObject,System.DBNull.Value))?@this:thisObject))!=null)
			{
				try
				{
					ScriptObject attemptHere=v.ScriptObjectStackTop().GetParent();
					((StackFrame)attemptHere).localVars[2] = @__oe;
					// The parameters and working values are copied into slots 0–6 of the current
					// frame so that the evaluated script can read and change them by position.
					object[] evalLocals=((StackFrame)v.ScriptObjectStackTop()).localVars;
					evalLocals[0] = line;
					evalLocals[1] = localValues;
					evalLocals[2] = thisObject;
					evalLocals[3] = @__rt_str;
					evalLocals[4] = @__ob;
					evalLocals[5] = @__ob0;
					evalLocals[6] = @__oe;
					// Any changes the script makes to slot values are picked up by the reload that
					// follows.
					object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(@__rt_str,v);
					ScriptObject attemptHere0=v.ScriptObjectStackTop().GetParent();
					@__oe = (EDVJSData)(((StackFrame)attemptHere0).localVars[2]);
					object[] evalLocals0=((StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)(Microsoft.JScript.Convert.Coerce2(evalLocals0[0],TypeCode.Int32,false));
					localValues = evalLocals0[1];
					thisObject = evalLocals0[2];
					@__rt_str = Microsoft.JScript.Convert.ToString(evalLocals0[3],true);
					@__ob = evalLocals0[4];
					@__ob0 = evalLocals0[5];
					@__oe = (EDVJSData)(evalLocals0[6]);
					// This overwrites the slot-1 value just reloaded, so the evaluation result
					// wins over any assignment the script made to localValues.
					localValues = evalResult;
				}
				catch(Exception ex)
				{
					// A failed evaluation does not end the loop. The error text is reported back
					// as localValues on the next Pause, for example "Error : " followed by the
					// exception message.
					@__ob = Microsoft.JScript.Try.JScriptExceptionValue(ex,v);
					localValues = string.Concat("Error : ",Microsoft.JScript.Convert.ToString(@__ob,true));
				}
			}
			// After Pause returns null, the final values are written back to both frames, so the
			// script resumes with any changes made while paused.
			ScriptObject oHere=v.ScriptObjectStackTop().GetParent();
			((StackFrame)oHere).localVars[2] = @__oe;
			object[] finalLocals=((StackFrame)v.ScriptObjectStackTop()).localVars;
			finalLocals[0] = line;
			finalLocals[1] = localValues;
			finalLocals[2] = thisObject;
			finalLocals[3] = @__rt_str;
			finalLocals[4] = @__ob;
			finalLocals[5] = @__ob0;
			finalLocals[6] = @__oe;
		}

	}
}
