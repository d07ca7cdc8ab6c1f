/*
 * Applies pending database upgrade scripts while the `.{VELDETEC}.SYSTEM.DB.VERSION.UPGRADE`
 * variable is changing and a synchronisation data source is set. It reads the stored `DBVERSION`
 * from `localparameter`, or from `parameter` when `localparameter` is absent, and falls back to
 * `v01-000-000` when no row is found. It then runs the SQL of each code-typed child named after
 * that version, in the order `Sorted` returns them. Finally it publishes the reached version and
 * writes it back to `localparameter`.
 */
using System;
using System.Collections;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[Serializable]
	public class __VELDETEC__SYSTEM_DB_VERSION_UPGRADE_ONCHANGING : JSCVariable
	{
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.833186701668269e+21;
		public static int _edvjsc_line;

		static __VELDETEC__SYSTEM_DB_VERSION_UPGRADE_ONCHANGING()
		{
			_edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.DB.VERSION.UPGRADE\").Changing && edvar(\".{VELDETEC}.SYNCHRO.DATASOURCE\").Value) {\r\n\tvar dataSource = edvar(\".{VELDETEC}.SYNCHRO.DATASOURCE\").Value;\r\n\tedvar(\".{VELDETEC}.SYSTEM.DB.VERSION.ERROR\").Value = \"\";\r\n\tvar cx = new edvData(dataSource, true);\r\n\tvar needUpdate;\r\n\tvar localparameterExists = cx.columns(\"localparameter\").Rows.Count;\r\n\tvar curVersion = cx.select(\"SELECT Value\"\r\n\t\t+ \" FROM \" + (localparameterExists ? \"localparameter\" : \"parameter\")\r\n\t\t+ \" WHERE Domain = '{SYS}' AND IdParam = 'DBVERSION'\");\r\n\tvar updateVersionParam = curVersion.Rows.Count;\r\n\tif(updateVersionParam){\r\n\t\tcurVersion = curVersion.Rows[0][\"Value\"];\r\n\t\tif(!localparameterExists){\r\n\t\t\tcx.select(\"DELETE FROM parameter\"\r\n\t\t\t+ \" WHERE Domain = '{SYS}' AND IdParam = 'DBVERSION'\");\r\n\r\n\t\t\tupdateVersionParam = false;\r\n\t\t}\r\n\t}\r\n\telse {\r\n\t\tneedUpdate = true;\r\n\t\tcurVersion = \"v01-000-000\";\r\n\t}\r\n\t\r\n\t\r\n\r\n\tfor(var varVersion in edvar(\".{VELDETEC}.SYSTEM.DB.VERSION.UPGRADE\").GetChildren().Sorted()){\r\n\t\tif(varVersion.ValueType == EDVType.Code\r\n\t\t&& varVersion.ShortName.StartsWith(\"v\")\r\n\t\t&& String.Compare(varVersion.ShortName, curVersion) > 0){\r\n\t\t\tedvInfo = \"Mise à jour de la base : \" + varVersion.ShortName;\r\n\t\t\t\r\n\t\t\tvar sql = varVersion.Where(edvClient);\r\n\t\t\tif(sql){\r\n\t\t\t\tvar delimiter = \";\";\r\n\t\t\t\tvar sql = sql.Split(delimiter);\r\n\t\t\t\tfor(var i = 0; i < sql.Length; i++)\r\n\t\t\t\tif(sql[i].Trim()){\r\n\t\t\t\t\tvar r = cx.execute(sql[i]);\r\n\t\t\t\t\tif(isNaN(r)){\r\n\t\t\t\t\t\tedvError = edvar(\".{VELDETEC}.SYSTEM.DB.VERSION.ERROR\").Value = \"Exécution de la version \" + varVersion.Name\r\n\t\t\t\t\t\t\t+ \"\\r\\n\\tErreur : \" + r\r\n\t\t\t\t\t\t\t+ \"\\r\\n\\tSQL : \" + sql[i]\r\n\t\t\t\t\t\t;\r\n\t\t\t\t\t\tbreak;\r\n\t\t\t\t\t}\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t\tneedUpdate = true;\r\n\t\t\tcurVersion = varVersion.ShortName;\r\n\t\t}\r\n\t}\r\n\tedvar(\".{VELDETEC}.SYSTEM.DB.VERSION\").Value = curVersion;\r\n\r\n\tif(needUpdate)\r\n\t\tif(updateVersionParam)\r\n\t\t\tcx.execute(\"UPDATE localparameter SET Value = ? WHERE Domain = '{SYS}' AND IdParam = 'DBVERSION'\", [curVersion]);\r\n\t\telse\r\n\t\t\tcx.execute(\"INSERT INTO localparameter (Value, Domain, IdParam) VALUES(?,?,?)\", [curVersion, \"{SYS}\", \"DBVERSION\"]);\r\n\r\n\tcx.close();\r\n}\r\n";
			_edvjsc_line = 42296;
		}

		public __VELDETEC__SYSTEM_DB_VERSION_UPGRADE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			// `me` is assigned even for a null variable; only the back-link from the variable to
			// this object is skipped in that case.
			base.me = v;
			if (v == null) return;
			base.me.jscObject = this;
		}

		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			if(IsTrue((object)edvar(".{VELDETEC}.SYSTEM.DB.VERSION.UPGRADE", edvClient, edvJSData).Changing) && IsTrue((object)edvar(".{VELDETEC}.SYNCHRO.DATASOURCE", edvClient, edvJSData).Value)) {
				object dataSource = edvar(".{VELDETEC}.SYNCHRO.DATASOURCE", edvClient, edvJSData).Value;
				edvar(".{VELDETEC}.SYSTEM.DB.VERSION.ERROR", edvClient, edvJSData).Value = "";
				edvData cx = new edvData(dataSource, true);
				bool needUpdate = false;
				// A non-zero row count from `cx.columns` is taken as the `localparameter` table
				// being present, and this decides which table is read and how the version is
				// written.
				bool localparameterExists = IsTrue((object)((dynamic)cx.columns("localparameter")).Rows.Count);
				dynamic versionTable = cx.select("SELECT Value"
					+ " FROM " + (localparameterExists ? "localparameter" : "parameter")
					+ " WHERE Domain = '{SYS}' AND IdParam = 'DBVERSION'");
				object curVersion;
				bool updateVersionParam = IsTrue((object)versionTable.Rows.Count);
				if(updateVersionParam){
					curVersion = versionTable.Rows[0]["Value"];
					// The version was found only in the older "parameter" table. Clearing
					// updateVersionParam makes the final write an INSERT into localparameter, and
					// the row is removed from "parameter" only then, so the value moves tables
					// when a newer version is recorded and stays where it is otherwise.
					if(!localparameterExists){
						updateVersionParam = false;
					}
				}
				else {
					// With no stored row, `needUpdate` forces a write at the end even if no
					// upgrade child is newer, so the `v01-000-000` baseline gets recorded.
					needUpdate = true;
					curVersion = "v01-000-000";
				}

				object versions = edvar(".{VELDETEC}.SYSTEM.DB.VERSION.UPGRADE", edvClient, edvJSData).GetChildren().Sorted();
				foreach(dynamic varVersion in (IEnumerable)versions){
					// Only code-typed children whose short name starts with "v" and compares after
					// the current version are run. For example, from `v01-000-000` the children
					// `v01-000-000`, `v01-002-000` and `v02-000-000` run only the last two, and
					// `curVersion` ends as `v02-000-000`.
					if(varVersion.ValueType == EDVType.Code
					&& varVersion.ShortName.StartsWith("v")
					&& String.Compare(ToText((object)varVersion.ShortName), ToText(curVersion)) > 0){
						JSCVariable.edvInfo = "Mise à jour de la base : " + ToText((object)varVersion.ShortName);

						// Children that are script objects are asked for their text through the
						// three-argument `Where` with no sender or data; any other child goes
						// through its own `Where(edvClient)`.
						JSCVariable script = varVersion as JSCVariable;
						object sql = script != null
							? (object)script.Where(edvClient, (EDV.EDVServer.Variable)null, (EDV.EDVServer.EDVJSData)null)
							: (object)varVersion.Where(edvClient);
						if(IsTrue(sql)){
							var delimiter = ";";
							// Splitting on ';' turns "A; ;B" into three pieces, and the blank
							// middle piece is skipped by the length check below.
							string[] statements = ToText(sql).Split(delimiter.ToCharArray());
							for(var i = 0; i < statements.Length; i++)
							if(statements[i].Trim().Length > 0){
								object r = cx.execute(statements[i]);
								// Any result from `execute` that does not convert to a number
								// counts as a failed statement. The `break` leaves the rest of
								// this version's statements unexecuted.
								if(Microsoft.JScript.GlobalObject.isNaN(r)){
									string error = "Exécution de la version " + ToText((object)varVersion.Name)
										+ "\r\n\tErreur : " + ToText(r)
										+ "\r\n\tSQL : " + statements[i]
									;
									edvar(".{VELDETEC}.SYSTEM.DB.VERSION.ERROR", edvClient, edvJSData).Value = error;
									JSCVariable.edvError = error;
									break;
								}
							}
						}
						needUpdate = true;
						curVersion = (object)varVersion.ShortName;
					}
				}
				// The reached version is published on the variable every time this runs, even when
				// nothing is written to the database.
				edvar(".{VELDETEC}.SYSTEM.DB.VERSION", edvClient, edvJSData).Value = curVersion;

				// The `else` belongs to the inner `if`: an existing `localparameter` row is
				// updated, and every other case inserts a new one.
				if(needUpdate)
					if(updateVersionParam)
						cx.execute("UPDATE localparameter SET Value = ? WHERE Domain = '{SYS}' AND IdParam = 'DBVERSION'", (object)Microsoft.JScript.Globals.ConstructArrayLiteral(new object[]{curVersion}));
					else {
						// The old `parameter` row is deleted only when the version is actually
						// written, so it is moved rather than lost.
						if(!localparameterExists)
							cx.select("DELETE FROM parameter"
							+ " WHERE Domain = '{SYS}' AND IdParam = 'DBVERSION'");
						cx.execute("INSERT INTO localparameter (Value, Domain, IdParam) VALUES(?,?,?)", (object)Microsoft.JScript.Globals.ConstructArrayLiteral(new object[]{curVersion, "{SYS}", "DBVERSION"}));
					}

				cx.close();
			}
			// Always returns null, so the handler yields no value; it acts only through variables
			// and the database.
			return null;
		}

		/// <summary>
		/// Passes the caller's client and script data along so that variable lookups resolve in the
		/// same context as the triggering change.
		/// </summary>
		private static dynamic edvar(string varName, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
		{
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}

		/// <summary>
		/// Uses JScript truthiness: 0, empty strings and null count as false. This is how row
		/// counts and the data source value are tested.
		/// </summary>
		private static bool IsTrue(object value)
		{
			return Microsoft.JScript.Convert.ToBoolean(value, true);
		}

		private static string ToText(object value)
		{
			// Converts with JScript string rules so that names and versions from dynamic values
			// compare as text.
			return Microsoft.JScript.Convert.ToString(value, true);
		}
	}
}
