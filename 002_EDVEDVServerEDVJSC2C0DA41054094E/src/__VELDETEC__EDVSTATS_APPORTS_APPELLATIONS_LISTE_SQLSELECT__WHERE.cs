/*
 * Holds a JScript snippet that writes the text of a grouped SQL SELECT over rows of the Chargement
 * table, and ties an instance of the class to a server variable. The script reads the grouping
 * mode, site code, appellation id, date and hour bounds and a cagette-count flag through edvar. It
 * then echoes SELECT, FROM, WHERE, GROUP BY and ORDER BY pieces whose columns follow those
 * choices. The constructor attaches the instance to the parent of the variable it receives.
 */
using System;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B{
	[Serializable]
	public partial class __VELDETEC__EDVSTATS_APPORTS_APPELLATIONS_LISTE_SQLSELECT__WHERE:JSCVariable{
		/// <summary>
		/// Mode c lists each NoChargement row and turns an empty site or appellation into "*", so
		/// the joined columns appear without adding a filter; h groups by hour, y by year with no
		/// DATE(DateCh) key, and any other value by day. Site and appellation filters use the
		/// :CODESITE and :IDAPPELLATION parameters only when the value is neither empty nor "*".
		/// The hour texts pass through sqlLiteralText, which doubles backslashes and single quotes.
		/// DegresMoy weights degree by mass, and rows with a null or zero degree add 0.01 to the
		/// divisor: masses 100 at 12 and 50 at 0 give 1200 / 100.01, about 12.0.
		/// </summary>
		public static object _edvjsc_source = 
@"var codeSite = edvar("".{VELDETEC}.EDVSTATS.APPORTS.APPELLATIONS.LISTE.SQLSELECT.CODESITE"").Value
function sqlLiteralText(v) {
	return v == null ? v : String(v).replace(/\\/g, ""\\\\"").replace(/'/g, ""''"");
}
var groupDate;
var groupDateFormat;
var groupDateTri;
var groupDateRef;
switch(groupDate = edvar("".{VELDETEC}.EDVSTATS.APPORTS.APPELLATIONS.LISTE.SQLSELECT.GROUPDATE"").Value){
	case ""c"" : groupDateFormat = ""%d/%c %H:%i:%S"";
		groupDateTri= ""%Y%c%d%H%i%S"";
		groupDateRef= ""%Y-%c-%d %H:%i:%S"";
		break;
	case ""h"" : groupDateFormat= ""%d/%c %H:00"";
		groupDateTri= ""%Y%c%d%H"";
		groupDateRef= ""%Y-%c-%d %H:00"";
		break;
	case ""y"" : groupDateFormat= ""%Y"";
		groupDateTri= ""%Y"";
		groupDateRef= ""%Y-01-01"";
		break;
	case ""d"" :
	default : groupDateFormat= ""%a %d/%c""; 
		groupDateTri= ""%Y%c%d"";
		groupDateRef= ""%Y-%c-%d"";
		break;
}
var IdAppellation = edvar("".{VELDETEC}.EDVSTATS.APPORTS.APPELLATIONS.LISTE.SQLSELECT.IDAPPELLATION"").Value;
if(groupDate == ""c"") {
	if(IdAppellation == """") IdAppellation = ""*"";
	if(codeSite == """") codeSite = ""*"";
}
echo(""SELECT "");
echo(codeSite != """" ? ""S.Nom AS Chai, C.CodeSite"" : ""'Tous les chais' AS Chai, '' AS CodeSite"");
echo(""\r\n, DATE_FORMAT_FR(DateCh, '"");
echo(groupDateFormat);
echo(""') AS DateChargement\r\n"");
if(groupDate == ""y"") {
echo("", DATE_FORMAT_FR(DateCh,'%Y-12-31') AS DateJ"");
}
else {
echo("", DATE(DateCh) AS DateJ"");
}
if(groupDate  == ""h"") {
echo(""\r\n, DATE_FORMAT_FR(MIN(DateCh), '%H') + \"" H\"" AS HeureMin\r\n, NULL AS HeureMax\r\n"");
}
else if(groupDate  == ""y""){
echo(""\r\n, '' AS HeureMin\r\n, '' AS HeureMax\r\n"");
}
else {
echo(""\r\n, DATE_FORMAT_FR(MIN(DateCh), '%H:%i') AS HeureMin\r\n, DATE_FORMAT_FR(MAX(DateCh), '%H:%i') AS HeureMax\r\n"");
}
echo(""\r\n, DATE_FORMAT_FR(DateCh, '"");
echo(groupDateTri);
echo(""') AS DateTri\r\n"");
if(groupDate  == ""h"" && IdAppellation != """") {
echo("", A.IdSélection AS AId, NULL AS ANom\r\n"");
}
else {
echo(""\r\n, "");
echo(IdAppellation == """"
	? ""'' AS AId, 'Toutes appellations' AS ANom""
	: ""A.IdSélection AS AId, A.Désignation AS ANom"");
echo(""\r\n"");
}
echo(""\r\n, "");
echo(groupDate == ""c"" ? ""NoChargement"" : ""COUNT(NoChargement)"");
echo("" AS NbChars\r\n, SUM(Masse) AS Poids\r\n, SUM(Masse * Degré) / SUM(IF(Degré IS NULL OR Degré = 0, 0.01, Masse)) AS DegresMoy\r\n"");
if(edvar("".{VELDETEC}.EDVSTATS.APPORTS.APPELLATIONS.LISTE.SQLSELECT.ADDNBCAGETTES"").Value) {
echo("", SUM(IdTare) AS NbCagettes"");
}
echo(""\r\nFROM (Chargement C\r\n"");
if(IdAppellation != """"){
echo(""INNER JOIN Sélection A ON C.Sélection = A.IdSélection"");
}
echo("")\r\nLEFT JOIN Site S\r\nON C.CodeSite = S.CodeSite\r\nWHERE NOT C.CodeSite LIKE 'P%'\r\n"");
echo(codeSite != """" && codeSite != ""*"" ? ""AND C.CodeSite = :CODESITE"" : """");
echo(""\r\nAND DateCh BETWEEN '"");
echo((edvar("".{VELDETEC}.EDVSTATS.APPORTS.APPELLATIONS.LISTE.SQLSELECT.DATE_DEBUT"").Value).ToString(""yyyy-MM-dd""));
echo("" "");
echo(sqlLiteralText(edvar("".{VELDETEC}.EDVSTATS.APPORTS.APPELLATIONS.LISTE.SQLSELECT.DATE_DEBUT_HEURE"").Value));
echo(""' AND '"");
echo((edvar("".{VELDETEC}.EDVSTATS.APPORTS.APPELLATIONS.LISTE.SQLSELECT.DATE_FIN"").Value).ToString(""yyyy-MM-dd""));
echo("" "");
echo(sqlLiteralText(edvar("".{VELDETEC}.EDVSTATS.APPORTS.APPELLATIONS.LISTE.SQLSELECT.DATE_FIN_HEURE"").Value));
echo(""'\r\n"");
if(IdAppellation != ""*"" && IdAppellation != """"){
echo("" AND Sélection = :IDAPPELLATION\r\n"");
}
echo(""\r\nGROUP BY "");
if(groupDate != ""y""){
echo(""DATE(DateCh), "");
}
echo(""\r\nDATE_FORMAT_FR(DateCh, '"");
echo(groupDateRef);
echo(""'), DATE_FORMAT_FR(DateCh, '"");
echo(groupDateFormat);
echo(""')\r\n, DATE_FORMAT_FR(DateCh, '"");
echo(groupDateTri);
echo(""')\r\n"");
echo(codeSite == """" ? """" : "", C.CodeSite, S.Nom"");
echo(""\r\n"");
echo(IdAppellation == """" ? """" : "", A.IdSélection, A.Désignation"");
echo(""\r\n"");
echo(groupDate == ""c"" ? "", NoChargement"" : """");
echo(""\r\nORDER BY "");
if(groupDate != ""y""){
echo(""DATE(DateCh), "");
}
echo(""\r\nDATE_FORMAT_FR(DateCh, '"");
echo(groupDateTri);
echo(""') DESC"");
echo(codeSite != """" ? "", C.CodeSite"" : """");";
		public const double _edvjsc_time = 1.833186701667716e+21;
		public static int _edvjsc_line = 36008;
		
		/// <summary>
		/// Has no body; the instance constructor calls it before it reads the parent variable.
		/// </summary>
		private void InitializeInstance(){
		}
		
		static __VELDETEC__EDVSTATS_APPORTS_APPELLATIONS_LISTE_SQLSELECT__WHERE(){
		}
		
		public __VELDETEC__EDVSTATS_APPORTS_APPELLATIONS_LISTE_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient){
			InitializeInstance();
			EDV.EDVInterfaces.IVariable __vtmp;
			// The parent is kept in a temporary so that the same value can be tested against
			// DBNull on the next line.
			me = (EDV.EDVServer.Variable)(__vtmp = v.Parent);
			// A parent equal to DBNull under JScript equality ends construction early, which
			// leaves me set but registers no script object.
			if (Microsoft.JScript.Equality.JScriptEquals(__vtmp, System.DBNull.Value))
				return;
			// Registers this instance as the jscObject of the parent variable, and this happens
			// only when that parent is not DBNull.
			me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
		}
	}
}
