/*
 * Loads one report definition and runs its query. It reads the row of MSysEtats whose IdEtat
 * equals the IDETAT variable, takes that row's SQL text, and turns each <<NAME>> placeholder into
 * a :NAME bind parameter filled from the sender's child variables. It then runs that query against
 * the configured data source and stores the table under DATA. The row, the parameter object and
 * the result all pass between steps through server variables reached by edvar, and each database
 * call goes through CallLate.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;
using EDV;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[Serializable]
	public class __VELDETEC__EDVSTATS_EXPORT_MSYSETATS_DATA_SQLSELECT__WHERE : JSCVariable
	{
		/// <summary>
		/// Set once in the static constructor to the script text whose steps Where carries out.
		/// </summary>
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016678143E+21;
		public static int _edvjsc_line;
		
		static __VELDETEC__EDVSTATS_EXPORT_MSYSETATS_DATA_SQLSELECT__WHERE()
		{
			_edvjsc_source = "var sql = \"SELECT *\" \r\n\t+ \" FROM MSysEtats\"\r\n\t+ \" WHERE IdEtat = \" + edvar(\".{VELDETEC}.EDVSTATS.EXPORT.MSYSETATS.DATA.SQLSELECT.IDETAT\").Value;\r\nvar params = {\"IDETAT\" : edvar(\".{VELDETEC}.EDVSTATS.EXPORT.MSYSETATS.DATA.SQLSELECT.IDETAT\").Value };\r\nvar dataTable = edv.Data(edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.DATASOURCE\").Value).select(sql, params);\r\nif(dataTable.Rows.Count == 0) throw new EDVException(\"Aucun état \" + edvar(\".{VELDETEC}.EDVSTATS.EXPORT.MSYSETATS.DATA.SQLSELECT.IDETAT\").Value);\r\nedvar(\".{VELDETEC}.EDVSTATS.EXPORT.MSYSETATS.DATA.SQLSELECT._ETATSOURCE\").Value = dataTable.Rows[0];\r\nsql = dataTable.Rows[0][\"SQL\"];\r\nif(sql.IndexOf(\" \") == -1)\r\n    sql = \"SELECT * FROM \" + sql;\r\nparams = {};\r\nvar regex = new Regex(\"(?<f>(?<isDate>\\\\#)?\\\\<\\\\<(?<p>.+?)\\\\>\\\\>\\\\#?)\");\r\nvar children = edvSender.GetChildren();\r\nfor(var m in regex.Matches(sql)){\r\n    var param = m.Groups[\"p\"].Value.ToUpper();\r\n    if(!params[param]){\r\n\tvar varParam;\r\n\tif((varParam = children[param]) != null)\r\n        \tparams[param] = varParam.Value;\r\n\telse {\r\n\t\tparams[param] = m.Groups[\"isDate\"].Success ? DateTime.Now.Date.ToString() : \"\";\r\n\t\tvarParam = edvClient.Variable(children.Root + param, m.Groups[\"isDate\"].Success ? EDVType.DateTime : EDVType.String);\r\n\t\tchildren.Add(varParam);\r\n\t\t\r\n\t}\r\n        sql = sql.Replace(m.Groups[\"f\"].Value, \":\" + param);\r\n    }\r\n}\r\nedvar(\".{VELDETEC}.EDVSTATS.EXPORT.MSYSETATS.DATA.SQLSELECT._ETATPARAMS\").Value = params;\r\ndataTable = edv.Data(edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.DATASOURCE\").Value).select(sql, params);\r\nif(!(dataTable instanceof DataTable))\r\n\tthrow new EDVException(dataTable);\r\nedvar(\".{VELDETEC}.EDVSTATS.EXPORT.MSYSETATS.DATA\").Value = dataTable;\r\nedvar(\".{VELDETEC}.EDVSTATS.EXPORT.MSYSETATS.DATA.OPEN\").Value = false;";
			_edvjsc_line = 29736;
		}
	
		/// <summary>
		/// The object binds to the variable's parent. When there is no parent, me ends up null and
		/// the instance is not attached as that variable's jscObject.
		/// </summary>
		public __VELDETEC__EDVSTATS_EXPORT_MSYSETATS_DATA_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			IVariable parent = v.Parent;
			me = (Variable)parent;
			if(parent == null) return;
			me.jscObject = this;
		}
		
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			string sql;
			JSObject @params;
			object dataTable;
			Regex regex;
			VariableList children;
			string param;
			IVariable varParam;
			sql = "SELECT * FROM MSysEtats WHERE IdEtat = :IDETAT";
			@params = engine.GetOriginalObjectConstructor().ConstructObject();
			@params.SetMemberValue2("IDETAT", edvar(".{VELDETEC}.EDVSTATS.EXPORT.MSYSETATS.DATA.SQLSELECT.IDETAT", edvClient, edvJSData).Value);
			// Resolves edv.Data(datasource).select(sql, params) by name at run time, so the first
			// query passes IDETAT as a bind value.
			dataTable = CallLate(CallLate(edv, "Data", new object[]{edvar(".{VELDETEC}.EDVSTATS.EDVAPPLI.DATASOURCE", edvClient, edvJSData).Value}, engine), "select", new object[]{sql, @params}, engine);
			// The cast assumes select returned a DataTable. An empty result stops the run with an
			// exception that names the requested id.
			if(((DataTable)dataTable).Rows.Count == 0)
			{
				throw new EDVException("Aucun état " + Microsoft.JScript.Convert.ToString(edvar(".{VELDETEC}.EDVSTATS.EXPORT.MSYSETATS.DATA.SQLSELECT.IDETAT", edvClient, edvJSData).Value, true));
			}
			edvar(".{VELDETEC}.EDVSTATS.EXPORT.MSYSETATS.DATA.SQLSELECT._ETATSOURCE", edvClient, edvJSData).Value = ((DataTable)dataTable).Rows[0];
			// A SQL value with no space is taken as a bare table name, so "Clients" becomes
			// "SELECT * FROM Clients".
			sql = Microsoft.JScript.Convert.ToString(((DataTable)dataTable).Rows[0]["SQL"], true);
			if(sql.IndexOf(" ") == -1)
			    sql = "SELECT * FROM " + sql;
			@params = engine.GetOriginalObjectConstructor().ConstructObject();
			// Group f is the whole token and p is the name. isDate succeeds only with a leading #,
			// so "#<<DEBUT>>#" gives p=DEBUT, isDate true and f="#<<DEBUT>>#".
			regex = new Regex("(?<f>(?<isDate>\\#)?\\<\\<(?<p>.+?)\\>\\>\\#?)");
			children = edvSender.GetChildren();
			// Matches is taken on the SQL before any Replace, so rewriting sql inside the loop
			// does not change the matches being walked.
			foreach(Match m in regex.Matches(sql))
			{
			    param = m.Groups["p"].Value.ToUpper();
			    // A name that already holds a truthy value is skipped, because Replace has already
			    // swapped every copy of its token.
			    if(!Microsoft.JScript.Convert.ToBoolean(@params[param], true))
			    {
				// A child variable with the upper-cased name supplies the value.
				if((varParam = children[param]) != null)
			        	@params[param] = varParam.Value;
				else
				{
					// With no such child, the value defaults to today's date string for date
					// tokens and to empty otherwise. A child of the matching type is then created
					// under children.Root and added to the list.
					@params[param] = m.Groups["isDate"].Success ? DateTime.Now.Date.ToString() : "";
					varParam = edvClient.Variable(children.Root + param, m.Groups["isDate"].Success ? EDVType.DateTime : EDVType.String);
					((List<IVariable>)children).Add(varParam);
				}
			        // Each token becomes a :NAME marker, which lines up with the keys stored in
			        // @params.
			        sql = sql.Replace(m.Groups["f"].Value, ":" + param);
			    }
			}
			// Kept in _ETATPARAMS so the values used for this run can be read after the query.
			edvar(".{VELDETEC}.EDVSTATS.EXPORT.MSYSETATS.DATA.SQLSELECT._ETATPARAMS", edvClient, edvJSData).Value = @params;
			dataTable = CallLate(CallLate(edv, "Data", new object[]{edvar(".{VELDETEC}.EDVSTATS.EDVAPPLI.DATASOURCE", edvClient, edvJSData).Value}, engine), "select", new object[]{sql, @params}, engine);
			// Any result that is not a DataTable is treated as error text and raised.
			if(!(dataTable is DataTable))
				throw new EDVException(Microsoft.JScript.Convert.ToString(dataTable, true));
			edvar(".{VELDETEC}.EDVSTATS.EXPORT.MSYSETATS.DATA", edvClient, edvJSData).Value = dataTable;
			edvar(".{VELDETEC}.EDVSTATS.EXPORT.MSYSETATS.DATA.OPEN", edvClient, edvJSData).Value = false;
			// The outcome is delivered only through the variables set above.
			return DBNull.Value;
		}
		
		private static IVariable edvar(string varName, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
		{
			return edvServer.edvar(varName, edvClient, edvJSData);
		}
		
		/// <summary>
		/// Wraps the target as a JScript object and invokes the named member through late binding
		/// with the given arguments.
		/// </summary>
		private static object CallLate(object target, string name, object[] arguments, VsaEngine engine)
		{
			LateBinding binding = new LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.Call(arguments, false, false, engine);
		}
	}
}
