/*
 * Builds the SQL text that selects the next id for a table whose name is read from a shared
 * variable. The constructor links this object to the parent variable. Where reads the table name
 * and rejects anything that is not a single word. It then builds the query piece by piece through
 * Echo, which creates a StringBuilder on first use. The remaining static helpers resolve variables
 * or run code through edvServer, and EdvDebugPause runs a pause-and-evaluate loop.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using EDV.EDVInterfaces;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[Serializable]
	public class __VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE : JSCVariable
	{
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016656532e+21;
		public static int _edvjsc_line;

		/// <summary>
		/// The pattern is anchored at both ends, so the whole name must be word characters only:
		/// "Commune_2" matches, but "dbo.Commune", "a b" and an empty string do not.
		/// </summary>
		private static readonly Regex PlainTableName = new Regex(@"^\w+$");

		static __VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE()
		{
			// The script text here matches the four echo steps that Where performs, so changes to
			// one should be kept in step with the other.
			_edvjsc_source = "var lsTableName = edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.TABLENAME\").Value;\r\necho(\"SELECT MAX(Id\");\r\necho(lsTableName);\r\necho(\")+1 AS NewId FROM \");\r\necho(lsTableName);";
			_edvjsc_line = 27886;
		}

		private void InitializeFields()
		{
		}

		public __VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE(Variable v, Client edvClient)
		{
			InitializeFields();
			IVariable parent;
			// me becomes the parent variable. When there is no parent, the jscObject back-link is
			// not set.
			me = (Variable)(object)(parent = v.Parent);
			if (parent == null) return;
			me.jscObject = this;
		}

		/// <summary>
		/// Example: if TABLENAME is "Commune", the result is "SELECT MAX(IdCommune)+1 AS NewId FROM
		/// Commune", because the name is appended right after "Id" and again after FROM.
		/// </summary>
		public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
			StringBuilder echoCode = null;
			// Passing null as the sender makes the lookup go through edvServer.edvar, not through
			// a sender indexer.
			object lsTableName = Edvar(".{VELDETEC}.ADMIN.SAISIE.COMMUNE.TABLENAME", null, edvClient, edvJSData).Value;
			if (!IsPlainTableName(lsTableName))
				return DBNull.Value;
			Echo(ref echoCode, "SELECT MAX(Id", false);
			Echo(ref echoCode, lsTableName, false);
			Echo(ref echoCode, ")+1 AS NewId FROM ", false);
			Echo(ref echoCode, lsTableName, false);
			// Once the name passes the check, Echo has run four times, so echoCode is not null and
			// the string is returned.
			return echoCode != null ? (object)echoCode.ToString() : DBNull.Value;
		}

		private static bool IsPlainTableName(object tableName)
		{
			// Null and DBNull are rejected before ToString is called, so Where returns DBNull for
			// them.
			if (tableName == null || tableName is DBNull)
				return false;
			return PlainTableName.IsMatch(tableName.ToString());
		}

		private static void Echo(ref StringBuilder echoCode, object expr, bool newLine)
		{
			string text;
			// Echo maps values by their JScript typeof name. Booleans become lowercase "true" or
			// "false", and undefined, null or DBNull become empty text.
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
			{
				case "string": text = expr.ToString(); break;
				case "boolean": text = (bool)expr ? "true" : "false"; break;
				case "datetime": text = expr.ToString(); break;
				case "undefined": text = ""; break;
				default: text = (expr == null || expr is DBNull) ? "" : expr.ToString(); break;
			}
			if (echoCode == null)
				echoCode = new StringBuilder();
			if (newLine) echoCode.AppendLine(text);
			else echoCode.Append(text);
		}

		private static string EdvEchoCode(ref StringBuilder echoCode, object pvar, object args, Client edvClient, EDVJSData edvJSData)
		{
			Echo(ref echoCode, edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData), false);
			return null;
		}

		private static void EdvEchoCodeLinked(ref StringBuilder echoCode, string pvarlink, string psubvar, Client edvClient, EDVJSData edvJSData)
		{
			string varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
			// psubvar is appended only when it is not already a suffix. "A" with ".B" gives "A.B",
			// while "A.B" stays unchanged.
			if (!string.IsNullOrEmpty(psubvar) && !varName.EndsWith(psubvar)) varName += psubvar;
			Echo(ref echoCode, edvServer.edvcode(varName, edvClient, edvJSData), false);
		}

		private static object EdvCodeLinked(string pvarlink, string psubvar, Client edvClient, EDVJSData edvJSData)
		{
			// Unlike EdvEchoCodeLinked, this method appends psubvar unconditionally.
			return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
		}

		private static IVariable Edvar(string varName, Variable edvSender, Client edvClient, EDVJSData edvJSData)
		{
			if (edvSender != null) return edvSender[varName];
			return edvServer.edvar(varName, edvClient, edvJSData);
		}

		private static IVariable EdvarLinked(string varLinkName, Client edvClient, EDVJSData edvJSData)
		{
			return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
		}

		private static object EdvarValue(string varName, Client edvClient, EDVJSData edvJSData)
		{
			return edvServer.edvar(varName, edvClient, edvJSData).Value;
		}

		private static object EdvarValueSerialized(string varName, Client edvClient, EDVJSData edvJSData)
		{
			object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			// Array-valued serialized values are replaced with DBNull.
			if (value.GetType().IsArray)
				return DBNull.Value;
			return value;
		}

		private static string EdvarName(string varName, Variable edvSender, Client edvClient, EDVJSData edvJSData)
		{
			if (edvSender != null) return edvSender[varName].Name;
			return edvServer.edvar(varName, edvClient, edvJSData).Name;
		}

		private static IVariable EdvNew(object source, string newName, Client edvClient)
		{
			// With no new name, the variable built from the model is returned without cloning.
			if (newName == null) return Variable.FromModel(source);
			return edvClient.Clone(Variable.FromModel(source), newName);
		}

		private static object EdvCode(object pvar, object args, Client edvClient, EDVJSData edvJSData)
		{
			return edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
		}

		private void EdvDebugPause(int line, object localValues, object thisObject, EDVJSData edvJSData)
		{
			string toEval;
			// The loop repeats while Pause returns text. Each evaluation result, or an "Error : "
			// message, becomes localValues for the next Pause. The debug id falls back to 0 when
			// there is no data.
			while ((toEval = EDVDebug.Pause(edvJSData != null ? edvJSData.edvDebugId : 0L, line, localValues, (thisObject == null || thisObject is DBNull) ? this : thisObject)) != null)
			{
				Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
				try { localValues = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine); }
				catch (Exception msg) { localValues = "Error : " + Microsoft.JScript.Convert.ToString(Microsoft.JScript.Try.JScriptExceptionValue(msg, engine), true); }
			}
		}
	}
}
