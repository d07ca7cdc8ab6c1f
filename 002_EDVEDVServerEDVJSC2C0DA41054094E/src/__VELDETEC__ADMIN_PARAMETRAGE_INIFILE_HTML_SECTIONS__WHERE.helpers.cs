/*
 * Runtime helpers called from a compiled JScript page to write output and resolve server variables
 * and codes. Each helper reads shared state from the calling script's stack frame: slot 0 holds
 * the Client, slot 2 the EDVJSData and slot 3 the output StringBuilder. Echo is the only writer to
 * that buffer, and the code-echo helpers send their result through it. EdvDebugPause runs a pause
 * loop that evaluates code sent back by the debugger.
 */
using System;
using System.Text;
using Microsoft.JScript;
using S = EDV.EDVServer.edvServer;
using EDV.EDVServer;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	public partial class __VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_SECTIONS__WHERE
	{
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
{
	// The buffer starts as DBNull and is created on first output, so every call to Echo can append
	// without checking first.
	if (Equality.JScriptEquals(((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[3], DBNull.Value))
	{
		((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[3] = new StringBuilder();
	}

	// Non-string values are turned into text here, so the buffer receives only strings on the
	// branches shown. For example, true becomes "true", while undefined and DBNull both become ""
	// and so add nothing.
	if (!Typeof.JScriptTypeof(expr).Equals("string"))
	{
		if (Typeof.JScriptTypeof(expr).Equals("boolean"))
		{
			if (Microsoft.JScript.Convert.ToBoolean(expr, true))
			{
				expr = "true";
			}
			else
			{
				expr = "false";
			}
		}
		else
		{
			// Dates are turned into text through the engine's object conversion rather than
			// appended raw.
			if (Typeof.JScriptTypeof(expr).Equals("datetime"))
			{
				expr = Microsoft.JScript.Convert.ToObject(expr, v).ToString();
			}
			else
			{
				if (Typeof.JScriptTypeof(expr).Equals("undefined"))
				{
					expr = "";
				}
				else
				{
					if (Equality.JScriptEquals(expr, DBNull.Value))
					{
						expr = "";
					}
					else
					{
						expr = Microsoft.JScript.Convert.ToObject(expr, v).ToString();
					}
				}
			}
		}
	}

	// With newLine the value goes through the JScript string conversion before AppendLine;
	// otherwise the value is appended as it stands.
	if (newLine)
	{
		((StringBuilder)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[3]).AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
	}
	else
	{
		((StringBuilder)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[3]).Append(expr);
	}
}
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
{
	// Supplied args are wrapped in a fresh EDVJSData for this one resolution; when args is null,
	// the page's own data in slot 2 is used. The result is written to the output buffer, and the
	// method returns null instead of the code.
	Echo(@this, v, S.edvcode(pvar, ((Client)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0]), (args != null) ? new EDVJSData(args) : ((EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2])), false);
	return null;
}
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
{
	string expr;
	// The linked variable's value is read as the name of another variable.
	expr = Microsoft.JScript.Convert.ToObject(S.edvar(pvarlink, ((Client)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0]), ((EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2])).Value, v).ToString();

	// The suffix is added only when it is true under JScript conversion, so a null or empty string
	// skips it.
	if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
	{
		// The suffix is not doubled. With "ADDR" and "_CITY" the name becomes "ADDR_CITY", and a
		// value already equal to "ADDR_CITY" stays as it is.
		if (!expr.EndsWith(psubvar))
		{
			expr = expr + psubvar;
		}
	}

	Echo(@this, v, S.edvcode(expr, ((Client)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0]), ((EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2])), false);
}
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
{
	// Unlike EdvEchoCodeLinked, the suffix is always appended, even if the resolved name already ends with it.
	return S.edvcode(Microsoft.JScript.Convert.ToObject(S.edvar(pvarlink, ((Client)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0]), ((EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2])).Value, v).ToString() + psubvar, ((Client)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0]), ((EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2]));
}
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
{
	// When a sender variable is given, the name is looked up inside it. Otherwise it is resolved
	// through the page's client and data.
	if (!Equality.JScriptEquals(edvSender, null))
	{
		return edvSender[varName];
	}
	else
	{
		return S.edvar(varName, ((Client)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0]), ((EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2]));
	}
}
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
{
	return S.edvar(Microsoft.JScript.Convert.ToObject(S.edvar(varLinkName, ((Client)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0]), ((EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2])).Value, v).ToString(), ((Client)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0]), ((EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2]));
}
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
{
	return S.edvar(varName, ((Client)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0]), ((EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2])).Value;
}
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
{
	// A serialized value that is an array is not passed to the script; the caller gets DBNull
	// instead.
	if (S.edvar(varName, ((Client)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0]), ((EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2])).ValueSerialized.GetType().IsArray)
	{
		return DBNull.Value;
	}
	else
	{
		return S.edvar(varName, ((Client)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0]), ((EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2])).ValueSerialized;
	}
}
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
{
	// The name lookup follows the same two-way rule as EdvVar and returns only the resolved
	// variable's Name.
	if (!Equality.JScriptEquals(edvSender, null))
	{
		return edvSender[varName].Name;
	}
	else
	{
		return S.edvar(varName, ((Client)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0]), ((EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2])).Name;
	}
}
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
{
	// Without a new name, the variable built from the model is returned on its own. With a name,
	// the client clones it under that name.
	if (newName == null)
	{
		return EDV.EDVServer.Variable.FromModel(source);
	}
	else
	{
		return ((Client)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0]).Clone(EDV.EDVServer.Variable.FromModel(source), newName);
	}
}
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
{
	// This is the same resolution as EdvEchoCode, including the args rule, but the code is
	// returned instead of being written out.
	return S.edvcode(pvar, ((Client)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0]), (args != null) ? new EDVJSData(args) : ((EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2]));
}
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
{
string codeToEval;

	// The debugger is given the page's debug id, or 0 when slot 2 is still DBNull, along with the
	// line, the current values and a this object. That object is thisObject unless it is null or
	// DBNull, in which case the helper's own this is used. The loop continues while Pause returns
	// code and ends when it returns null.
	while ((codeToEval = EDV.EDVServer.EDVDebug.Pause((!Equality.JScriptEquals(((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2], DBNull.Value)) ? ((EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2]).edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null)
	{
		try
		{
			// The result of evaluating the debugger's code becomes the localValues passed to the
			// next Pause call.
			localValues = Eval.JScriptEvaluate(codeToEval, v);
		}
		catch (System.Exception e)
		{
			// An evaluation error does not end the pause. Its message is sent back as text
			// starting with "Error : " so the session can go on.
			localValues = "Error : " + Microsoft.JScript.Convert.ToString(Try.JScriptExceptionValue(e, v), true);
		}
	}
}
	}
}
