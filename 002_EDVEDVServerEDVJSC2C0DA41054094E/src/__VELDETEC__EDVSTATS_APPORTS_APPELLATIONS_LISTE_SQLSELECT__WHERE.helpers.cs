/*
 * Host functions that compiled JScript calls to print output, look up and create variables, run
 * script code and pause for debugging. Most of them reach the calling script's enclosing frame,
 * the parent of the top of the engine's script-object stack, and share its local slots: 0 holds
 * the Client, 2 the EDVJSData, 3 the output StringBuilder and 4 the ScriptFunction that receives
 * echoed code. Variable lookups go through edvServer.edvar and code evaluation through
 * edvServer.edvcode, both given the Client and EDVJSData taken from those slots. After the work,
 * the slots they read are written back so the enclosing frame keeps the values the helper used.
 */
using System;
using System.Text;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using Convert = Microsoft.JScript.Convert;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	public partial class __VELDETEC__EDVSTATS_APPORTS_APPELLATIONS_LISTE_SQLSELECT__WHERE
	{
		/// <summary>
		/// Turns expr into text and adds it to the StringBuilder kept in slot 3 of the enclosing
		/// frame, optionally followed by a line break, then stores the builder back in that slot so
		/// later Echo calls keep adding to the same buffer.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static void Echo(Object @this, VsaEngine v, Object expr, bool newLine)
		{
// The parent of the stack top is the enclosing script frame whose localVars hold the shared output
// buffer.
ScriptObject stackFrame = v.ScriptObjectStackTop();
ScriptObject __jsThis = stackFrame.GetParent();
StringBuilder __str = (StringBuilder) ((StackFrame) __jsThis).localVars[3];
		
ScriptObject __globals = __jsThis.GetParent();
LateBinding lb_toString = new LateBinding("ToString");
LateBinding lb_toString0 = new LateBinding("ToString");
// Conversion is chosen by the JScript type name; strings pass through as they are.
switch (Typeof.JScriptTypeof(expr))
		{
			case "string":
				break;
			case "boolean":
				// Booleans are written as the lowercase words "false" and "true".
				expr = (!Convert.ToBoolean(expr)) ? "false" : "true";
				break;
			case "datetime":
				// The value is made a script object first so the late-bound ToString call can
				// reach it.
				lb_toString.obj = Convert.ToObject(expr, v);
				expr = lb_toString.Call(new Object[] {}, false, false, v);
				break;
			// Undefined prints as nothing rather than as a word.
			case "undefined":
				expr = "";
				break;
			default:
				// DBNull also prints as nothing; any other value goes through its own ToString.
				if (Equality.JScriptEquals(expr, System.DBNull.Value))
					expr = "";
				else
				{
					lb_toString0.obj = Convert.ToObject(expr, v);
					expr = lb_toString0.Call(new Object[] {}, false, false, v);
				}
				break;
		}
// When slot 3 holds no builder yet (it compares equal to DBNull), a fresh one is started here and
// saved below.
if (Equality.JScriptEquals((Object) __str, System.DBNull.Value))
			__str = new StringBuilder();
		// With newLine the text is appended and then the line terminator; otherwise the converted
		// value is appended directly.
		if (newLine)
			__str.AppendLine(Convert.ToString(expr, true));
		else
			__str.Append(expr);
		
// Storing the builder back matters when it was just created; without this the text would be lost.
ScriptObject __jsThis1 = v.ScriptObjectStackTop().GetParent();
((StackFrame) __jsThis1).localVars[3] = __str;
__jsThis1.GetParent();
		}
		
		
		/// <summary>
		/// Evaluates pvar through edvServer.edvcode and passes the result as the single argument to
		/// the script function held in slot 4. A non-null args replaces the frame's EDVJSData for
		/// this evaluation only; slot 2 keeps its old value.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static String EdvEchoCode(Object @this, VsaEngine v, Object pvar, Object args)
		{
ScriptObject stackFrame = v.ScriptObjectStackTop();
ScriptObject __jsThis = stackFrame.GetParent();
Object[] __localVars = ((StackFrame) __jsThis).localVars;
String __result = ((String) (null));
Client __edvJSClient = ((Client) (__localVars[0]));
EDVJSData __edvJSData = ((EDVJSData) (__localVars[2]));
ScriptFunction __edvFunction;
__edvFunction = (ScriptFunction)Convert.ToObject2(__localVars[4], v);
__jsThis.GetParent();
// The slots are written back before the callback runs so the function it calls sees the same
// Client, data and target.
ScriptObject __jsThis1 = v.ScriptObjectStackTop().GetParent();
Object[] __localVars1 = ((StackFrame) __jsThis1).localVars;
__localVars1[0] = __edvJSClient;
__localVars1[2] = __edvJSData;
__localVars1[4] = __edvFunction;
__jsThis1.GetParent();
// The callback is invoked with the stack top's default this object.
LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(),
				__edvFunction,
				new Object[] {
				edvServer.edvcode(pvar,
				__edvJSClient,
				(args != null) ? new EDVJSData(args): __edvJSData)}
				, false, false, v);
;
// Reading the slots again picks up anything the callback stored in them, and that is what gets
// written back.
ScriptObject __jsThis2 = v.ScriptObjectStackTop().GetParent();
Object[] __localVars2 = ((StackFrame) __jsThis2).localVars;
__edvJSClient = ((Client) (__localVars2[0]));
__edvJSData = ((EDVJSData) (__localVars2[2]));
__edvFunction = (ScriptFunction)Convert.ToObject2(__localVars2[4], v);
__jsThis2.GetParent();
ScriptObject __jsThis3 = v.ScriptObjectStackTop().GetParent();
Object[] __localVars3 = ((StackFrame) __jsThis3).localVars;
__localVars3[0] = __edvJSClient;
__localVars3[2] = __edvJSData;
__localVars3[4] = __edvFunction;
__jsThis3.GetParent();
return __result;
;
		}
		
		/// <summary>
		/// Reads the variable named pvarlink, uses its value as code text, optionally extends it
		/// with psubvar, evaluates it and hands the result to the function in slot 4.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static void EdvEchoCodeLinked(Object @this, VsaEngine v, String pvarlink, String psubvar)
		{
ScriptObject stackFrame = v.ScriptObjectStackTop();
ScriptObject __jsThis = stackFrame.GetParent();
Object[] __localVars = ((StackFrame) __jsThis).localVars;
Object __edvJSComplete;
Client __edvJSClient = ((Client) (__localVars[0]));
EDVJSData __edvJSData = ((EDVJSData) (__localVars[2]));
ScriptFunction __edvFunction = (ScriptFunction)Convert.ToObject2(__localVars[4], v);
__jsThis.GetParent();
LateBinding lb_toString1 = new LateBinding("ToString");
LateBinding lb_endsWith = new LateBinding("EndsWith");
// The variable's value is turned into a string with a late-bound ToString, so the stored value
// need not already be a string.
lb_toString1.obj = Convert.ToObject(edvServer.edvar(pvarlink, __edvJSClient, __edvJSData).Value, v);
__edvJSComplete = lb_toString1.Call(new Object[] {}, false, false, v);
// psubvar coerced to Boolean is false when it is null or empty, so no suffix is added then.
if ((Boolean)Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
{
    lb_endsWith.obj = Convert.ToObject(__edvJSComplete, v);
    // The suffix is added only if it is missing: value "a.b" with psubvar ".c" gives "a.b.c",
    // while "a.b.c" stays as it is.
    if (!Convert.ToBoolean(lb_endsWith.Call(new Object[] {
	psubvar}
	, false, false, v)))
        __edvJSComplete = Plus.DoOp(Convert.ToString(__edvJSComplete, true), psubvar);
}
ScriptObject __jsThis1 = v.ScriptObjectStackTop().GetParent();
Object[] __localVars1 = ((StackFrame) __jsThis1).localVars;
__localVars1[0] = __edvJSClient;
__localVars1[2] = __edvJSData;
__localVars1[4] = __edvFunction;
__jsThis1.GetParent();
// The callback is called with the frame's own EDVJSData, unlike EdvEchoCode, which can take a
// replacement.
LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(),
				__edvFunction,
				new Object[] {
				edvServer.edvcode(__edvJSComplete,
				__edvJSClient,
				__edvJSData	
		)}
				, false, false, v);
;
ScriptObject __jsThis2 = v.ScriptObjectStackTop().GetParent();
Object[] __localVars2 = ((StackFrame) __jsThis2).localVars;
__edvJSClient = ((Client) (__localVars2[0]));
__edvJSData = ((EDVJSData) (__localVars2[2]));
__edvFunction = (ScriptFunction)Convert.ToObject2(__localVars2[4], v);
__jsThis2.GetParent();
ScriptObject __jsThis3 = v.ScriptObjectStackTop().GetParent();
Object[] __localVars3 = ((StackFrame) __jsThis3).localVars;
__localVars3[0] = __edvJSClient;
__localVars3[2] = __edvJSData;
__localVars3[4] = __edvFunction;
__jsThis3.GetParent();
		}
		
	
	
		/// <summary>
		/// Like EdvEchoCodeLinked but always appends psubvar to the text without checking its ending, and returns
		/// the evaluation result instead of passing it to a script function.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static Object EdvCodeLinked(Object @this, VsaEngine v, String pvarlink, String psubvar)
		{
ScriptObject stackFrame = v.ScriptObjectStackTop();
ScriptObject __jsThis = stackFrame.GetParent();
Object[] __localVars = ((StackFrame) __jsThis).localVars;
Object __edvJSComplete;
Client __edvJSClient = ((Client) (__localVars[0]));
EDVJSData __edvJSData = ((EDVJSData) (__localVars[2]));
__jsThis.GetParent();
LateBinding lb_toString = new LateBinding("ToString");
lb_toString.obj = Convert.ToObject(edvServer.edvar(pvarlink, __edvJSClient, __edvJSData).Value, v);
// For a value "x" and psubvar "y" the evaluated text is "xy", even if "x" already ends with "y".
__edvJSComplete = edvServer.edvcode(Convert.ToString(lb_toString.Call(new Object[] {}, false, false, v), true) +
        psubvar, __edvJSClient, __edvJSData);

// Slot 4 is not touched here, so only the Client and data slots are written back.
ScriptObject __jsThis1 = v.ScriptObjectStackTop().GetParent();
Object[] __localVars1 = ((StackFrame) __jsThis1).localVars;
__localVars1[0] = __edvJSClient;
__localVars1[2] = __edvJSData;
__jsThis1.GetParent();
return __edvJSComplete;
		}
		
		/// <summary>
		/// Returns the variable object for varName. When edvSender is given, the name is looked up
		/// by indexing that variable; otherwise it is resolved through edvServer.edvar with the
		/// frame's Client and data.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static IVariable EdvVar(Object @this, VsaEngine v, String varName, Variable edvSender)
		{
ScriptObject stackFrame = v.ScriptObjectStackTop();
ScriptObject __jsThis = stackFrame.GetParent();
Object[] __localVars = ((StackFrame) __jsThis).localVars;
IVariable __result;
Client __edvJSClient = ((Client) (__localVars[0]));
EDVJSData __edvJSData = ((EDVJSData) (__localVars[2]));
__jsThis.GetParent();
if(!Object.ReferenceEquals(edvSender, (Variable) (null)))
	{
		__result = edvSender[varName];
	
	}
	else
	{
		__result = edvServer.edvar(varName, __edvJSClient, __edvJSData);
	}
;
ScriptObject __jsThis1 = v.ScriptObjectStackTop().GetParent();
Object[] __localVars1 = ((StackFrame) __jsThis1).localVars;
__localVars1[0] = __edvJSClient;
__localVars1[2] = __edvJSData;
__jsThis1.GetParent();
return __result;
;
		}
		
		/// <summary>
		/// Two-step lookup: the value of the variable named varLinkName, as text, is the name of
		/// the variable that is returned. Example: if varLinkName holds "total", the result is the
		/// variable "total".
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static IVariable EdvVarLinked(Object @this, VsaEngine v, String varLinkName)
		{
ScriptObject stackFrame = v.ScriptObjectStackTop();
ScriptObject __jsThis = stackFrame.GetParent();
Object[] __localVars = ((StackFrame) __jsThis).localVars;
IVariable __result;
Client __edvJSClient = ((Client) (__localVars[0]));
EDVJSData __edvJSData = ((EDVJSData) (__localVars[2]));
__jsThis.GetParent();
LateBinding lb_toString2 = new LateBinding("ToString");
lb_toString2.obj = Convert.ToObject(edvServer.edvar(varLinkName, __edvJSClient, __edvJSData).Value, v);
__result = edvServer.edvar(Convert.ToString(lb_toString2.Call(new Object[] {}, false, false, v), true), __edvJSClient, __edvJSData);
;
ScriptObject __jsThis1 = v.ScriptObjectStackTop().GetParent();
Object[] __localVars1 = ((StackFrame) __jsThis1).localVars;
__localVars1[0] = __edvJSClient;
__localVars1[2] = __edvJSData;
__jsThis1.GetParent();
return __result;
;
		}
		
		/// <summary>
		/// Returns only the Value of the variable resolved by edvServer.edvar, not the variable
		/// object itself.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static Object EdvVarValue(Object @this, VsaEngine v, String varName)
		{
ScriptObject stackFrame = v.ScriptObjectStackTop();
ScriptObject __jsThis = stackFrame.GetParent();
Object[] __localVars = ((StackFrame) __jsThis).localVars;
Object __result;
Client __edvJSClient = ((Client) (__localVars[0]));
EDVJSData __edvJSData = ((EDVJSData) (__localVars[2]));
__jsThis.GetParent();
__result = edvServer.edvar(varName, __edvJSClient, __edvJSData).Value;
;
ScriptObject __jsThis1 = v.ScriptObjectStackTop().GetParent();
Object[] __localVars1 = ((StackFrame) __jsThis1).localVars;
__localVars1[0] = __edvJSClient;
__localVars1[2] = __edvJSData;
__jsThis1.GetParent();
return __result;
;
		}
		
		/// <summary>
		/// Returns the variable's ValueSerialized, except that an array yields DBNull instead.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static Object EdvVarValueSerialized(Object @this, VsaEngine v, String varName)
		{
ScriptObject stackFrame = v.ScriptObjectStackTop();
ScriptObject __jsThis = stackFrame.GetParent();
Object[] __localVars = ((StackFrame) __jsThis).localVars;
Object __serializedValue, __result;
Client __edvJSClient = ((Client) (__localVars[0]));
EDVJSData __edvJSData = ((EDVJSData) (__localVars[2]));
__jsThis.GetParent();
LateBinding lb_getType = new LateBinding("GetType");
LateBinding lb_isArray = new LateBinding("IsArray");
__serializedValue = edvServer.edvar(varName, __edvJSClient, __edvJSData).ValueSerialized;
// Both names refer to the same LateBinding as lb_isArray; setting its object to the value's Type
// below makes it read Type.IsArray.
LateBinding lb_isArrayValue = lb_isArray;
LateBinding lb_isArrayTarget = lb_isArray;
lb_getType.obj = Convert.ToObject(__serializedValue, v);
lb_isArrayTarget.obj = Convert.ToObject(lb_getType.Call(new Object[] {}, false, false, v), v);
// IsArray true gives DBNull; anything else returns the serialized value unchanged.
__result = (Convert.ToBoolean(lb_isArrayValue.GetNonMissingValue())) ? System.DBNull.Value : __serializedValue;
;
ScriptObject __jsThis1 = v.ScriptObjectStackTop().GetParent();
Object[] __localVars1 = ((StackFrame) __jsThis1).localVars;
__localVars1[0] = __edvJSClient;
__localVars1[2] = __edvJSData;
__jsThis1.GetParent();
return __result;
;
		}
		
		/// <summary>
		/// Same lookup as EdvVar, with the sender indexed when given, but only the resolved
		/// variable's Name is returned.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static String EdvVarName(Object @this, VsaEngine v, String varName, Variable edvSender)
		{
ScriptObject stackFrame = v.ScriptObjectStackTop();
ScriptObject __jsThis = stackFrame.GetParent();
Object[] __localVars = ((StackFrame) __jsThis).localVars;
String __result;
Client __edvJSClient = ((Client) (__localVars[0]));
EDVJSData __edvJSData = ((EDVJSData) (__localVars[2]));
__jsThis.GetParent();
if(!Object.ReferenceEquals(edvSender, (Variable) (null)))
	{
		__result = edvSender[varName].Name;
	
	}
	else
	{
		__result = edvServer.edvar(varName, __edvJSClient, __edvJSData).Name;
	}
;
ScriptObject __jsThis1 = v.ScriptObjectStackTop().GetParent();
Object[] __localVars1 = ((StackFrame) __jsThis1).localVars;
__localVars1[0] = __edvJSClient;
__localVars1[2] = __edvJSData;
__jsThis1.GetParent();
return __result;
;
		}
		
		/// <summary>
		/// Builds a variable from source with Variable.FromModel. Only slot 0, the Client, is read
		/// and written back.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static IVariable EdvNew(Object @this, VsaEngine v, Object source, String newName)
		{
ScriptObject stackFrame = v.ScriptObjectStackTop();
ScriptObject __jsThis = stackFrame.GetParent();
IVariable __result;
Client __edvJSClient = ((Client) (((StackFrame) __jsThis).localVars[0]));
__jsThis.GetParent();
// Without newName the model variable is returned as built; with a name the Client clones it under
// that name.
if (Object.ReferenceEquals(newName, (String) (null)))
	{
		__result = Variable.FromModel(source);
	
	}
	else
	{
		__result = __edvJSClient.Clone((IVariable) Variable.FromModel(source), newName);
	}
;
ScriptObject __jsThis1 = v.ScriptObjectStackTop().GetParent();
((StackFrame) __jsThis1).localVars[0] = __edvJSClient;
__jsThis1.GetParent();
return __result;
;
		}
		
		
		// Eval the given JS code
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static Object EdvCode(Object @this, VsaEngine v, Object pvar, Object args)
		{
ScriptObject stackFrame = v.ScriptObjectStackTop();
ScriptObject __jsThis = stackFrame.GetParent();
Object[] __localVars = ((StackFrame) __jsThis).localVars;
Object __result;
Client __edvJSClient = ((Client) (__localVars[0]));
EDVJSData __edvJSData = ((EDVJSData) (__localVars[2]));
__jsThis.GetParent();
// A non-null args wraps its own EDVJSData for this evaluation; slot 2 of the frame is written back
// unchanged either way.
__result = edvServer.edvcode(pvar,
					__edvJSClient,
					(args != null) ? new EDVJSData(args): __edvJSData);
ScriptObject __jsThis1 = v.ScriptObjectStackTop().GetParent();
Object[] __localVars1 = ((StackFrame) __jsThis1).localVars;
__localVars1[0] = __edvJSClient;
__localVars1[2] = __edvJSData;
__jsThis1.GetParent();
return __result;
;
		}
		
		/// <summary>
		/// Debug pause loop: EDVDebug.Pause is called repeatedly, and each non-null string it
		/// returns is evaluated as JScript. The result is passed as localValues on the next Pause
		/// call, until Pause returns null.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine )]
		public static void EdvDebugPause(Object @this, VsaEngine v, int line, Object localValues, Object thisObject)
		{
Object __obj = null, __err = null;
ScriptObject __jsThis = v.ScriptObjectStackTop().GetParent();
String __query;
EDVJSData __edvJSData = ((EDVJSData) (((StackFrame) __jsThis).localVars[2]));
__jsThis.GetParent();
// The debug id comes from the frame's EDVJSData, or 0 when it equals DBNull; thisObject is shown
// unless it is null or DBNull, in which case @this is used.
while ((__query = EDVDebug.Pause(!Equality.JScriptEquals(__edvJSData, System.DBNull.Value) ? __edvJSData.edvDebugId : 0, line, localValues,
        !(Equality.JScriptEquals(thisObject, (Object) (null)) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
{
try
{
ScriptObject __jsThis1 = v.ScriptObjectStackTop().GetParent();
((StackFrame) __jsThis1).localVars[2] = __edvJSData;
__jsThis1.GetParent();
// This function has its own stack frame; its slots 0 to 6 are filled so the evaluated query can
// read and change line, localValues, thisObject and the other locals.
Object[] __localVars = ((StackFrame) v.ScriptObjectStackTop()).localVars;
__localVars[0] = line;
__localVars[1] = localValues;
__localVars[2] = thisObject;
__localVars[3] = __query;
__localVars[4] = __obj;
__localVars[5] = __err;
__localVars[6] = __edvJSData;
// The query runs in the engine's current scope, so it can see the frames prepared above.
Object __evalResult = Eval.JScriptEvaluate(__query, v);
ScriptObject __jsThis2 = v.ScriptObjectStackTop().GetParent();
__edvJSData = ((EDVJSData) (((StackFrame) __jsThis2).localVars[2]));
__jsThis2.GetParent();
// The slots are read back so any change the query made to these locals carries into the next
// pause.
Object[] __localVars2 = ((StackFrame) v.ScriptObjectStackTop()).localVars;
line = (int) Convert.Coerce2(__localVars2[0], System.TypeCode.Int32, false);
localValues = __localVars2[1];
thisObject = __localVars2[2];
__query = Convert.ToString(__localVars2[3], true);
__obj = __localVars2[4];
__err = __localVars2[5];
__edvJSData = ((EDVJSData) (__localVars2[6]));
// The evaluation result overwrites localValues so the next Pause call displays it.
localValues = __evalResult;
}
catch (System.Exception __exc)
{
	// A failing query does not end the loop; its error text is shown at the next pause as "Error :
	// " plus the message.
	__obj = Try.JScriptExceptionValue(__exc, v);
	localValues = "Error : "+Convert.ToString(__obj, true);
}
}
// After the loop the final values go back into both the enclosing frame and this function's own
// frame.
ScriptObject __jsThis3 = v.ScriptObjectStackTop().GetParent();
((StackFrame) __jsThis3).localVars[2] = __edvJSData;
__jsThis3.GetParent();
Object[] __localVars3 = ((StackFrame) v.ScriptObjectStackTop()).localVars;
__localVars3[0] = line;
__localVars3[1] = localValues;
__localVars3[2] = thisObject;
__localVars3[3] = __query;
__localVars3[4] = __obj;
__localVars3[5] = __err;
__localVars3[6] = __edvJSData;
		}
	}

}
