/*
 * Runs a field reaction for a row table: when the INSERTANDSAVE flag is changing to a true value,
 * it sets INSERT, OPEN and SEARCH to true around the current ROW.ID. ValueFromScript performs the
 * JScript in _edvjsc_source, reading and writing variables found through edvServer.edvar, by
 * member name through JScript late binding. The static edv* functions are marked as nested JScript
 * functions; each takes its Client from slot 0 and its EDVJSData from slot 2 of the calling
 * frame's locals. So the frame that calls them must keep that layout. edvDebugPause lets a
 * debugger evaluate expressions in that same frame until it lets the script go on.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {

using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;

[Serializable()]
public class __VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_INSERTANDSAVE_ONCHANGING : JSCVariable
{
	/// <summary>
	/// Script text whose steps ValueFromScript repeats one for one, in the same order.
	/// </summary>
	public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.INSERTANDSAVE\").Changing && edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.INSERTANDSAVE\").Value)\r\n{\r\n\tvar lKey:String = edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.ID\").Value;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.INSERT\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.OPEN\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.ID\").Value = lKey;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.SEARCH\").Value = true;\r\n}\r\n";
	public const double _edvjsc_time = 1.83318670166586E+21;
	public static int _edvjsc_line = 21589;

	/// <summary>
	/// Binds this handler to v by storing itself in v.jscObject, unless v compares equal to DBNull
	/// under JScript equality, in which case nothing is attached.
	/// </summary>
	public __VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_INSERTANDSAVE_ONCHANGING(Variable v, Client edvClient)
	{
		me = v;
		if (Microsoft.JScript.Equality.JScriptEquals(me, System.DBNull.Value)) return;
		me.jscObject = this;
	}

	/// <summary>
	/// Both the Changing and Value tests must pass, so a flag merely set to true without a change,
	/// or changing to false, does nothing; the method always returns null.
	/// </summary>
	public override object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData)
	{
		VsaEngine engine = ((INeedEngine)this).GetEngine();
		// Values are turned into booleans with JScript rules, so a null Changing or Value counts
		// as false and skips the block.
		if (Microsoft.JScript.Convert.ToBoolean(GetLateBoundValue(edvServer.edvar(".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.INSERTANDSAVE", edvClient, edvJSData), "Changing", engine), true) &&
			Microsoft.JScript.Convert.ToBoolean(GetLateBoundValue(edvServer.edvar(".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.INSERTANDSAVE", edvClient, edvJSData), "Value", engine), true))
		{
			// The key is read before INSERT and OPEN are set and written back after them, so
			// ROW.ID ends with the value it held before those two writes, whatever they cause.
			// SEARCH is set last, once the key is back in place.
			string lKey = Microsoft.JScript.Convert.ToString(GetLateBoundValue(edvServer.edvar(".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.ID", edvClient, edvJSData), "Value", engine), true);
			SetLateBoundValue(edvServer.edvar(".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.INSERT", edvClient, edvJSData), "Value", true, engine);
			SetLateBoundValue(edvServer.edvar(".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.OPEN", edvClient, edvJSData), "Value", true, engine);
			SetLateBoundValue(edvServer.edvar(".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.ID", edvClient, edvJSData), "Value", lKey, engine);
			SetLateBoundValue(edvServer.edvar(".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.SEARCH", edvClient, edvJSData), "Value", true, engine);
		}
		return null;
	}

	/// <summary>
	/// Builds a LateBinding for the member name on the target, after JScript object conversion, and
	/// reads it with GetNonMissingValue.
	/// </summary>
	private static object GetLateBoundValue(object target, string memberName, VsaEngine engine)
	{
		LateBinding binding = new LateBinding(memberName);
		binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
		return binding.GetNonMissingValue();
	}

	/// <summary>
	/// Same conversion as GetLateBoundValue, then assigns value to the named member.
	/// </summary>
	private static void SetLateBoundValue(object target, string memberName, object value, VsaEngine engine)
	{
		LateBinding binding = new LateBinding(memberName);
		binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
		binding.SetValue(value);
	}

	/// <summary>
	/// Returns the local array of the frame above the current top scope; slot 0 must hold a Client
	/// and slot 2 an EDVJSData, or the casts below throw.
	/// </summary>
	private static object[] ParentLocals(VsaEngine v)
	{
		return ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
	}

	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static object edvcodelinked(object @this, VsaEngine v, string pvarlink, string psubvar)
	{
		object[] parentLocals = ParentLocals(v);
		Client edvClient = (Client)parentLocals[0];
		EDVJSData edvJSData = (EDVJSData)parentLocals[2];
		return edvServer.edvcode(string.Concat(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString(), psubvar), edvClient, edvJSData);
	}

	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static IVariable edvar(object @this, VsaEngine v, string varName, Variable edvSender)
	{
		object[] parentLocals = ParentLocals(v);
		Client edvClient = (Client)parentLocals[0];
		EDVJSData edvJSData = (EDVJSData)parentLocals[2];
		// A sender variable, when given, takes precedence and resolves the name relative to itself
		// instead of through the server.
		if (edvSender != null) return edvSender[varName];
		return edvServer.edvar(varName, edvClient, edvJSData);
	}

	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static IVariable edvarlinked(object @this, VsaEngine v, string varLinkName)
	{
		object[] parentLocals = ParentLocals(v);
		Client edvClient = (Client)parentLocals[0];
		EDVJSData edvJSData = (EDVJSData)parentLocals[2];
		// Two lookups: the first variable's value, as a string, is itself the name of the variable
		// returned.
		return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
	}

	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static object edvarvalue(object @this, VsaEngine v, string varName)
	{
		object[] parentLocals = ParentLocals(v);
		Client edvClient = (Client)parentLocals[0];
		EDVJSData edvJSData = (EDVJSData)parentLocals[2];
		return edvServer.edvar(varName, edvClient, edvJSData).Value;
	}

	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static object edvarvalueserialized(object @this, VsaEngine v, string varName)
	{
		object[] parentLocals = ParentLocals(v);
		Client edvClient = (Client)parentLocals[0];
		EDVJSData edvJSData = (EDVJSData)parentLocals[2];
		object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
		// Array serializations are replaced by DBNull, so callers only ever get a non-array value
		// or DBNull.
		return value.GetType().IsArray ? System.DBNull.Value : value;
	}

	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static string edvarname(object @this, VsaEngine v, string varName, Variable edvSender)
	{
		object[] parentLocals = ParentLocals(v);
		Client edvClient = (Client)parentLocals[0];
		EDVJSData edvJSData = (EDVJSData)parentLocals[2];
		if (edvSender != null) return edvSender[varName].Name;
		return edvServer.edvar(varName, edvClient, edvJSData).Name;
	}

	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static IVariable edvnew(object @this, VsaEngine v, object source, string newName)
	{
		Client edvClient = (Client)ParentLocals(v)[0];
		// Without a new name the model variable is returned as built; with one, the client clones
		// it under that name.
		if (newName == null) return Variable.FromModel(source);
		return edvClient.Clone((IVariable)Variable.FromModel(source), newName);
	}

	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static object edvcode(object @this, VsaEngine v, object pvar, object args)
	{
		object[] parentLocals = ParentLocals(v);
		Client edvClient = (Client)parentLocals[0];
		EDVJSData edvJSData = (EDVJSData)parentLocals[2];
		// Passing args replaces the caller's EDVJSData with a fresh one built from them for this
		// call only.
		return edvServer.edvcode(pvar, edvClient, (args != null) ? new EDVJSData(args) : edvJSData);
	}

	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
	public static void edvDebugPause(object @this, VsaEngine v, int line, object localValues, object thisObject)
	{
		string toEval;
		EDVJSData edvJSData = (EDVJSData)ParentLocals(v)[2];
		// Each non-null string returned by Pause is an expression to evaluate; a null return ends
		// the pause. A missing EDVJSData sends debug id 0, and a null or DBNull thisObject falls
		// back to @this.
		while ((toEval = EDVDebug.Pause(edvJSData == null ? 0L : edvJSData.edvDebugId, line, localValues,
			(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject)) != null)
		{
			try
			{
				// The parent frame's slot 2 and the current frame's slots 0, 1, 2, 3 and 6 are
				// filled before evaluating, so the evaluated text sees line, locals, this, its own
				// text and data.
				ParentLocals(v)[2] = edvJSData;
				object[] locals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
				locals[0] = line;
				locals[1] = localValues;
				locals[2] = thisObject;
				locals[3] = toEval;
				locals[6] = edvJSData;
				object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
				// Values are read back from the frames after evaluation, so assignments made by
				// the evaluated text carry into the next pause; the result becomes the localValues
				// shown next.
				edvJSData = (EDVJSData)ParentLocals(v)[2];
				locals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
				line = Microsoft.JScript.Convert.ToInt32(locals[0]);
				thisObject = locals[2];
				edvJSData = (EDVJSData)locals[6];
				localValues = result;
			}
			catch (Exception e)
			{
				// A failed evaluation does not end the loop; its JScript error value is shown as
				// "Error : " plus its text at the next pause.
				localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(Microsoft.JScript.Try.JScriptExceptionValue(e, v), true));
			}
		}
	}
}
}
