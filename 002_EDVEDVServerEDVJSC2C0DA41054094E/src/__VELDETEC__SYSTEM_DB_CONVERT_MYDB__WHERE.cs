/*
 * Holds a JScript program as text that reads a source database's schema through a connection
 * object and echoes SQL statements for each table: a drop, then a create with columns, primary key
 * and secondary keys. The constructor hooks the instance onto the given variable's parent.
 */
using System;
using Microsoft.JScript;
using EDV;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{


		[Serializable()]
		public partial class __VELDETEC__SYSTEM_DB_CONVERT_MYDB__WHERE : JSCVariable
		{
			/// <summary>
			/// Each column's numeric Data_Type selects an SQL type. An unknown code sets edvError
			/// and returns the text echoed so far, leaving that CREATE unfinished. Types 7 and 11
			/// get no default and a 1 or 0 default. For other types, "True" or "Yes" becomes 1, and
			/// other defaults have double quotes turned into single quotes. In the key loop, each
			/// row with Ordinal_Position 1 closes the previous key and opens a new one. For
			/// example, index A on x,y and then B on z gives ", KEY A(`x`, `y`)" followed by ", KEY
			/// B(`z`)".
			/// </summary>
			public static object _edvjsc_source = @"var cx = edv.Data(edvar("".{VELDETEC}.SYSTEM.DB.CONVERT.ACCESS.SOURCE"").Value);
cx.connection();
var tables = cx.tables();
var nTable : int = 0;
for(var table in tables.Select(""Table_Type = 'TABLE'"").GetEnumerator()){
	if(nTable++) echo("""", true);
	echo(""/*"" + table[""Table_Name""] + ""*/"", true);
	echo(""DROP TABLE IF EXISTS `"" + table[""Table_Name""] + ""`;"", true);
	echo(""CREATE TABLE IF NOT EXISTS `"" + table[""Table_Name""] + ""` ("", true);
	var fields = cx.columns(table[""Table_Name""]);
	var nField : int = 0;
	for(var field in fields.Select("""", ""Ordinal_Position"").GetEnumerator()){
		if(nField++) echo(""\r\n, "");
		echo(""`"" + field[""Column_Name""] + ""` "");
		switch(field[""Data_Type""]){
			case 129:
			case 130:
				echo(""VARCHAR("" + field[""CHARACTER_MAXIMUM_LENGTH""] + "")"");
				break;
			case 131:
				if(field[""CHARACTER_MAXIMUM_LENGTH""] == 0)
					echo(""INTEGER"");
				else				
					echo(""DOUBLE"");
				break;
			case 2:
				echo(""SMALLINT"");
				break;
			case 3:
				echo(""INTEGER"");
				break;
			case 4:
				echo(""DOUBLE"");
				break;
			case 11:
				echo(""TINYINT"");
				break;
			case 7:
				echo(""DATETIME"");
				break;
			default :
				edvError = ""Data_Type inconnu "" + field[""Data_Type""];
				return(_echocode.ToString());
				break;
		}
		if(!field[""IS_NULLABLE""])
			echo("" NOT NULL"");

		if(!field.IsNull(""COLUMN_DEFAULT"") && field[""COLUMN_DEFAULT""])
			switch(field[""Data_Type""]){
				case 7:
					break;
				case 11:
					echo("" DEFAULT "" + (field[""COLUMN_DEFAULT""] == ""True"" || field[""COLUMN_DEFAULT""] == ""Yes"" ? ""1"" : ""0""));
					break;
				default :
					echo("" DEFAULT "" + (field[""COLUMN_DEFAULT""] == ""True"" || field[""COLUMN_DEFAULT""] == ""Yes"" ? ""1"" : field[""COLUMN_DEFAULT""].Replace(""\"""", ""'"")));
					break;
			}

	}
	fields = cx.primaryKey(table[""Table_Name""]);
	nField = 0;
	for(var field in fields.Select("""", ""Ordinal_Position"").GetEnumerator()){
		if(nField++) echo("", "");
		else echo(""\r\n, PRIMARY KEY ("");
		echo(""`"" + field[""Column_Name""] + ""` "");
	}
	if(nField)
		echo("")"", true);

	fields = cx.indexes(table[""Table_Name""]);
	nField = 0;
	for(var field in fields.Select(""NOT PRIMARY_KEY"", ""Index_Name, Ordinal_Position"").GetEnumerator()){
		if(field[""Ordinal_Position""] == 1){
			if(nField) echo("")"");
			echo(""\r\n, KEY "" + field[""Index_Name""] + ""("");
		}
		else
			echo("", "");
		echo(""`"" + field[""Column_Name""] + ""`"");
		nField++;
	}
	if(nField) echo("")"");
  
	echo(""\r\n);"", true);

	
}

cx.close();";
			public const double _edvjsc_time = 1.8331867016682542E+21;
			public static int _edvjsc_line = 43885;

			private void ite()
			{
			}

			public __VELDETEC__SYSTEM_DB_CONVERT_MYDB__WHERE(EDV.EDVServer.Variable v, EDVServer.Client edvClient): base()
			{
				ite();
				// The parent is cast and stored in me before the DBNull check, so me is assigned
				// even when registration is skipped.
				this.me = (EDV.EDVServer.Variable) ((EDV.EDVInterfaces.IVariable) v.Parent);
				if (Equality.JScriptEquals (v.Parent, System.DBNull.Value))
					return;
				// Registers this instance as the parent variable's JScript object. This only
				// happens when the parent is not DBNull.
				this.me.jscObject = this;
			}

		}
	}
