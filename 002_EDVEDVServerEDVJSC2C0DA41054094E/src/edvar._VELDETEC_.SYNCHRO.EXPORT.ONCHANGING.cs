/*
 * Keeps the text of a JScript OnChanging handler and ties an instance of the class to one server
 * variable. The handler, stored in a static string, reads the pending rows of the edvsync change
 * log and reduces them to one action per table and key. It then fetches the current rows for
 * inserts and updates, writes everything as a JSON file in the export directory, and deletes the
 * handled log rows. The constructor stores the given variable in the inherited me field and,
 * unless that variable equals DBNull.Value, points its jscObject back at this instance.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    #region using of JScript, PRN
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using System.Drawing; using System.ComponentModel; using System.Data; using System.IO; using System.Text; using System.IO.Ports; using System.Runtime.Serialization; using System.Threading; using System.Globalization;
    #endregion
/**ScriptEngine=JScript*/
using System;
	
	[System.Serializable]
	public partial class __VELDETEC__SYNCHRO_EXPORT_ONCHANGING : JSCVariable {

		/// <summary>
		/// The handler runs only while the export variable is changing, the sender's value is
		/// truthy and edv.Veldetec.Synchro exists; without a connection that has a transaction it
		/// sets edvError and returns. It inserts a TRUNC marker into edvsync, takes its id as
		/// maxUID, then re-reads all rows and scans backwards for the last TRUNC row, so only rows
		/// with a smaller UID are exported and rows written after the marker stay for a later run.
		/// With more than one row and tracing enabled, the table is dumped to a temporary file and
		/// appended to an hourly per-post trace log.
		/// </summary>
		public static System.Object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYNCHRO.EXPORT\").Changing\r\n" +
			"&& edvSender.Value && edv.Veldetec && edv.Veldetec.Synchro\r\n" +
			") {\r\n" +
			"\tvar errors;\r\n" +
			"\r\n" +
			"\tedvar(\".{VELDETEC}.SYNCHRO.EXPORT.LASTTIME\").Value = DateTime.Now;\r\n" +
			"\tvar cx = edv.Veldetec.Synchro.cx();\r\n" +
			"\tif(!cx || !cx.transaction){\r\n" +
			"\t\tedvError = edvSender.Name + \".OnChanging, cx = \" + (cx ? cx.GetType() + \", cx.transaction = \" + typeof(cx.transaction) : typeof(cx));\r\n" +
			"\t\treturn;\r\n" +
			"\t}\r\n" +
			"\tcx.connection();\r\n" +
			"\tvar step;\r\n" +
			"\ttry {\r\n" +
			"\t\tstep = \"Initialisation\";\r\n" +
			"\r\n" +
			"\t\tvar DEBUG = 0;\r\n" +
			"\t\tif(DEBUG)\r\n" +
			"\t\t\tcx.execute(\"DELETE FROM edvsync WHERE Action = 'TRUNC'\");\r\n" +
			"\r\n" +
			"\t\tstep = \"Marquage de la date de référence\";\r\n" +
			"\t\tvar maxUID : Int32, maxUIDDate : DateTime;\r\n" +
			"\r\n" +
			"\t\tcx.execute(\"INSERT INTO edvsync (TableName, Action)\"\r\n" +
			"\t\t\t+ \" VALUES('edvsync', 'TRUNC')\");\r\n" +
			"\t\tmaxUID = cx.lastInsertId();\r\n" +
			"\r\n" +
			"\t\tstep = \"Sélection\";\r\n" +
			"\t\tvar syncRows = cx.select(\"SELECT * FROM edvsync\").Rows; \r\n" +
			"\r\n" +
			"\t\tvar logFile = false;\r\n" +
			"\t\tif(syncRows.Count > 1\r\n" +
			"\t\t&& edv.Veldetec.Synchro.Trace.Enabled.Value)\r\n" +
			"\t\t\tlogFile = edv.Veldetec.Synchro.Trace.Path.Value;\r\n" +
			"\t\tif(logFile){\r\n" +
			"\t\t\tvar tmpFile = logFile + \"\\\\edvTrace.log\"\r\n" +
			"\t\t\tif(File.Exists(tmpFile)) File.Delete(tmpFile);\r\n" +
			"\t\t\tcx.select(\"SELECT *\"\r\n" +
			"\t\t\t\t+ \" FROM edvsync\"\r\n" +
			"\t\t\t\t+ \" INTO OUTFILE ?\", [tmpFile.Replace(\"\\\\\",\"/\")]);\r\n" +
			"\t\t\tlogFile += \"\\\\edvTrace.Sync.\" + edv.Veldetec.System.Poste.Key.Value\r\n" +
			"\t\t\t\t+ \".\" + DateTime.Now.ToString(\"yyyyMMdd.HH\") + \".log\";\r\n" +
			"\t\t\tFile.AppendAllText(logFile\r\n" +
			"\t\t\t\t, \"\\r\\n/*** export \" +  DateTime.Now.TimeOfDay.ToString() + \" ***/\\r\\n\" + File.ReadAllText(tmpFile));\r\n" +
			"\t\t}\r\n" +
			"\r\n" +
			"\t\t\r\n" +
			"\t\tstep = \"Date max\";\r\n" +
			"\t\tfor(var i : int = syncRows.Count - 1; i >= 0; --i)\r\n" +
			"\t\t\tif(syncRows[i][\"Action\"] == \"TRUNC\"){\r\n" +
			"\t\t\t\tmaxUID = syncRows[i][\"UID\"];\r\n" +
			"\t\t\t\tmaxUIDDate = syncRows[i][\"TriggerTime\"];\r\n" +
			"\t\t\t\tbreak;\r\n" +
			"\t\t\t}\r\n" +
			"\t\tstep = \"Tables\";\r\n" +
			"\t\tvar tables = {};\r\n" +
			"\t\tvar result;\r\n" +
			"\t\tvar table;\r\n" +
			"\t\tvar sql : StringBuilder;\r\n" +
			"\t\tvar nColumn : int;\r\n" +
			"\t\tfor(var row in syncRows){\r\n" +
			"\t\t\tif(row[\"UID\"] >= maxUID)\r\n" +
			"\t\t\t\tcontinue; \r\n" +
			"\t\t\t\r\n" +
			"\t\t\tif(row[\"TableName\"] == \"edvsync\")\r\n" +
			"\t\t\t\tcontinue;\r\n" +
			"\t\t\tif(!(table = tables[row[\"TableName\"]]))\r\n" +
			"\t\t\t\ttables[row[\"TableName\"]] = table = {\r\n" +
			"\t\t\t\t\t\"name\" : row[\"TableName\"]\r\n" +
			"\t\t\t\t\t, \"rows\" : {}\r\n" +
			"\t\t\t\t};\r\n" +
			"\t\t\tif(row[\"TableName\"] != \".\"){\r\n" +
			"\t\t\t\ttable.pk = cx.primaryKey(row[\"TableName\"]).Rows; \r\n" +
			"\t\t\t\ttable.columns = cx.columns(row[\"TableName\"]).Rows; \r\n" +
			"\t\t\t}\r\n" +
			"\t\t\tif(!row.IsNull(\"To\") && row[\"To\"])\r\n" +
			"\t\t\t\ttable.to = row[\"To\"];\r\n" +
			"\r\n" +
			"\t\t\t\r\n" +
			"\t\t\tif(row[\"Action\"] == \"DELETE\")\r\n" +
			"\t\t\t\ttable.rows[row[\"PK\"]] = \"DELETE\";\r\n" +
			"\t\t\t\r\n" +
			"\t\t\telse if(table.rows[row[\"PK\"]] != \"INSERT\")\r\n" +
			"\t\t\t\ttable.rows[row[\"PK\"]] = row[\"Action\"];\r\n" +
			"\t\t}\r\n" +
			"\t\t\r\n" +
			"\t\tfunction arrConcat(dest, src){\r\n" +
			"\t\t\tfor(var i : int = 0; i < src.length; ++i)\r\n" +
			"\t\t\t\tdest.push(src[i]);\r\n" +
			"\t\t}\r\n" +
			"\t\tfunction copyRows(dest, src){\r\n" +
			"\t\t\tif(!(src instanceof DataTable)) {\r\n" +
			"\t\t\t\tedvServer.Error = src;\r\n" +
			"\t\t\t\treturn dest;\r\n" +
			"\t\t\t}\r\n" +
			"\t\t\tif(!dest) return src;\r\n" +
			"\t\t\tfor(var row in src.Rows){\r\n" +
			"\t\t\t\tvar newRow : DataRow = dest.NewRow();\r\n" +
			"\t\t\t\tnewRow.ItemArray = row.ItemArray;\r\n" +
			"\t\t\t\tdest.Rows.Add(newRow);\r\n" +
			"\t\t\t}\r\n" +
			"\t\t\treturn dest;\r\n" +
			"\t\t}\r\n" +
			"\t\tfunction dataTableArray(dt){\r\n" +
			"\t\t\tvar jso = [];\r\n" +
			"\t\t\tfor(var row in dt.Rows){\r\n" +
			"\t\t\t\tvar jsoRow = [];\r\n" +
			"\t\t\t\tfor(var column in dt.Columns)\r\n" +
			"\t\t\t\t\tif(row.IsNull(column))\r\n" +
			"\t\t\t\t\t\tjsoRow.push(null);\r\n" +
			"\t\t\t\t\telse if(typeof(row[column]) === \"date\")\r\n" +
			"\t\t\t\t\t\tjsoRow.push(row[column].ToString(\"yyy-MM-dd HH:mm:ss\"));\r\n" +
			"\t\t\t\t\telse\r\n" +
			"\t\t\t\t\t\tjsoRow.push(row[column]);\r\n" +
			"\r\n" +
			"\t\t\t\tjso.push(jsoRow);\r\n" +
			"\t\t\t}\r\n" +
			"\t\t\treturn jso;\r\n" +
			"\t\t}\r\n" +
			"\r\n" +
			"\t\t\r\n" +
			"\t\tfor(table in tables){\r\n" +
			"\t\t\tstep = \"Table \" + table;\r\n" +
			"\t\t\ttable = tables[table];\r\n" +
			"\t\t\ttable.updated = [];\r\n" +
			"\t\t\ttable.updatedCount = 0;\r\n" +
			"\t\t\ttable.inserted = [];\r\n" +
			"\t\t\ttable.insertedCount = 0;\r\n" +
			"\t\t\ttable.deleted = [];\r\n" +
			"\t\t\ttable.requestedCount = 0;\r\n" +
			"\t\t\ttable.requested = [];\r\n" +
			"\r\n" +
			"\t\t\t\r\n" +
			"\t\t\tfor(var pk in table.rows){\r\n" +
			"\t\t\t\t\r\n" +
			"\t\t\t\tif(!table[table.rows[pk]]){\r\n" +
			"\t\t\t\t\t\r\n" +
			"\t\t\t\t\tswitch(table.rows[pk]){\r\n" +
			"\t\t\t\t\tcase \"INSERT\" :\r\n" +
			"\t\t\t\t\t\tsql = new StringBuilder(\"INSERT INTO `\" + table.name + \"`\");\r\n" +
			"\t\t\t\t\t\tnColumn = 0;\r\n" +
			"\t\t\t\t\t\tfor(var column in table.columns){\r\n" +
			"\t\t\t\t\t\t\tif(nColumn++) sql.Append(\",\");\r\n" +
			"\t\t\t\t\t\t\telse sql.Append(\" (\");\r\n" +
			"\t\t\t\t\t\t\tsql.Append(\"`\" + column[\"COLUMN_NAME\"] + \"`\");\r\n" +
			"\t\t\t\t\t\t}\r\n" +
			"\t\t\t\t\t\tsql.Append(\") VALUES(\");\r\n" +
			"\t\t\t\t\t\tnColumn = 0;\r\n" +
			"\t\t\t\t\t\tfor(column in table.columns){\r\n" +
			"\t\t\t\t\t\t\tif(nColumn++) sql.Append(\",?\");\r\n" +
			"\t\t\t\t\t\t\telse sql.Append(\"?\");\r\n" +
			"\t\t\t\t\t\t}\r\n" +
			"\t\t\t\t\t\tsql.Append(\")\");\r\n" +
			"\t\t\t\t\t\tbreak;\r\n" +
			"\r\n" +
			"\t\t\t\t\tcase \"UPDATE\" :\r\n" +
			"\t\t\t\t\t\tsql = new StringBuilder(\"UPDATE `\" + table.name + \"`\");\r\n" +
			"\t\t\t\t\t\tnColumn = 0;\r\n" +
			"\t\t\t\t\t\tfor(column in table.columns){\r\n" +
			"\t\t\t\t\t\t\tif(nColumn++) sql.Append(\", \");\r\n" +
			"\t\t\t\t\t\t\telse sql.Append(\" SET \");\r\n" +
			"\t\t\t\t\t\t\tsql.Append(\"`\" + column[\"COLUMN_NAME\"] + \"` = ?\");\r\n" +
			"\t\t\t\t\t\t}\r\n" +
			"\r\n" +
			"\t\t\t\t\t\tnColumn = 0;\r\n" +
			"\t\t\t\t\t\tfor(column in table.pk){\r\n" +
			"\t\t\t\t\t\t\tif(nColumn++) sql.Append(\" AND \");\r\n" +
			"\t\t\t\t\t\t\telse sql.Append(\" WHERE \");\r\n" +
			"\t\t\t\t\t\t\tsql.Append(\"`\" + column[\"COLUMN_NAME\"] + \"` = ?\");\r\n" +
			"\t\t\t\t\t\t}\r\n" +
			"\t\t\t\t\t\tif(nColumn == 0){\r\n" +
			"\t\t\t\t\t\t\tedvError = edvar(\".{VELDETEC}.SYNCHRO.EXPORT.ONCHANGING\").Name + \" - clé primaire inconnue \" + table.name;\r\n" +
			"\t\t\t\t\t\t\tthrow \"clé primaire inconnue \" + table.name;\r\n" +
			"\t\t\t\t\t\t}\r\n" +
			"\t\t\t\t\t\tbreak;\r\n" +
			"\r\n" +
			"\t\t\t\t\tcase \"DELETE\" :\r\n" +
			"\t\t\t\t\t\tsql = new StringBuilder(\"DELETE FROM `\" + table.name + \"`\");\r\n" +
			"\r\n" +
			"\t\t\t\t\t\tnColumn = 0;\r\n" +
			"\t\t\t\t\t\tfor(column in table.pk){\r\n" +
			"\t\t\t\t\t\t\tif(nColumn++) sql.Append(\" AND \");\r\n" +
			"\t\t\t\t\t\t\telse sql.Append(\" WHERE \");\r\n" +
			"\t\t\t\t\t\t\tsql.Append(\"`\" + column[\"COLUMN_NAME\"] + \"` = ?\");\r\n" +
			"\t\t\t\t\t\t}\r\n" +
			"\t\t\t\t\t\tif(nColumn == 0){\r\n" +
			"\t\t\t\t\t\t\tedvError = edvar(\".{VELDETEC}.SYNCHRO.EXPORT.ONCHANGING\").Name + \" - clé primaire inconnue \" + table.name;\r\n" +
			"\t\t\t\t\t\t\tthrow \"clé primaire inconnue \" + table.name;\r\n" +
			"\t\t\t\t\t\t}\r\n" +
			"\r\n" +
			"\t\t\t\t\t\tbreak;\r\n" +
			"\r\n" +
			"\r\n" +
			"\t\t\t\t\tcase \"REQUEST\" :\r\n" +
			"\t\t\t\t\t\tsql = new StringBuilder(\"REQUEST FROM `\" + table.name + \"`\");\r\n" +
			"\r\n" +
			"\t\t\t\t\t\tnColumn = 0;\r\n" +
			"\t\t\t\t\t\tfor(column in table.pk){\r\n" +
			"\t\t\t\t\t\t\tif(nColumn++) sql.Append(\" AND \");\r\n" +
			"\t\t\t\t\t\t\telse sql.Append(\" WHERE \");\r\n" +
			"\t\t\t\t\t\t\tsql.Append(\"`\" + column[\"COLUMN_NAME\"] + \"` = ?\");\r\n" +
			"\t\t\t\t\t\t}\r\n" +
			"\t\t\t\t\t\tif(nColumn == 0){\r\n" +
			"\t\t\t\t\t\t\tedvError = edvar(\".{VELDETEC}.SYNCHRO.EXPORT.ONCHANGING\").Name + \" - clé primaire inconnue \" + table.name;\r\n" +
			"\t\t\t\t\t\t\tthrow \"clé primaire inconnue \" + table.name;\r\n" +
			"\t\t\t\t\t\t}\r\n" +
			"\r\n" +
			"\t\t\t\t\t\tbreak;\r\n" +
			"\r\n" +
			"\r\n" +
			"\t\t\t\t\tcase \"TRUNC\" :\r\n" +
			"\t\t\t\t\tcase \"TRACE\" :\r\n" +
			"\t\t\t\t\t\tbreak;\r\n" +
			"\r\n" +
			"\t\t\t\t\tdefault:\r\n" +
			"\t\t\t\t\t\tedvError = edvar(\".{VELDETEC}.SYNCHRO.EXPORT.ONCHANGING\").Name + \" - action inconnue \" + table.rows[pk];\r\n" +
			"\t\t\t\t\t\tthrow \"action inconnue \" + table.rows[pk];\r\n" +
			"\t\t\t\t\t}\r\n" +
			"\t\t\t\t\ttable[table.rows[pk]] = sql.ToString();\r\n" +
			"\t\t\t\t}\r\n" +
			"\r\n" +
			"\t\t\t\t\r\n" +
			"\t\t\t\tswitch(table.rows[pk]){\r\n" +
			"\t\t\t\tcase \"INSERT\" :\r\n" +
			"\t\t\t\t\tarrConcat(table.inserted, pk.split(\"\\t|\"));\r\n" +
			"\t\t\t\t\t++table.insertedCount;\r\n" +
			"\t\t\t\t\tbreak;\r\n" +
			"\r\n" +
			"\t\t\t\tcase \"UPDATE\" :\r\n" +
			"\t\t\t\t\tarrConcat(table.updated, pk.split(\"\\t|\"));\r\n" +
			"\t\t\t\t\t++table.updatedCount;\r\n" +
			"\t\t\t\t\tbreak;\r\n" +
			"\r\n" +
			"\t\t\t\tcase \"DELETE\" :\r\n" +
			"\t\t\t\t\ttable.deleted.push(pk.split(\"\\t|\"));\r\n" +
			"\t\t\t\t\tbreak;\r\n" +
			"\r\n" +
			"\t\t\t\tcase \"REQUEST\" :\r\n" +
			"\t\t\t\t\ttable.requested.push(pk.split(\"\\t|\"));\r\n" +
			"\t\t\t\t\tbreak;\r\n" +
			"\r\n" +
			"\t\t\t\tdefault:\r\n" +
			"\t\t\t\t\tbreak;\r\n" +
			"\t\t\t\t}\r\n" +
			"\t\t\t}\r\n" +
			"\t\t\t\r\n" +
			"\t\t\tif(table.updatedCount || table.insertedCount){\r\n" +
			"\t\t\t\t\r\n" +
			"\t\t\t\tnColumn = 0;\r\n" +
			"\t\t\t\tvar sqlColumns : StringBuilder = new StringBuilder();\r\n" +
			"\t\t\t\tfor(column in table.pk){\r\n" +
			"\t\t\t\t\tif(nColumn++) sqlColumns.Append(\" AND \");\r\n" +
			"\t\t\t\t\telse sqlColumns.Append(\"(\");\r\n" +
			"\t\t\t\t\tsqlColumns.Append(\"`\" + column[\"COLUMN_NAME\"] + \"` = ?\");\r\n" +
			"\t\t\t\t}\r\n" +
			"\t\t\t\tsqlColumns.Append(\")\");\r\n" +
			"\r\n" +
			"\t\t\t\t\r\n" +
			"\t\t\t\tif(table.updatedCount){\r\n" +
			"\t\t\t\t\tsql = new StringBuilder(\"SELECT \");\r\n" +
			"\t\t\t\t\tnColumn = 0;\r\n" +
			"\t\t\t\t\tfor(column in table.columns){\r\n" +
			"\t\t\t\t\t\tif(nColumn++) sql.Append(\",\");\r\n" +
			"\t\t\t\t\t\tsql.Append(\"`\" + column[\"COLUMN_NAME\"] + \"`\");\r\n" +
			"\t\t\t\t\t}\r\n" +
			"\t\t\t\t\tsql.Append(\" FROM `\" + table.name + \"`\");\r\n" +
			"\r\n" +
			"\t\t\t\t\t\r\n" +
			"\t\t\t\t\tfor(i = 0; i < table.updatedCount; ++i){\r\n" +
			"\t\t\t\t\t\tif(i) sql.Append(\" OR \");\r\n" +
			"\t\t\t\t\t\telse sql.Append(\" WHERE \");\r\n" +
			"\t\t\t\t\t\tsql.Append(sqlColumns.ToString());\r\n" +
			"\t\t\t\t\t}\r\n" +
			"\t\t\t\t\ttable.updateDT = copyRows(table.updateDT, cx.select(sql.ToString(), table.updated));\r\n" +
			"\t\t\t\t}\r\n" +
			"\r\n" +
			"\t\t\t\t\r\n" +
			"\t\t\t\tif(table.insertedCount){\r\n" +
			"\t\t\t\t\tsql = new StringBuilder(\"SELECT \");\r\n" +
			"\t\t\t\t\tnColumn = 0;\r\n" +
			"\t\t\t\t\tfor(column in table.columns){\r\n" +
			"\t\t\t\t\t\tif(nColumn++) sql.Append(\",\");\r\n" +
			"\t\t\t\t\t\tsql.Append(\"`\" + column[\"COLUMN_NAME\"] + \"`\");\r\n" +
			"\t\t\t\t\t}\r\n" +
			"\t\t\t\t\tsql.Append(\" FROM `\" + table.name + \"`\");\r\n" +
			"\r\n" +
			"\t\t\t\t\t\r\n" +
			"\t\t\t\t\tfor(i = 0; i < table.insertedCount; ++i){\r\n" +
			"\t\t\t\t\t\tif(i) sql.Append(\" OR \");\r\n" +
			"\t\t\t\t\t\telse sql.Append(\" WHERE \");\r\n" +
			"\t\t\t\t\t\tsql.Append(sqlColumns.ToString());\r\n" +
			"\t\t\t\t\t}\r\n" +
			"\t\t\t\t\ttable.insertDT = copyRows(table.insertDT, cx.select(sql.ToString(), table.inserted));\r\n" +
			"\t\t\t\t}\r\n" +
			"\t\t\t}\r\n" +
			"\r\n" +
			"\t\t\t\r\n" +
			"\t\t\tif(result === undefined) result = {};\r\n" +
			"\t\t\tvar columns = [];\r\n" +
			"\t\t\tfor(column in table.pk)\r\n" +
			"\t\t\t\tcolumns.push(column[\"COLUMN_NAME\"]);\r\n" +
			"\r\n" +
			"\t\t\tresult[table.name] = {\r\n" +
			"\t\t\t\tpk : columns\r\n" +
			"\t\t\t};\r\n" +
			"\t\t\tif(table.to)\r\n" +
			"\t\t\t\tresult[table.name].to = table.to;\r\n" +
			"\t\t\tif(table.updateDT || table.insertDT){\r\n" +
			"\t\t\t\tcolumns = [];\r\n" +
			"\t\t\t\tfor(column in table.columns)\r\n" +
			"\t\t\t\t\tcolumns.push(column[\"COLUMN_NAME\"]);\r\n" +
			"\t\t\t\tresult[table.name].columns = columns;\r\n" +
			"\t\t\t}\r\n" +
			"\t\t\tif(table.deleted.length)\r\n" +
			"\t\t\t\tresult[table.name].deleted = table.deleted;\r\n" +
			"\t\t\tif(table.requested.length)\r\n" +
			"\t\t\t\tresult[table.name].requested = table.requested;\r\n" +
			"\t\t\tif(table.updateDT)\r\n" +
			"\t\t\t\tresult[table.name].updated = dataTableArray(table.updateDT);\r\n" +
			"\t\t\tif(table.insertDT)\r\n" +
			"\t\t\t\tresult[table.name].inserted = dataTableArray(table.insertDT);\r\n" +
			"\r\n" +
			"\t\t\t\r\n" +
			"\r\n" +
			"\t\t}\r\n" +
			"\t\tedv.Veldetec.Synchro.Automate.slower(result !== undefined);\r\n" +
			"\t\tif(result !== undefined){\r\n" +
			"\t\t\tvar dir = edv.Veldetec.Synchro.Path.Export.Value;\r\n" +
			"\t\t\tif(!Directory.Exists(dir)) Directory.CreateDirectory(dir);\r\n" +
			"\r\n" +
			"\t\t\tvar file;\r\n" +
			"\t\t\tvar encoding = Encoding.UTF8;\r\n" +
			"\t\t\tFile.WriteAllText(file = dir + \"edvSync.jlt\"\r\n" +
			"\t\t\t\t+ \".\" + edv.Veldetec.System.Poste.Key.Value\r\n" +
			"\t\t\t\t+ \".\" + DateTime.Now.ToString(\"yyMMdd.HHmmss.ffffff\")\r\n" +
			"\t\t\t\t+ \".jso\"\r\n" +
			"\t\t\t\t, edvjs.json(result)\r\n" +
			"\t\t\t\t, encoding\r\n" +
			"\t\t\t);\r\n" +
			"\t\t\tFile.WriteAllText(file + \".ok\", \"1\");\r\n" +
			"\r\n" +
			"\t\t\tedv.Veldetec.Synchro.Log.Value = edvSender.Name + \" - exportation de \" + file + \"\\r\\n\";\r\n" +
			"\t\t\tif(logFile)\r\n" +
			"\t\t\t\tFile.AppendAllText(logFile, \"/* dans \" + file + \" */\");\r\n" +
			"\t\t\t\r\n" +
			"\t\t\t\r\n" +
			"\t\t}\r\n" +
			"\t\telse if(logFile)\r\n" +
			"\t\t\tFile.AppendAllText(logFile, \"/* ERROR result === undefined, tables = \" + edvjs.json(tables) + \" */\");\r\n" +
			"\r\n" +
			"\t}\r\n" +
			"\tcatch(ex){\r\n" +
			"\t\tedvError = errors = edvar(\".{VELDETEC}.SYNCHRO.EXPORT.ONCHANGING\").Name + \" - Etape : \" + step + \"\\r\\n- Error : \" + ex;\r\n" +
			"\t}\r\n" +
			"\tif(maxUID){\r\n" +
			"\t\tif(DEBUG)\r\n" +
			"\t\t\tmaxUID = 0;\r\n" +
			"\t\t\r\n" +
			"\t\tcx.execute(\"DELETE FROM edvsync\"\r\n" +
			"\t\t\t+ \" WHERE (UID <= ?)\"\r\n" +
			"\t\t\t+ \" OR (Action = 'TRUNC')\"\r\n" +
			"\t\t\t, [maxUID]);\r\n" +
			"\t}\r\n" +
			"\tcx.close(errors === undefined || !errors);\r\n" +
			"\t\r\n" +
			"\tedv.Veldetec.Synchro.Export.Send.edvar.Value = true;\r\n" +
			"\tedv.Veldetec.Synchro.Export.edvar.Value = false;\r\n" +
			"}\r\n";

		public const double _edvjsc_time = 1833186701668098800000.0;
		public static int _edvjsc_line = 54281;
		/// <summary>
		/// Runs first in the constructor, before base.me is assigned; its body is empty.
		/// </summary>
		private void Initialize(){
		}

		#region constructor
		public __VELDETEC__SYNCHRO_EXPORT_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			Initialize();
			// The assignment to base.me happens inside the comparison, so me is set even when v
			// equals DBNull.Value under JScript equality; in that case the constructor returns
			// without linking the variable.
			if(Microsoft.JScript.Equality.JScriptEquals(base.me = v, DBNull.Value)) return;
			// Links the variable back to its script object, so code holding the variable can reach
			// this instance through jscObject.
			base.me.jscObject = (JSCVariable)this;
		}
		#endregion //constructor
	}
}
