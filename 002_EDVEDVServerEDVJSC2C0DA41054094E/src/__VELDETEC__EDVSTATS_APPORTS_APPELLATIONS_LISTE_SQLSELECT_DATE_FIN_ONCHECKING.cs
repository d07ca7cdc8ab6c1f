/*
 * Runs when the end-date variable of an appellation statistics query is checked: if that date is
 * changing and carries a nonzero hour, its time part goes to a companion variable as an HH:mm:ss
 * string and the date is cut back to midnight. Static helpers resolve variables by name through
 * the server, either directly, relative to a sender, or through a variable whose value holds
 * another name.
 */
using System;

using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	// JScript BlackBox class
	[Serializable]
	public class __VELDETEC__EDVSTATS_APPORTS_APPELLATIONS_LISTE_SQLSELECT_DATE_FIN_ONCHECKING
		: JSCVariable
	{
		/// <summary>
		/// Script text that ValueFromScript carries out as compiled C#.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.APPORTS.APPELLATIONS.LISTE.SQLSELECT.DATE_FIN\").Changing){\r\n\tvar dateTime = edvSender.Value;\r\n\tif(dateTime.Hour != 0){\r\n\t\tedvar(\".{VELDETEC}.EDVSTATS.APPORTS.APPELLATIONS.LISTE.SQLSELECT.DATE_FIN_HEURE\").Value = dateTime.ToString(\"HH:mm:ss\");\r\n\t\tedvar(\".{VELDETEC}.EDVSTATS.APPORTS.APPELLATIONS.LISTE.SQLSELECT.DATE_FIN\").Value = dateTime.Date;\r\n\t}\r\n}\r\n";
		public const double _edvjsc_time = 1.8331867016677153e+021;
		public static int _edvjsc_line = 37164;

		public __VELDETEC__EDVSTATS_APPORTS_APPELLATIONS_LISTE_SQLSELECT_DATE_FIN_ONCHECKING(Variable v, Client edvClient)
		{
			// With a null variable, no back-link is set and the handler stays unattached.
			if ((me = v) == null)
				return;
			me.jscObject = this;
		}

		public override object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
			// A null sender makes Edvar look the name up on the server, not relative to a
			// variable.
			if (Microsoft.JScript.Convert.ToBoolean((object)((dynamic)Edvar(".{VELDETEC}.EDVSTATS.APPORTS.APPELLATIONS.LISTE.SQLSELECT.DATE_FIN", null, edvClient, edvJSData)).Changing, true)){
				dynamic dateTime = edvSender.Value;
				// Example: a value at 17:45:00 gives DATE_FIN_HEURE "17:45:00" and DATE_FIN that
				// day at 00:00; a value at 00:30 has Hour 0 and is left unchanged.
				if(dateTime.Hour != 0){
					Edvar(".{VELDETEC}.EDVSTATS.APPORTS.APPELLATIONS.LISTE.SQLSELECT.DATE_FIN_HEURE", null, edvClient, edvJSData).Value = dateTime.ToString("HH:mm:ss");
					Edvar(".{VELDETEC}.EDVSTATS.APPORTS.APPELLATIONS.LISTE.SQLSELECT.DATE_FIN", null, edvClient, edvJSData).Value = dateTime.Date;
				}
			}

			// The handler works only by writing variables and returns no value.
			return null;
		}

		public static object EdvCodeLinked(string pvarlink, string psubvar, Client edvClient, EDVJSData edvJSData)
		{
			// Reads the linked variable's value as text, appends psubvar, and runs the resulting
			// name as code.
			return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
		}

		public static IVariable Edvar(string varName, Variable edvSender, Client edvClient, EDVJSData edvJSData)
		{
			if (edvSender != null) return edvSender[varName];
			return edvServer.edvar(varName, edvClient, edvJSData);
		}

		public static IVariable EdvarLinked(string varLinkName, Client edvClient, EDVJSData edvJSData)
		{
			// Two lookups: the first variable's value is the name of the variable returned.
			return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
		}

		public static object EdvarValue(string varName, Client edvClient, EDVJSData edvJSData)
		{
			return edvServer.edvar(varName, edvClient, edvJSData).Value;
		}

		public static object EdvarValueSerialized(string varName, Client edvClient, EDVJSData edvJSData)
		{
			object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			// Array-valued serialized values are returned as DBNull.
			if (value.GetType().IsArray)
				return DBNull.Value;
			return value;
		}

		public static string EdvarName(string varName, Variable edvSender, Client edvClient, EDVJSData edvJSData)
		{
			if (edvSender != null) return edvSender[varName].Name;
			return edvServer.edvar(varName, edvClient, edvJSData).Name;
		}

		public static IVariable EdvNew(object source, string newName, Client edvClient)
		{
			// Without a name the model-built variable is returned without being cloned through the
			// client.
			if (newName == null) return Variable.FromModel(source);
			return edvClient.Clone(Variable.FromModel(source), newName);
		}

		public static object EdvCode(object pvar, object args, Client edvClient, EDVJSData edvJSData)
		{
			// Given args, the code runs with fresh data built from them; otherwise it runs with
			// the caller's data.
			return edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
		}

		public void EdvDebugPause(int line, object localValues, object thisObject, EDVJSData edvJSData)
		{
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			string toEval;
			// Loops while the debugger returns an expression; each result, or an "Error : " text,
			// becomes the locals shown at the next pause.
			while ((toEval = EDVDebug.Pause(edvJSData != null ? edvJSData.edvDebugId : 0L, line, localValues, thisObject == null || thisObject is DBNull ? this : thisObject)) != null)
			{
				try { localValues = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine); }
				catch (Exception msg) { localValues = "Error : " + Microsoft.JScript.Convert.ToString(Microsoft.JScript.Try.JScriptExceptionValue(msg, engine), true); }
			}
		}
	}
}
