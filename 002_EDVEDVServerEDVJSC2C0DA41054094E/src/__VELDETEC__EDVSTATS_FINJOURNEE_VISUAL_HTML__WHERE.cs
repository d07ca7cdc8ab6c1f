/*
 * Holds a JScript page script as a string, plus a constructor that attaches an instance to a
 * server variable. The script echoes HTML controls: a save link, print and refresh buttons, start
 * and end date pickers, and hourly and crate-count checkboxes. It then rebuilds the shared list
 * variable by reopening it under several grouping settings and merging every pass into one
 * DataTable sorted by DateJ, CodeSite and AId. A RUNNING flag makes a concurrent caller wait up to
 * 20000 ms for the rebuild instead of running it again. Finally the list is rendered unless
 * arguments.forFile is set, followed by a timestamp.
 */
using System;
using System.Data;
using Microsoft.JScript;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
/// <summary>
/// __VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML__WHERE
/// </summary>
[Serializable]
public partial class __VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML__WHERE :JSCVariable
{
    /// <summary>
    /// Before the passes, RowsCount.Limit is saved and set to -1. Only a caller that never waited
    /// restores it and clears RUNNING, because varWaiting stays undefined for that caller. The
    /// header and controls are skipped when arguments.printHeaders is set, and auto-refresh gets
    /// the AUTOREFRESH value only when the start date is today, otherwise 0. When start and end
    /// differ, year-grouped rows come first, then the same with IdAppellation "*". Daily rows
    /// follow per site, then with CodeSite "*", then with both "*", and hourly rows are added when
    /// ADDHEURES is on. An exception puts its message in edvError and clears RUNNING.
    /// </summary>
    public static object _edvjsc_source = @"echo(""<param class=\""edvDialogOption\"" name=\""modal\"" value=\""false\""/>\r\n<div class=\""jltStats-FinJournee\"" style=\""display:inline-block;"");
echo(arguments && arguments.printHeaders ? ""font-size:small;"" : """");
echo(""\"">\r\n<form class=\""EDVVisual\""><fieldset><legend>Cumuls journaliers</legend></fieldset></form>\r\n"");
var varRunning = edvar("".{VELDETEC}.EDVSTATS.FINJOURNEE.EDVDOCUMENT.RUNNING"");
var varListe = edvar("".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE"");
var varDateDebut = varListe[""SQLSelect.Date_Debut""];
var varDateFin = varListe[""SQLSelect.Date_Fin""];
var varAppellation = varListe[""SQLSelect.IdAppellation""];
var varGroupDate = varListe[""SQLSelect.GroupDate""];
var varCodeSite = varListe[""SQLSelect.CodeSite""];
var varOpen = varListe[""Open""];
var varRowsCountLimit = varListe[""RowsCount.Limit""];
var rowsCountLimit = varRowsCountLimit.Value;
varRowsCountLimit.Value = -1;
var addHeures = edvar("".{VELDETEC}.EDVSTATS.FINJOURNEE.EDVDOCUMENT.ADDHEURES"").Value;
if(!(arguments && arguments.printHeaders)){
	var btnRefreshId = edvTools.VarGUID(edvSender);
echo(""\r\n\t<a class=\""edvicon edvimgSave noPrint\"" style=\""float:right; margin-left:1em; text-decoration: none;\"" target=\""_blank\""\r\n\t href=\"".txt?edvSessionId="");
echo(edvClient.SessionID);
echo(""&edvcode="");
echo(edvar("".{VELDETEC}.EDVSTATS.FINJOURNEE"").Name);
echo("".edvDocument.File\"">&nbsp;</a>\r\n\t\r\n\t<button class=\""edvicon imgEDVTypePrint noPrint\"" style=\""float:right\""\r\n\t    onclick=\""edvGetCode('.{HTML}.edvStat.Pdf.Print','edvSender="");
echo(edvar("".{VELDETEC}.EDVSTATS.FINJOURNEE"").Name);
echo(""&edvargs.provider=Document')\"">Imprimer</button>\r\n\t\r\n\t<button id=\"""");
echo(btnRefreshId);
echo(""\"" class=\""edvicon edvimgRefresh noPrint\"" style=\""float:right; margin-right:1em;\""\r\n\t    onclick=\""$(this).jltStats('finJournee_refreshTable');\"">Rafraîchir</button>\r\n\t\r\n\t<script>\r\n\t$(document).ready(function(){\r\n\t\t$(this).jltStats('finJournee_Init', '"");
echo(btnRefreshId);
echo(""'\r\n\t\t\t, "");
echo(varDateDebut.Value == DateTime.Now.Date ? edvar("".{VELDETEC}.EDVSTATS.FINJOURNEE.VISUAL.AUTOREFRESH"").Value : 0);
echo("");\r\n\t});\r\n\t</script>\r\n\t\r\n\tApports du "");
echo(edvar("".{HTML}.DATETIMEPICKER"").Where({
		size : 10
		, style : ""margin-bottom: 0.5em""
		, onchange : ""var dtFin; if(!$(this).next().is(':visible') || !(dtFin=$(this).next().children('input:first').val())) dtFin = this.value;""
	            + ""$(this).jltStats('finJournee_refreshTable', ""
	            + ""'"" + varDateDebut.Name + ""=' + this.value""
	            + "" + '&"" + varDateFin.Name + ""=' + dtFin);""
	}, varDateDebut, edvClient));
echo(""\r\n\t<span"");
echo(varDateFin.Value.Date == varDateDebut.Value.Date ? "" style=\""display:none\"""" : """");
echo("">\r\n\tau "");
echo(edvar("".{HTML}.DATETIMEPICKER"").Where({
		size : 10
		, style : ""margin-bottom: 0.5em""
		, onchange : ""var dtDebut=$(this).parent().prev().val();""
	            + ""$(this).jltStats('finJournee_refreshTable', ""
	            + ""'"" + varDateDebut.Name + ""=' + dtDebut""
	            + "" + '&"" + varDateFin.Name + ""=' + this.value);""
	}, varDateFin, edvClient));
echo(""\r\n\t</span>\r\n\t"");
if(varDateFin.Value.Date == varDateDebut.Value.Date ) {
echo(""\r\n\t\t<span class=\""edvicon edvimgAdd pointer\"" onclick=\""$(this).prev().show(); this.parentNode.removeChild(this);\"">&nbsp;</span>\r\n\t"");
}
echo(""\r\n\t&nbsp;<label class=\""noPrint\""><input type=\""checkbox\"" onclick=\""$(this).jltStats('finJournee_refreshTable'"");

echo("", '"");
echo(edvar("".{VELDETEC}.EDVSTATS.FINJOURNEE.EDVDOCUMENT.ADDHEURES"").Name);
echo(""=' + this.checked)\"""");

echo("" "");
echo(addHeures ? ""checked=\""checked\"""" : """");
echo(""/>avec le détail horaire</label>\r\n\t&nbsp;<label class=\""noPrint\""><input type=\""checkbox\"" onclick=\""$(this).jltStats('finJournee_refreshTable'"");

echo("", '"");
echo(varListe.Name);
echo("".SQLSelect.AddNbCagettes=' + this.checked)\"""");

echo("" "");
echo(varListe[""SQLSelect.AddNbCagettes""].Value ? ""checked=\""checked\"""" : """");
echo(""/>avec le nbre de cagettes</label>\r\n\t<br/>\r\n\t"");
}
if(varRunning.Value){
	var varWaiting;
	(varWaiting = varRunning[""Waiting""]).Value += 1;
	edvServer.WaitUntil(""!"" + varRunning.Name, 20000, edvClient, varRunning.Parent);
	varWaiting.Value -= 1;
} else 
try {
	varRunning.Value = true;
	var dataTable : DataTable = null; 
	var newRow : DataRow;
	varCodeSite.Value = """";
	varAppellation.Value = """";
	
	
	if(varDateFin.Value != varDateDebut.Value) {
	    varGroupDate.Value = ""y"";
	    varOpen.Value = true;
	    dataTable = varListe.Value;
	
	    
	    varAppellation.Value = ""*"";
	    varOpen.Value = true;
	    for(var row in varListe.Rows){
	        newRow = dataTable.NewRow();
	        newRow.ItemArray = row.ItemArray;
	        dataTable.Rows.Add(newRow);
	    }
	}
	
	
	varAppellation.Value = """";
	varGroupDate.Value = ""d"";
	varOpen.Value = true;
	if(dataTable == null) dataTable = varListe.Value;
	else for(row in varListe.Rows){
	    newRow = dataTable.NewRow();
	    newRow.ItemArray = row.ItemArray;
	    dataTable.Rows.Add(newRow);
	}
	
	
	varGroupDate.Value = ""d"";
	varCodeSite.Value = ""*"";
	varOpen.Value = true;
	for(row in varListe.Rows){
		newRow = dataTable.NewRow();
		newRow.ItemArray = row.ItemArray;
		dataTable.Rows.Add(newRow);
	}
	
	
	varAppellation.Value = ""*"";
	varOpen.Value = true;
	for(row in varListe.Rows){
		newRow = dataTable.NewRow();
		newRow.ItemArray = row.ItemArray;
		dataTable.Rows.Add(newRow);
	}
	
	
	if(addHeures) {
		varGroupDate.Value = ""h"";
		varAppellation.Value = ""*"";
		varOpen.Value = true;
		for(row in varListe.Rows){
			newRow = dataTable.NewRow();
			newRow.ItemArray = row.ItemArray;
			dataTable.Rows.Add(newRow);
		}
	}
	
	var sorted = dataTable.Clone();
	var rows = dataTable.Select("""", ""DateJ, CodeSite, AId"");
	for(var i : int = 0; i < rows.Length; i++ ){
		newRow = sorted.NewRow();
		newRow.ItemArray = rows[i].ItemArray;
		sorted.Rows.Add(newRow);
	}
	
	varListe.Value = sorted;
}	
catch(err){
	edvError = ""Erreur dans "" + edvar("".{VELDETEC}.EDVSTATS.FINJOURNEE.VISUAL.HTML"").Name + "" : "" + err;
	varRunning.Value = false;
}
if(!(arguments && arguments.forFile)){
echo(edv.HTML.edvStat({""open"" : false}, varListe, edvClient));
echo(""\r\n"");
}
if(!varWaiting){
	varRowsCountLimit.Value = rowsCountLimit;
	varRunning.Value = false;
}
echo(""<div style=\""font-size: 12px; text-align: right;\"">"");
echo(DateTime.Now.ToString());
echo(""</div>\r\n</div>\r\n\r\n"");";

    public const Double _edvjsc_time = 1.8331867016678206E+21;
    public static System.Int32 _edvjsc_line = 15917;
    private void crz() {}
    /// <summary>
    /// Binds the instance to the parent of v, which is stored in me, and links that parent back to
    /// this object unless the parent is loosely equal to DBNull.
    /// </summary>
    public __VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML__WHERE(EDV.EDVServer.Variable v,EDV.EDVServer.Client edvClient)
    {
        // crz has an empty body, so this call changes no state.
        crz();
        // parent keeps the value before it is cast, for the DBNull test below.
        IVariable parent;
        me = (EDV.EDVServer.Variable)(parent=v.Parent);
        // JScriptEquals applies JScript equality rules, so on a DBNull parent the constructor
        // returns with me already assigned but no jscObject link.
        if(Equality.JScriptEquals(parent, System.DBNull.Value)) return;
        // Set last, only after the DBNull check has passed, so the parent variable refers to this
        // compiled script object.
        me.jscObject=this;
    }
}
}
