/*
 * Stores a JScript import routine as a static source string, together with a constructor that
 * attaches an instance to a server variable. The script writes the rows of arguments.source into
 * arguments.tableName in one of two ways. It either inserts each row directly with a parameterized
 * command, or it stages the rows in a temporary table, updates the matching rows and then inserts
 * the rest. The constructor takes the parent of the given variable as me and, unless that parent
 * equals DBNull.Value, sets its jscObject to this instance.
 */
using System;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[Serializable]
	public partial class __VELDETEC__ADMIN_IMPORT_DATA_SETROWSTATE_VIATEMPTABLE__WHERE :  JSCVariable
	{
		/// <summary>
		/// The script chooses direct insert in two cases: directInsertOnly is undefined, the source
		/// has over 30 rows and COUNT(*) returns 0, or no key columns are found. Keys come from
		/// arguments.pk, or else from cached index rows flagged PRIMARY_KEY whose column also
		/// exists in the source. Otherwise each row goes into a timestamp-named temporary table,
		/// and an UPDATE joined on the keys copies the non-key columns; for keys "Id, Code" it
		/// joins on Src.Id and Src.Code. If fewer rows were updated than the source holds, a LEFT
		/// JOIN insert adds the rows whose Dest key is NULL.
		/// </summary>
		public static object _edvjsc_source = @"if(!arguments) return(edvError = (edvar("".{VELDETEC}.ADMIN.IMPORT.DATA.SETROWSTATE.VIATEMPTABLE"").Name + "" : arguments manquants""));

var dbCxDest = edv.Veldetec.cx(true);
var directInsertOnly = arguments.directInsertOnly;
if(directInsertOnly === undefined
&& arguments.source.Rows.Count > 30){
	var counterRows = dbCxDest.select(""SELECT COUNT(*) FROM "" + arguments.tableName).Rows;
	if(counterRows[0][0] == 0)
		directInsertOnly = true;
}


var dbCxDest;
var columns = {};
var schemaTab;
if(!edv.Veldetec.Data.Tables)
	edv.Veldetec.Data.Tables = {};
if(!edv.Veldetec.Data.Tables[arguments.tableName])
	edv.Veldetec.Data.Tables[arguments.tableName] = {};
if(!( schemaTab = edv.Veldetec.Data.Tables[arguments.tableName].Columns)){
	var args = [null, null, arguments.tableName, null];
	edv.Veldetec.Data.Tables[arguments.tableName].Columns = schemaTab = dbCxDest.columns(arguments.tableName);
	edv.Veldetec.Data.Tables[arguments.tableName].PrimaryKey = dbCxDest.primaryKey(arguments.tableName);
}
if(!arguments.pk){
	var pkSchema;
	if(!(pkSchema = edv.Veldetec.Data.Tables[arguments.tableName].PrimaryKey)){
		edv.Veldetec.Data.Tables[arguments.tableName].PrimaryKey = pkSchema = dbCxDest.indexes(arguments.tableName);
		for(var row in pkSchema.Select(""NOT (PRIMARY_KEY AND TABLE_NAME = '"" + arguments.tableName + ""')"").GetEnumerator())
			row.Delete();
		pkSchema.AcceptChanges();
	}
	for(var pkRow in pkSchema.Rows){
		if(arguments.source.Columns.Contains(pkRow[""COLUMN_NAME""])){
			if(arguments.pk)
				arguments.pk += "", "" + pkRow[""COLUMN_NAME""];
			else
				arguments.pk = pkRow[""COLUMN_NAME""];
		}
	}
}
if(!arguments.pk)
	directInsertOnly = true;

edvInfo = edvar("".{VELDETEC}.ADMIN.IMPORT.DATA.SETROWSTATE.VIATEMPTABLE"").Name + ""\t"" + edvjs.json(directInsertOnly );

for(var colRow in schemaTab.Rows)
	if(arguments.source.Columns.Contains(colRow[""COLUMN_NAME""]))
		columns[colRow[""COLUMN_NAME""]] = colRow;
if(directInsertOnly) {
}
else {
	arguments.tempTable = arguments.tableName + ""_"" + DateTime.Now.ToString(""yyMMddHHmmssfffffff"") + ""_import"";
	var sql : StringBuilder;
	
	sql = new StringBuilder();
	sql.AppendLine(""CREATE TEMPORARY TABLE "" + arguments.tempTable + "" LIKE "" + arguments.tableName);
	
	var error = dbCxDest.execute(sql);
	if(error != ""0"")
		return(error + ""\r\n"" + sql);
}


var destTable;
var dbCx;
var cxTmp = dbCxDest;
if(directInsertOnly){
	if(dbCxDest)
		dbCx = dbCxDest.Connection;
	else
		dbCx = edvjs.edv.Veldetec.cx(true);
	destTable = arguments.tableName;
}
else {
	destTable = arguments.tempTable;
	dbCx = cxTmp.Connection;
}
sql = new StringBuilder();
sql.AppendLine(""INSERT INTO "" + destTable + "" ("");
var nCol = 0;
for(col in columns){
	if(nCol++ > 0) sql.Append("","");
	sql.Append(""`"" + col + ""`"");
}
sql.Append("")"");
sql.Append(""VALUES("");
nCol = 0;
for(col in columns)
	if(nCol++ > 0) sql.Append("",?"");
	else sql.Append(""?"");
sql.Append("")"");
var dbCmd = dbCx.CreateCommand();

dbCmd.CommandText = sql.ToString();

	

var counter : int = 0;
var errors;
for(var rowSrce in arguments.source.Rows){
	
	dbCmd.Parameters.Clear();
	for(var col in columns){
		
		dbCmd.Parameters.AddWithValue(""?""
			, rowSrce[col] != null && rowSrce[col].GetType().Equals(DateTime)
				? DateTime.Parse(rowSrce[col].ToString(""dd/MM/yyy HH:mm:ss"")) 
				: rowSrce[col]);
	}
	try {
		dbCmd.ExecuteNonQuery();
		
			counter++;
	}
	catch(ex){
		if(!errors) errors = new StringBuilder();
		errors.Append(""Erreur ligne "");
		for(col in columns)
			errors.AppendLine(col + "" = "" + (rowSrce[col] == null ? ""(null)"" : rowSrce[col]));
		errors.AppendLine(ex);
	}
}
if(directInsertOnly)
	edvServer.Info = ""Insertion : "" + (result = counter);
else {
	edvServer.Info = ""Table temporaire de "" + counter;

	
	sql = new StringBuilder();
	sql.AppendLine(""UPDATE "" + arguments.tableName);
	sql.AppendLine(""INNER JOIN (SELECT * FROM "" + arguments.tempTable + "") Src"");
	sql.Append(""ON "");
	var pk = arguments.pk.Replace("" "", """").Split("","");
	var pkList = {};
	for(nCol = 0; nCol < pk.Length; nCol++){
		if(nCol > 0) sql.Append("" AND "");
		sql.AppendLine(""Src."" + pk[nCol] + "" = "" + arguments.tableName + ""."" + pk[nCol]);
		pkList[pk[nCol].ToUpper()] = 1;
	}
	sql.AppendLine(""SET "");
	nCol = 0;
	for(var col in columns)
		if(!pkList[col]){
			if(nCol++ > 0) sql.Append("", "");
			sql.AppendLine(arguments.tableName + ""."" + col + "" = Src."" + col);
		}

	

	var result;
	var noNeedToInsert;
	if(nCol > 0) {
		result = cxTmp.execute(sql.ToString());
		if(Int32.TryParse(result)){
			edvServer.Info = ""Update : "" + result;
			noNeedToInsert = Int32(result) == arguments.source.Rows.Count;
		}
		else {
			edvServer.Error = errors = result;
		}
	}

	if(!noNeedToInsert) {
		
		sql = new StringBuilder();
		sql.AppendLine(""INSERT INTO "" + arguments.tableName + "" ("");
		nCol = 0;
		for(var col in columns){
			if(nCol++ > 0) sql.Append("", "");
			sql.Append(""`"" + col + ""`"");
		}
		sql.AppendLine("")"");
		sql.AppendLine(""SELECT "");
		nCol = 0;
		for(var col in columns){
			if(nCol++ > 0) sql.Append("", "");
			sql.AppendLine(""Src."" + col);
		}
		sql.AppendLine(""FROM "" + arguments.tempTable + "" Src"");
		sql.AppendLine(""LEFT JOIN "" + arguments.tableName + "" Dest"");
		sql.Append(""ON "");
		for(nCol = 0; nCol < pk.Length; nCol++){
			if(nCol > 0) sql.Append("" AND "");
			sql.AppendLine(""Src."" + pk[nCol] + "" = Dest."" + pk[nCol]);
		}
		sql.AppendLine(""WHERE Dest."" + pk[0] + "" IS NULL"");

		
		result = cxTmp.execute(sql.ToString());
		if(Int32.TryParse(result)){
			edvServer.Info = ""Insert : "" + result;
		}
		else {
			edvServer.Error = errors = result;
		}
	}
	cxTmp.execute(""DROP TABLE "" + arguments.tempTable);

	cxTmp.close();
}
if(dbCx) try {
		dbCx.Close();
	} catch(err){}
if(errors)
	return(errors.ToString());
return(Int32.TryParse(result));";
		public const double _edvjsc_time = 1.8331867016655688E+21;
		public static int _edvjsc_line = 40063;

		private void hyb() {}

		public __VELDETEC__ADMIN_IMPORT_DATA_SETROWSTATE_VIATEMPTABLE__WHERE( EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			hyb();
			EDV.EDVInterfaces.IVariable @as;
			me = (EDV.EDVServer.Variable)(@as = v.Parent);
			// Returns early when the parent equals DBNull.Value under JScript equality, so
			// jscObject is then left unset while me is already assigned. Otherwise the parent
			// variable is linked back to this instance, which carries the script source held in
			// the static field above.
			if(Microsoft.JScript.Equality.JScriptEquals(@as, System.DBNull.Value)) return;
			me.jscObject = this;
		}
	}
}
