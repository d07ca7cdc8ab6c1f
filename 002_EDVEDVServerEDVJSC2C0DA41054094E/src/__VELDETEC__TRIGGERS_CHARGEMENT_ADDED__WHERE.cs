/*
 * Builds a text label from a call's arguments and stores it in the shared static
 * JSCVariable.edvInfo. The constructor links the instance to the parent variable as its jscObject
 * unless that parent equals DBNull. Where throws EDVException when the arguments are absent or
 * falsy. Otherwise it reads CodeSite and NoChar by late binding and writes "Name(CodeSite,
 * NoChar)".
 */
using System;
using System.Text;

using EDV;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[Serializable]
	public class __VELDETEC__TRIGGERS_CHARGEMENT_ADDED__WHERE : JSCVariable
	{
		public static object _edvjsc_source = "if(!arguments) throw new EDVException(edvSender.Name + \" : Arguments inconnus\");\r\nvar CodeSite = arguments.CodeSite;\r\n\r\nvar NoChar = arguments.NoChar;\r\n\tedvInfo = edvSender.Name + \"(\" + CodeSite + \", \" + NoChar + \")\";";
		public const double _edvjsc_time = 1.833186701668607E+21;
		public static int _edvjsc_line = 1043;
		
		public __VELDETEC__TRIGGERS_CHARGEMENT_ADDED__WHERE(EDV.EDVServer.Variable v, Client edvClient)
		{
			EDV.EDVInterfaces.IVariable parent;
			// me is assigned before the DBNull check, so it holds the parent even when linking is
			// skipped.
			me = (EDV.EDVServer.Variable)(parent = v.Parent);
			if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) return ;
			me.jscObject = this;
		}

		public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
			StringBuilder _echocode = null;
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// A DBNull edvJSData yields null arguments, which ToBoolean treats as false, so the
			// call throws.
			object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.Arguments : null;
			if(!Microsoft.JScript.Convert.ToBoolean(arguments, true))
			{
				throw new EDVException(edvSender.Name + " : Arguments inconnus");
			}

			Microsoft.JScript.LateBinding codeSiteBinding = new Microsoft.JScript.LateBinding("CodeSite");
			Microsoft.JScript.LateBinding noCharBinding = new Microsoft.JScript.LateBinding("NoChar");
			codeSiteBinding.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
			object CodeSite = codeSiteBinding.GetNonMissingValue();
			noCharBinding.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
			object NoChar = noCharBinding.GetNonMissingValue();
			// For example, sender "S" with CodeSite 12 and NoChar "A" gives "S(12, A)".
			JSCVariable.edvInfo = edvSender.Name + "(" + Microsoft.JScript.Convert.ToString(CodeSite, true) + ", " + Microsoft.JScript.Convert.ToString(NoChar, true) + ")";
			object result;
			// _echocode stays null here, so Where returns DBNull.Value.
			if(_echocode != null)
				result = _echocode.ToString();
			else result = DBNull.Value;
			return result;
		}
	}
}
