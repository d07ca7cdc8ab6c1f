/*
 * Builds a label for a sender from the CodeSite and NoChar properties of a call's arguments. Where
 * reads both by late binding and writes the label into the shared JSCVariable.edvInfo. The
 * constructor attaches the instance to the variable's parent.
 */
using System;
using System.Text;
using Microsoft.JScript;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B{

[Serializable]
public class __VELDETEC__TRIGGERS_CHARGEMENT_DELETED__WHERE : JSCVariable

{ 
/// <summary>
/// JScript source text that the Where body follows step by step.
/// </summary>
public static Object _edvjsc_source = "if(!arguments) throw new EDVException(edvSender.Name + \" : Arguments inconnus\");\r\nvar CodeSite = arguments.CodeSite;\r\nvar NoChar = arguments.NoChar;\r\n\tedvInfo = edvSender.Name + \"(\" + CodeSite + \", \" + NoChar + \")\";";
public const double _edvjsc_time = 1.833186701668607e+21;
public static int _edvjsc_line = 969;

public __VELDETEC__TRIGGERS_CHARGEMENT_DELETED__WHERE(Variable v, Client edvClient)
{
	IVariable parent;
	me = (Variable)(parent = v.Parent);
	// Without a parent, me is still assigned null and no jscObject is set.
	if(parent == null) return;
	me.jscObject = this;
}
public override Object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
{
	Object result = null;
	LateBinding codeSiteBinding = new LateBinding("CodeSite");
	LateBinding noCharBinding = new LateBinding("NoChar");
	StringBuilder _echocode = null;
	Object arguments = edvJSData != null ? edvJSData.Arguments : null;
	// Null edvJSData or falsy arguments (null, false, 0, empty string) raise EDVException.
	if(!(Microsoft.JScript.Convert.ToBoolean((arguments), true))) throw new EDV.EDVException(edvSender.Name + " : Arguments inconnus");
	codeSiteBinding.obj = Microsoft.JScript.Convert.ToObject(arguments, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
	Object CodeSite = codeSiteBinding.GetNonMissingValue();
	noCharBinding.obj = Microsoft.JScript.Convert.ToObject(arguments, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
	Object NoChar = noCharBinding.GetNonMissingValue();
	// E.g. sender "X", CodeSite 12, NoChar 3 gives "X(12, 3)".
	JSCVariable.edvInfo = edvSender.Name + "(" + Microsoft.JScript.Convert.ToString(CodeSite, true) + ", " + Microsoft.JScript.Convert.ToString(NoChar, true) + ")";
	// _echocode stays null here, so Where returns DBNull.Value.
	if(_echocode != null) result = _echocode.ToString(); else result = DBNull.Value;
	return result;
}
}
}
