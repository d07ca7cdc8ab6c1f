/*
 * Builds the text of an SQL WHERE clause for a loading list from values read out of server
 * variables. Where reads each filter variable in a fixed order and appends one condition per line,
 * joined with AND, using the private late-binding helpers to call script-style members on the
 * returned objects. A single loading number ends the build early. A cooperator filter can write
 * back into the métayage data table's variables before its rows are read. Date and selection
 * filters add named parameters such as :DATECHDEBUT instead of literal values, so the caller must
 * bind those separately.
 */
using System;
using System.Collections;
using System.Text;
using Microsoft.JScript;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[Serializable()]
	public class __VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_SEARCH__WHERE : JSCVariable
	{
		public static object _edvjsc_source =
			"var sqlWhere : StringBuilder = new StringBuilder();\r\nvar value = edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.CODESITE\").Value;\r\nif((value) && ((value = value.Trim())) != \"\")\r\n\tsqlWhere.AppendLine(\"C.CodeSite = '\" + value + \"'\");\r\nelse\r\n\tsqlWhere.AppendLine(\"NOT C.CodeSite LIKE 'P%'\");\r\nvalue = edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.NOCHARGEMENT.NOCHARGEMENTSEUL\").Value;\r\nif(value){\r\n\tsqlWhere.AppendLine(\"AND C.NoChargement = \" + value);\r\n\treturn(sqlWhere.ToString());\r\n}\r\nvalue = (edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.COOPERATEUR\").Value).Trim();\r\nif(value != \"\"){\r\n\tif (edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.SQLSELECT.IDCOOP\").Value != value){\r\n\t\tedvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.SQLSELECT.IDCOOP\").Value = value;\r\n\t\tedvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.OPEN\").Value = true;\r\n\t}\r\n\tvar lRows = edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE\").Rows;\r\n\tif (lRows.Count > 0) {\r\n\t\tif (sqlWhere.Length>0) sqlWhere.AppendLine(\"AND\")\r\n\t\tsqlWhere.Append(\"C.Métayage IN (\");\r\n\t\tvar lnRow : int = 0;\r\n\t\tfor(var lRow in lRows) {\r\n\t\t\tif (lnRow++ > 0) sqlWhere.Append(\",\");\r\n\t\t\tsqlWhere.Append(\"'\" + lRow[\"Id\"] + \"'\");\r\n\t\t}\r\n\t\tsqlWhere.AppendLine(\")\");\r\n\t}\r\n\telse\r\n\t\tsqlWhere.AppendLine(\"AND false\");\r\n}\r\nvalue = edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.DATECHDEBUT\").Value;\r\nif(value != DateTime.MinValue){\r\n\tif (sqlWhere.Length>0) sqlWhere.AppendLine(\"AND\")\r\n\tsqlWhere.Append(\"C.DateCh BETWEEN :DATECHDEBUT\"); \r\n\tif((value = (edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.DATECHFIN\").Value)) == DateTime.MinValue) value = DateTime.MaxValue;\r\n\tsqlWhere.AppendLine(\" AND DATE_ADD(:DATECHFIN, INTERVAL 1 DAY)\"); \r\n}\r\n\r\nvalue = edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.IDSELECTION\").Value;\r\nif(value){\r\n\tif (sqlWhere.Length > 0) sqlWhere.AppendLine(\"AND\")\r\n\tsqlWhere.Append(\"C.Sélection = :IDSELECTION\");\r\n}\r\n\r\nif (sqlWhere.Length==0) echo(\"C.DateCh > :DATECHDEBUT\"); \r\nelse echo(sqlWhere.ToString());";
		public const double _edvjsc_time = 1.83318670166565E+21;
		public static int _edvjsc_line = 28329;
		
		/// <summary>
		/// Empty static constructor; the class keeps no shared state beyond its public static
		/// fields.
		/// </summary>
		static __VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_SEARCH__WHERE() {
		}

		private void InitializeFields() {
		}

		/// <summary>
		/// Binds this script object to the parent of v. When the parent equals DBNull the
		/// constructor returns early and nothing is registered on it.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_SEARCH__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			InitializeFields();
			EDV.EDVInterfaces.IVariable parent;
			me = (EDV.EDVServer.Variable)(object)(parent = v.Parent);
			if (Microsoft.JScript.Equality.JScriptEquals((object)parent, (object)System.DBNull.Value))
				return;
			me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
		}

		/// <summary>
		/// Returns the assembled clause as a string, or DBNull when nothing was echoed. A set
		/// loading number returns straight from the middle of the method and skips every later
		/// filter.
		/// </summary>
		public override Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			StringBuilder _echocode = null;
			StringBuilder sqlWhere = new StringBuilder();

			Object value = Edvar(".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.CODESITE", edvClient, edvJSData).Value;
			bool hasCodeSite = false;
			// A script-false value such as null or an empty string skips Trim, so whitespace-only
			// and missing codes both fall to the 'P%' exclusion.
			if (Microsoft.JScript.Convert.ToBoolean(value, true)) {
				value = CallMethod(value, "Trim");
				hasCodeSite = !Microsoft.JScript.Equality.JScriptEquals(value, "");
			}
			// After this step the builder is never empty, because both branches append a
			// condition.
			if (hasCodeSite)
				sqlWhere.AppendLine("C.CodeSite = " + QuoteSql(value));
			else
				sqlWhere.AppendLine("NOT C.CodeSite LIKE 'P%'");

			value = Edvar(".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.NOCHARGEMENT.NOCHARGEMENTSEUL", edvClient, edvJSData).Value;
			// Any truthy loading number makes it the only extra condition, returned without going
			// through Echo.
			if (Microsoft.JScript.Convert.ToBoolean(value, true)) {
				sqlWhere.AppendLine("AND C.NoChargement = " + QuoteSql(value));
				return sqlWhere.ToString();
			}

			value = CallMethod(Edvar(".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.COOPERATEUR", edvClient, edvJSData).Value, "Trim");
			if (!Microsoft.JScript.Equality.JScriptEquals(value, "")) {
				// IDCOOP and OPEN are written only when the trimmed cooperator differs from the
				// stored one, so repeating the same cooperator leaves the data table's settings as
				// they were.
				if (!Microsoft.JScript.Equality.JScriptEquals(Edvar(".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.SQLSELECT.IDCOOP", edvClient, edvJSData).Value, value)) {
					SetMember(Edvar(".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.SQLSELECT.IDCOOP", edvClient, edvJSData), "Value", value);
					SetMember(Edvar(".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.OPEN", edvClient, edvJSData), "Value", true);
				}
				Object lRows = GetMember(Edvar(".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE", edvClient, edvJSData), "Rows");
				// Example: rows with Id A and B give "C.Métayage IN ('A','B')". With no rows the
				// clause gets "AND false", so the query matches nothing for that cooperator.
				if (Microsoft.JScript.Relational.JScriptCompare(GetMember(lRows, "Count"), (Object)0) > 0) {
					if (sqlWhere.Length > 0) sqlWhere.AppendLine("AND");
					sqlWhere.Append("C.Métayage IN (");
					int lnRow = 0;
					IEnumerator rowEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(lRows, Engine));
					while (rowEnumerator.MoveNext()) {
						Object lRow = rowEnumerator.Current;
						// The counter is checked before it is incremented, so the comma goes
						// before every Id except the first.
						if (lnRow++ > 0) sqlWhere.Append(",");
						sqlWhere.Append(QuoteSql(GetIndex(lRow, "Id")));
					}
					sqlWhere.AppendLine(")");
				}
				else
					sqlWhere.AppendLine("AND false");
			}

			value = Edvar(".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.DATECHDEBUT", edvClient, edvJSData).Value;
			// DateTime.MinValue stands for an unset start date; only a set start date adds any
			// date condition.
			if (ToDateTime(value) != DateTime.MinValue) {
				if (sqlWhere.Length > 0) sqlWhere.AppendLine("AND");
				sqlWhere.Append("C.DateCh >= :DATECHDEBUT");
				// An unset end date becomes DateTime.MaxValue, which the next line reads as having
				// no upper bound.
				if (ToDateTime(value = Edvar(".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.DATECHFIN", edvClient, edvJSData).Value) == DateTime.MinValue) value = DateTime.MaxValue;
				// The bound is the end date plus one day, so rows timed later on the end date
				// itself still match.
				if (ToDateTime(value) != DateTime.MaxValue) sqlWhere.Append(" AND C.DateCh <= DATE_ADD(:DATECHFIN, INTERVAL 1 DAY)");
				sqlWhere.AppendLine();
			}

			value = Edvar(".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.IDSELECTION", edvClient, edvJSData).Value;
			if (Microsoft.JScript.Convert.ToBoolean(value, true)) {
				if (sqlWhere.Length > 0) sqlWhere.AppendLine("AND");
				// No newline follows this condition, so the clause ends without a trailing line
				// break when a selection is set.
				sqlWhere.Append("C.Sélection = :IDSELECTION");
			}

			if (sqlWhere.Length == 0) Echo(ref _echocode, "C.DateCh > :DATECHDEBUT");
			else Echo(ref _echocode, sqlWhere.ToString());

			if (_echocode != null)
				return _echocode.ToString();
			return System.DBNull.Value;
		}

		/// <summary>
		/// Script engine of this object, needed by every late-bound conversion and call below.
		/// </summary>
		private Microsoft.JScript.Vsa.VsaEngine Engine
		{
			get { return ((Microsoft.JScript.INeedEngine)this).GetEngine(); }
		}

		/// <summary>
		/// Looks up a server variable by its dotted path for the current client and script data.
		/// </summary>
		private static EDV.EDVInterfaces.IVariable Edvar(String varName, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
		{
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}

		/// <summary>
		/// Creates the buffer on first use, so a null buffer afterwards means nothing was echoed.
		/// </summary>
		private static void Echo(ref StringBuilder _echocode, String expr)
		{
			if (_echocode == null)
				_echocode = new StringBuilder();
			_echocode.Append(expr);
		}

		/// <summary>
		/// Coerces a script value to DateTime and casts the result.
		/// </summary>
		private static DateTime ToDateTime(Object value)
		{
			return (DateTime)Microsoft.JScript.Convert.Coerce2(value, TypeCode.DateTime, false);
		}

		private static String QuoteSql(Object value)
		{
			// Converts to a string, doubles backslashes and single quotes, and wraps the result in
			// quotes; for example a'b becomes 'a''b' and a\b becomes 'a\\b'.
			return "'" + Microsoft.JScript.Convert.ToString(value, true).Replace("\\", "\\\\").Replace("'", "''") + "'";
		}

		/// <summary>
		/// Calls the named member with no arguments through late binding, as Trim is called on the
		/// variable values.
		/// </summary>
		private Object CallMethod(Object target, String name)
		{
			Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, Engine);
			return binding.Call(new Object[] {
				}, false, false, Engine);
		}

		private Object GetMember(Object target, String name)
		{
			Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, Engine);
			// Reads the named member through late binding.
			return binding.GetNonMissingValue();
		}

		private void SetMember(Object target, String name, Object value)
		{
			Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, Engine);
			binding.SetValue(value);
		}

		/// <summary>
		/// Evaluates target[index] the way a script would, with the default this object of the
		/// engine's top scope.
		/// </summary>
		private Object GetIndex(Object target, Object index)
		{
			Object thisObject = ((Microsoft.JScript.IActivationObject)Engine.ScriptObjectStackTop()).GetDefaultThisObject();
			return Microsoft.JScript.LateBinding.CallValue(thisObject, target, new Object[] {
				index }, false, true, Engine);
		}
	}
}
