/*
 * Reacts to a change of the report's SQLSELECT text, or to a scripted run, by finding every
 * <<Name>> placeholder in the SQL. Each distinct name gets a variable under the caller's domain,
 * typed DateTime when the name starts with "Date" and String otherwise. Empty values are seeded
 * with today's date or "", and the placeholder is rewritten to <?=:Name?>. The rewritten SQL and
 * the name list are then written back to SQLSELECT and SQLSELECT._PARAMS. The static helpers
 * resolve variables and run code or debugger pauses through edvServer for a client and script
 * data.
 */
using System;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[Serializable()]
	public class __VELDETEC__ADMIN_ETATS_ETAT_DATATABLE_SQLSELECT_ONCHANGING : JSCVariable
	{
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.ETATS.ETAT.DATATABLE.SQLSELECT\").Changing || me.Scripting)\r\n{\r\n\tvar lsDomain = me.Domain.ToUpperInvariant();\r\n\r\n\tvar lsSQL = edvar(\".{VELDETEC}.ADMIN.ETATS.ETAT.DATATABLE.SQLSELECT\").Value;\r\n\tvar lNewParams = new ArrayList();\r\n\tvar lPosBegin = lsSQL.IndexOf(\"<<\");\r\n\twhile(lPosBegin >=0)\r\n\t{\r\n\t\tvar lPosEnd = lsSQL.IndexOf(\">>\",lPosBegin + 3);\r\n\t\tif (lPosEnd == -1)\r\n\t\t{\r\n\t\t\tedvServer.Error = \"Il manque une fermeture de paramètre avec >>\";\r\n\t\t\tlNewParams.Clear();\r\n\t\t\tbreak;\r\n\t\t}\r\n\t\tvar lsParam = lsSQL.Substring(lPosBegin + 2, lPosEnd - lPosBegin - 2);\r\n\t\tif (!lNewParams.Contains(lsParam))\r\n\t\t\tlNewParams.Add(lsParam);\r\n\t\tlPosBegin = lsSQL.IndexOf(\"<<\", lPosEnd + 1);\r\n\t}\r\n\r\n\tfor(var lsParam in lNewParams)\r\n\t{\r\n\t\tvar lVar;\r\n\t\tvar lType = lsParam.StartsWith(\"Date\") ? EDVType.DateTime : EDVType.String;\r\n\t\tif (!edvClient.VariableExists(lsDomain + lsParam.ToUpperInvariant()))\r\n\t\t\tlVar = edvClient.Variable(lsDomain + lsParam, \"\", lType);\r\n\t\telse\r\n\t\t\tlVar = edvClient.Variable(lsDomain + lsParam.ToUpperInvariant());\r\n\t\tvar lValue = lType == EDVType.DateTime ? DateTime.Now.Date : \"\";\r\n\t\tif (lVar.Value == null || lVar.Value == edvTools.DefaultTypeValue(lType))\r\n\t\t\tlVar.Value = lValue;\r\n\t\tlsSQL = lsSQL.Replace(\"<<\" + lsParam + \">>\", \"<?=:\" + lsParam + \"?>\");\r\n\t}\r\n\tif (lNewParams.Count > 0)\r\n\t\tedvar(\".{VELDETEC}.ADMIN.ETATS.ETAT.DATATABLE.SQLSELECT\").Value = lsSQL;\r\n\tedvar(\".{VELDETEC}.ADMIN.ETATS.ETAT.DATATABLE.SQLSELECT._PARAMS\").Value = lNewParams;\r\n}\r\n";
		public const double _edvjsc_time = 1833186701665390600000.0;
		public static int _edvjsc_line = 43173;
		private void _constructor()
		{
		}
		/// <summary>
		/// When v is null the constructor returns before linking, so me stays null and
		/// ValueFromScript would fail on me.Domain; otherwise the variable keeps this object in
		/// jscObject.
		/// </summary>
		public __VELDETEC__ADMIN_ETATS_ETAT_DATATABLE_SQLSELECT_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			_constructor();
			if ((me = v) == null)
				return;
			me.jscObject = this;
		}

		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			if (Microsoft.JScript.Convert.ToBoolean(EdvVar(edvClient, edvJSData, ".{VELDETEC}.ADMIN.ETATS.ETAT.DATATABLE.SQLSELECT", null).Changing, true) || me.Scripting)
			{
				string lsDomain = me.Domain.ToUpperInvariant();

				string lsSQL = (string)EdvVar(edvClient, edvJSData, ".{VELDETEC}.ADMIN.ETATS.ETAT.DATATABLE.SQLSELECT", null).Value;
				System.Collections.ArrayList lNewParams = new System.Collections.ArrayList();
				int lPosBegin = lsSQL.IndexOf("<<");
				// Example: "WHERE d > <<DateDebut>> AND c = <<Client>>" yields ["DateDebut",
				// "Client"]. The next search starts after the closing ">>", and the Contains check
				// keeps a name that appears twice to one entry.
				while (lPosBegin >= 0)
				{
					int lPosEnd = lsSQL.IndexOf(">>", lPosBegin + 3);
					// An opening "<<" with no closing ">>" sets the server error and empties the
					// list. The SQL is then left unchanged and _PARAMS receives an empty list.
					if (lPosEnd == -1)
					{
						EDV.EDVServer.edvServer.Error = "Il manque une fermeture de paramètre avec >>";
						lNewParams.Clear();
						break;
					}
					string lsParam = lsSQL.Substring(lPosBegin + 2, lPosEnd - lPosBegin - 2);
					if (!lNewParams.Contains(lsParam))
						lNewParams.Add(lsParam);
					lPosBegin = lsSQL.IndexOf("<<", lPosEnd + 1);
				}

				foreach (string lsParam in lNewParams)
				{
					EDV.EDVInterfaces.IVariable lVar;
					EDV.EDVType lType = lsParam.StartsWith("Date") ? EDV.EDVType.DateTime : EDV.EDVType.String;
					EDV.EDVInterfaces.IVariable lExisting = null;
					// Existence is tested on the upper-cased full name, but a new variable is
					// created with the name as written, with an empty value and the chosen type.
					if (!edvClient.VariableExists(lsDomain + lsParam.ToUpperInvariant(), ref lExisting))
						lVar = edvClient.Variable(lsDomain + lsParam, "", lType);
					else
						lVar = edvClient.Variable(lsDomain + lsParam.ToUpperInvariant());
					object lValue = lType == EDV.EDVType.DateTime ? (object)DateTime.Now.Date : "";
					// Only a DBNull or type-default value is replaced, so a value the user already
					// set survives later edits of the SQL.
					if (Microsoft.JScript.Equality.JScriptEquals(lVar.Value, System.DBNull.Value) || Microsoft.JScript.Equality.JScriptEquals(lVar.Value, EDV.edvTools.DefaultTypeValue(lType)))
						lVar.Value = lValue;
					// Replace rewrites every occurrence of the placeholder, so duplicates in the
					// SQL are all converted even though the name is listed once.
					lsSQL = lsSQL.Replace("<<" + lsParam + ">>", "<?=:" + lsParam + "?>");
				}
				if (lNewParams.Count > 0)
					EdvVar(edvClient, edvJSData, ".{VELDETEC}.ADMIN.ETATS.ETAT.DATATABLE.SQLSELECT", null).Value = lsSQL;
				EdvVar(edvClient, edvJSData, ".{VELDETEC}.ADMIN.ETATS.ETAT.DATATABLE.SQLSELECT._PARAMS", null).Value = lNewParams;
			}
			return null;
		}

		/// <summary>
		/// Reads the link variable's value as a name prefix, appends psubvar and runs the resulting
		/// code reference.
		/// </summary>
		public static object EdvCodeLinked(EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData, string pvarlink, string psubvar)
		{
			return EDV.EDVServer.edvServer.edvcode(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
		}

		/// <summary>
		/// A non-null sender resolves the name through its own indexer; otherwise the lookup goes
		/// through the server with the client's script data.
		/// </summary>
		public static EDV.EDVInterfaces.IVariable EdvVar(EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData, string varName, EDV.EDVServer.Variable edvSender)
		{
			if (edvSender != null)
				return edvSender[varName];
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}

		/// <summary>
		/// Two-step lookup: the link variable's value, as text, is the name of the variable
		/// returned.
		/// </summary>
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData, string varLinkName)
		{
			return EDV.EDVServer.edvServer.edvar(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
		}

		public static object EdvVarValue(EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData, string varName)
		{
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		}

		/// <summary>
		/// Array-valued serialized values are reported as null.
		/// </summary>
		public static object EdvVarValueSerialized(EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData, string varName)
		{
			object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			if (value.GetType().IsArray)
				return null;
			return value;
		}

		public static string EdvVarName(EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData, string varName, EDV.EDVServer.Variable edvSender)
		{
			if (edvSender != null)
				return edvSender[varName].Name;
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}

		/// <summary>
		/// Without a new name the model variable itself is returned; otherwise a clone of it is
		/// made under newName.
		/// </summary>
		public static EDV.EDVInterfaces.IVariable EdvNew(EDV.EDVServer.Client edvClient, object source, string newName)
		{
			if (newName == null)
				return EDV.EDVServer.Variable.FromModel(source);
			return edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
		}

		/// <summary>
		/// Non-null args replace the current script data with a fresh EDVJSData built from them.
		/// </summary>
		public static object EdvCode(EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData, object pvar, object args)
		{
			return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		}

		/// <summary>
		/// Keeps the script paused for as long as the debugger returns an expression to evaluate.
		/// Each result, or an "Error : " text when evaluation throws, becomes the locals shown at
		/// the next pause. A null or DBNull this falls back to defaultThis, and missing script data
		/// uses debug id 0.
		/// </summary>
		public static void EdvDebugPause(EDV.EDVServer.EDVJSData edvJSData, int line, object localValues, object thisObject, object defaultThis, Microsoft.JScript.Vsa.VsaEngine engine)
		{
			string toEval;
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData == null ? 0L : edvJSData.edvDebugId, line, localValues, thisObject == null || thisObject == System.DBNull.Value ? defaultThis : thisObject)) != null)
			{
				try
				{
					localValues = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
				}
				catch (Exception ex)
				{
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(Microsoft.JScript.Try.JScriptExceptionValue(ex, engine), true);
				}
			}
		}
	}
}
