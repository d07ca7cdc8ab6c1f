/*
 * Stores, as one verbatim string, a server-side script that writes the HTML editing form for one
 * loading record, keyed by site code and loading number. The static constructor assigns this text
 * and an int once, when the type is first used; the class itself never runs the script. The script
 * works from top to bottom. It resolves the record and queries its tank allocations ordered by
 * SortIndex. It then writes a header, as dialog parameters or a title bar, followed by the field
 * inputs, the tank rows with totals, the print and validate actions, and the journal entries for
 * the same record. The hidden edvArgs.submit field reads Insert when NEWROW is true, else Update.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	using System;
	using EDV;
	
	
	public partial class __VELDETEC__ADMIN_SAISIE_CHARGEMENT_HTMLROW__WHERE {
		
		public static System.Object _edvjsc_source;
		
		/// <summary>
		/// Declared const, so its value is fixed at compile time and copied into any code that
		/// reads it, unlike the two static fields that the constructor assigns.
		/// </summary>
		public const double _edvjsc_time = 1833186701665639000000D;
		
		/// <summary>
		/// Holds 0 until the static constructor runs. It then holds the value assigned after the
		/// source, and since it is public and writable, other code can change it later.
		/// </summary>
		public static int _edvjsc_line;
		
		/// <summary>
		/// Runs once, before the first access to any static member, so _edvjsc_source and
		/// _edvjsc_line are both set by the time either is read. In the script, the loading number
		/// and site come from arguments.NoChar and arguments.CodeSite when given, else from the
		/// current data row. A number of 0 ends the script with no output. When NoChar was passed,
		/// the select parameters and Open are set before any other row field is read. A query
		/// result that is not a DataTable ends the script with an error string instead of a form.
		/// </summary>
		static __VELDETEC__ADMIN_SAISIE_CHARGEMENT_HTMLROW__WHERE() {
			// Tank rows are counted by nCC, which is post-incremented so only rows after the first
			// open a new table row. Only the first select is named DataTable.Row.Cuve; later ids
			// take a [n] suffix. With two allocations the selects are txtCuve and txtCuve[2], then
			// txtCuve[3], the blank row that is always appended with quantity and tare 0. ccCuve
			// is set on the first pass, so the fallback row built from the ticket's Cuve, weight
			// and tare appears only when the query returned no rows. A null SUM total falls back
			// to that weight or tare, and edvimgAlert marks any total that differs from it.
			_edvjsc_source = @"var _RootPath = edvSender.Domain;
var varDataRow = edvar("".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.ROW"");
var noChar = arguments && arguments.NoChar ? arguments.NoChar : varDataRow[""NoChargement""].Value;
if(noChar == 0) return;
var codeSite = arguments && arguments.CodeSite ? arguments.CodeSite : varDataRow[""CodeSite""].Value;
if(arguments && arguments.NoChar){
	edvar("".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.SQLSELECT.NOCHARGEMENT"").Value = noChar;
	edvar("".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.SQLSELECT.CODESITE"").Value = codeSite;
	edvar("".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.OPEN"").Value = true;
}
var varMetayage = varDataRow[""Metayage""];
var dateCh = varDataRow[""DateCh""].Value;
var qty = varDataRow[""Masse""].Value;
var tare = varDataRow[""IdTare""].Value;
var appellation = varDataRow[""Selection""].Value;
var metayage = varDataRow[""Metayage""].Value;
var nomProprietaire = varDataRow[""NomProprietaire""].Value;
var nomRecoltant = varDataRow[""NomRecoltant""].Value;
var isDialog = arguments && arguments.dialog;
var formId = edvTools.VarGUID(edvSender);
var dtCC = edv.Veldetec.cx().select(""SELECT c.IdCuve, c.Désignation, IFNULL(cc.Quantite, 0) AS Quantite, cc.Tare, cc.SortIndex""
	+ "" FROM cuveschargnts cc""
	+ "" INNER JOIN cuve c""
		+ "" ON c.CodeSite = cc.CodeSite""
		+ "" AND c.IdCuve = cc.IdCuve""
	+ "" WHERE cc.CodeSite = ? AND cc.NoChargement = ?""
	+ "" ORDER BY SortIndex""
	, [codeSite, noChar]);
if(!(dtCC instanceof System.Data.DataTable))
	return(""Erreur : dtCC = "" + dtCC);
if(isDialog){
echo(""<param class=\""edvDialogOption\"" name=\""title\"" value=\""Chargement n° "");
echo(System.Security.SecurityElement.Escape(String(codeSite)));
echo(""."");
echo(System.Security.SecurityElement.Escape(String(noChar)));
echo("" du "");
echo(dateCh.ToString(""dddd d MMM yyyy HH:mm""));
echo(""\""/>"");

echo(""<param class=\""edvDialogOption\"" name=\""icon\"" value=\""imgEDVTypeVisualTrue\""/>"");
}
echo(""<form method=\""post\"" class=\""frmSaisie\"" id=\"""");
echo(formId);
echo(""\"" action=\""?\"">\t\r\n\t<input type=\""hidden\"" class=\""codecaller\"" name=\""edvcode\"" value=\"""");
echo(edvar("".{VELDETEC}.ADMIN.SAISIE.SUBMIT"").Name);
echo(""\"">\r\n\t<input type=\""hidden\"" name=\""edvRoot\"" value=\"""");
echo(_RootPath);
echo(""\""/>\r\n\t<input type=\""hidden\"" id=\""txtCodeSite\"" name=\""DataTable.Row.CodeSite\"" value=\"""");
echo(System.Security.SecurityElement.Escape(String(codeSite)));
echo(""\""/>\r\n\t<input type=\""hidden\"" id=\""txtNoChar\"" name=\""DataTable.Row.NoChargement\"" value=\"""");
echo(System.Security.SecurityElement.Escape(String(noChar)));
echo(""\""/>"");
if(!isDialog){
echo(""<div class=\""titlebar\"" style=\""background-color:#D5D5FF; padding:5px 0 5px 4px; margin-bottom: 1em;\"">"");

echo(""Chargement n° <span style=\""border:1px solid;\""><b>&nbsp;"");
echo(System.Security.SecurityElement.Escape(String(codeSite)));
echo(""."");
echo(System.Security.SecurityElement.Escape(String(noChar)));
echo(""&nbsp;</b></span>\r\n\t\t<span class=\""edvicon edvimgClose pointer\"" style=\""float:right; margin-left:4px;\"""");

echo("" onclick=\""var $form = $(this).parents('form:first'), $cont;"");

echo(""if(!$form.is('.ui-dialog-content')) $dialog = $form.parent(); else $dialog = $form;"");

echo(""if($dialog.is('.ui-dialog-content')) $dialog.dialog('close'); else $form.parent().fadeOut();\"">&nbsp;</span>\r\n\t\t<span class=\""edvicon imgEDVTypeVisualTrue pointer\"" style=\""float:right; margin-left:1em;\"""");

echo("" onclick=\""var $form = $(this).parents('form:first'), $cont;"");

echo(""if(!$form.is('.ui-dialog-content')) $dialog = $form.parent(); else $dialog = $form;"");

echo(""if(!$dialog.is('.ui-dialog-content')){ "");

echo(""$form.parent().fadeOut();"");

echo(""$(this).parents('div:first').hide();"");

echo(""$form.edvDialog({"");

echo(""title: edvTools.textContent($form.children('.titlebar:first')[0])"");

echo("", icon: 'imgEDVTypeVisualTrue'});"");

echo(""}\"">&nbsp;</span>"");

echo(""<span style=\""float:right\"">"");
echo(dateCh.ToString(""dddd d MMM yyyy HH:mm""));
echo(""</span>"");

echo(""</div>"");
}
echo(""Date : <input id=\""txtDateCh\"" name=\""DataTable.Row.DateCh\"" value=\"""");
echo(dateCh.ToString(""dd/MM/yyyy HH:mm""));
echo(""\"" size=\""15\""/>\r\n\t&nbsp;&nbsp;&nbsp;sortie : <input id=\""txtDateSortie\"" name=\""DataTable.Row.DateSortie\"" value=\"""");
echo((varDataRow[""DateSortie""].Value).ToString(""HH:mm""));
echo(""\"" size=\""5\""/>\r\n\t&nbsp;&nbsp;&nbsp;Quai : <input id=\""txtQuai\"" name=\""DataTable.Row.NoQuai\"" value=\"""");
echo(varDataRow[""NoQuai""].Value);
echo(""\"" size=\""1\""/>\r\n\t<br>\r\n\t<br>"");
echo(edv.HTML.edvExpander({
		""text"" : metayage + "" - ""
			+ (!nomRecoltant
				? ""?????? inconnu !!!!!!!!""
				: nomRecoltant
				 + (nomProprietaire != nomRecoltant ? ""&nbsp;/&nbsp;"" + nomProprietaire : """"))
		, ""style"" : nomRecoltant ? """" : ""color: red""
		, ""icon"" : nomRecoltant ? ""imgEDVTypeClient"" : ""edvimgAlert""
		, ""edvArgs"" : { ""SQLSelect.IdMetayage"" : varMetayage.Value, ""provider"" : ""Document""}
		, ""toolBar"" : false
		, ""destination"" : ""edvDialog.notModal""
	}, edvSender[""..edvStats.DB.Cooperateur.Liste""], edvClient));
echo(""\r\n\t<input type=\""hidden\"" name=\"""");
echo(varMetayage.Name);
echo(""\"" value=\"""");
echo(varMetayage.Value);
echo(""\"">\r\n\t<a class=\""change-metayage\"" onclick=\""edv.Veldetec.saisie.Chargement.changeMetayage(this);\"">modifier...</a>\r\n\t\r\n\t<table>\r\n\t<tr><td><br>\r\n\t<tr>\r\n\t<td><b>Pesée : </b></td><td><input id=\""txtPesee\"" class=\""row-Masse\"" name=\""DataTable.Row.Masse\"" value=\"""");
echo((qty).ToString(""0.0""));
echo(""\"" size=\""6\"""");

echo("" onchange=\""edv.Veldetec.saisie.Chargement.calculateCC(this)\"""");

echo(""/> kg</td>\r\n\t<td>&nbsp;\r\n\t<td>Degrés : </td><td><input id=\""txtDegre\"" name=\""DataTable.Row.Degre\"" value=\"""");
echo((varDataRow[""Degre""].Value).ToString(""0.0""));
echo(""\"" size=\""3\""/> %Vol</td>\r\n\t<td>&nbsp;\r\n\t<tr>\r\n\t<td>Tare : </td><td colspan=\""4\"">\r\n\t<SELECT id=\""txtTare\"" class=\""row-Tare\"" name=\""DataTable.Row.IdTare\"" onmousedown=\""edv.Veldetec.saisie.getHTMLOptions(this, 'Tare')\"""");

echo("" onchange=\""edv.Veldetec.saisie.Chargement.calculateCC(this)\"""");

echo(""><option value=\"""");
echo(tare);
echo(""\"" selected>"");
echo(tare + "" - "" + (varDataRow[""Tare_Designation""].Value).ToString());
echo(""</option>\r\n\t</select> nbre de cagettes - kg</td>\r\n\t</table>\r\n\t<br>\r\n\t<table>\r\n\t<tr>\r\n\t<td>"");
echo(edv.Veldetec.terme(""Sélection""));
echo("" : </td><td>\r\n\t<SELECT id=\""txtSelection\"" name=\""DataTable.Row.Selection\"" onmousedown=\""edv.Veldetec.saisie.getHTMLOptions(this, 'Selection')\"">\r\n\t<option value=\"""");
echo(appellation);
echo(""\"" selected>"");
echo(appellation + "" - "" + varDataRow[""Selection_Designation""].Value);
echo(""</option>\r\n\t</select></td>\r\n\t<td>&nbsp;<td>&nbsp;\r\n\t<tr>\r\n\t<td>Cépage : </td><td>\r\n\t<SELECT id=\""txtCepage\"" name=\""DataTable.Row.Cepage\"" onmousedown=\""edv.Veldetec.saisie.getHTMLOptions(this, 'Cepage')\"">\r\n\t<option value=\"""");
echo(varDataRow[""Cepage""].Value);
echo(""\"" selected>"");
echo(varDataRow[""Cepage""].Value + "" - "" + varDataRow[""Cepage_Designation""].Value);
echo(""</option>\r\n\t</select></td>\r\n\t\r\n\t<tr>\r\n\t<td>"");
echo(edv.Veldetec.terme(""Ramassage""));
echo("" : </td><td>\r\n\t<SELECT id=\""txtRamassage\"" name=\""DataTable.Row.Ramassage\"" onmousedown=\""edv.Veldetec.saisie.getHTMLOptions(this, 'Ramassage')\"">\r\n\t<option value=\"""");
echo(varDataRow[""Ramassage""].Value);
echo(""\"" selected>"");
echo(varDataRow[""Ramassage""].Value + "" - "" + varDataRow[""Ramassage_Designation""].Value);
echo(""</option>\r\n\t</select></td>\r\n\t\r\n\t"");
var terme = edv.Veldetec.terme(""Qualité"");
	if(terme != ""-""){
echo(""<tr>\r\n\t\t<td>"");
echo(terme);
echo("" : </td><td>\r\n\t\t<SELECT id=\""txtQualite\"" name=\""DataTable.Row.Qualite\"" onmousedown=\""edv.Veldetec.saisie.getHTMLOptions(this, 'Qualite')\"">\r\n\t\t<option value=\"""");
echo(varDataRow[""Qualite""].Value);
echo(""\"" selected>"");
echo(varDataRow[""Qualite""].Value + "" - "" + varDataRow[""Qualite_Designation""].Value);
echo(""</option>\r\n\t\t</select></td>"");
}
	var NbInfoChargnt : int = edv.Veldetec.NbInfoChargnt.Value;
	var varInfoChargnt, typeSaisie, value;
	var ic : String;
		
	for(var i : int = 1; i <= NbInfoChargnt; i++){
		ic = ""InfoChargnt"" + i;
		varInfoChargnt = edvar("".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.ROW"")[""InfoChargnt"" + i];
		if(varInfoChargnt != null){
			var text = edv.Veldetec.terme(ic);
			if(!text || text == ""-"" || text == ic)
				continue;
			var isFile = edv.Veldetec.param(""BaseDonnees"", ""InfoChargnt"" + i + ""IsFile"") == ""1"";
			if(isFile){
				isFile = edv.Veldetec.param(""BaseDonnees"", ""InfoChargnt"" + i + ""FileFormat"");
				typeSaisie = ""TEXT"";
			}
			else {
				var typeSaisie = edv.Veldetec.param(""Quais"", ""TypeInfoChargnt"" + i, ""LISTE"");
				if(!typeSaisie) typeSaisie = ""LISTE"";
			}
echo(""<tr>"");

echo(""<td>"");
echo(text);
echo("" : "");

echo(""<td>"");
value = varInfoChargnt.Value;
			if(value == null) value = """";
			if(typeSaisie == ""LISTE"") {
echo(""<select id=\""txt"");
echo(ic);
echo(""\"" name=\""DataTable.Row."");
echo(ic);
echo(""\"" onmousedown=\""edv.Veldetec.saisie.getHTMLOptions(this, 'InfoChargnt', '"");
echo(edvar("".{VELDETEC}.ADMIN.SAISIE"").Name);
echo("".InfoChargnt.Index="");
echo(i);
echo(""')\"""");

echo("" onchange=\""edv.Veldetec.saisie.Chargement.calculateCC(this)\"""");

echo("">"");

echo(""<option value=\"""");
echo(varInfoChargnt.Value);
echo(""\"" selected>"");
echo(varInfoChargnt.Value);
echo("" - "");
echo(edvar("".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.ROW"")[ic + ""_Designation""].Value);
echo(""</option>"");

echo(""</select>"");
} else {
echo(""<input id=\""txt"");
echo(ic);
echo(""\"" name=\""DataTable.Row."");
echo(ic);
echo(""\"" value=\"""");
echo(value == null ? """" : System.Security.SecurityElement.Escape(String(value)));
echo(""\""/>"");
if(value && isFile){
					
					
echo(""<a class=\""char-viewfile\"" href=\""file:///"");
echo(System.Security.SecurityElement.Escape(String(isFile.Replace(""%1"", value).Replace(""\\"", ""/""))));
echo(""\"" target=\""_blank\"">afficher</a>"");
}
			}
echo(""</td>"");
}
	}
	var value = edv.Veldetec.param(""Quais"", ""AffCommune"", """");
	if((value) && value != ""0""){
echo(""<tr>\r\n\t<td>Lieu-dit : </td><td>\r\n\t<input id=\""txtLieuDit\"" name=\""DataTable.Row.LieuDit\"" value=\"""");
echo(varDataRow[""LieuDit""].Value);
echo(""\"" size=\""6\""></td>\r\n\t</td>\r\n\t"");
}
echo(""</table>\r\n\t<br>"");
var nbCC = dtCC.Rows.Count;
echo(edv.HTML.edvExpander({
		""text"" : nbCC + "" cuverie"" + (nbCC > 1 ? ""s"" : """") + "" ...""
		, ""icon"" : ""imgEDVTypeDataTable""
		, ""edvArgs"" : { ""SQLSelect.NoChar"" : noChar, ""SQLSelect.CodeSite"" : codeSite, ""provider"" : ""Document"" }
		, ""toolBar"" : false
		, ""destination"" : ""edvDialog.notModal""
	}, edvar("".{VELDETEC}.EDVSTATS.CUVERIE.CHARGEMENTS.CCOFCHAR""), edvClient));
echo(""\r\n\t\r\n\t<table class=\""CC\"" style=\""width:500px\"">\r\n\t<tr>\r\n\t<td>Voie : <td><input id=\""txtNumVoie\"" name=\""DataTable.Row.NumVoie\"" value=\"""");
echo(varDataRow[""NumVoie""].Value);
echo(""\"" size=\""2\""></td>\r\n\t<tr>\r\n\t<td>Destination : <td>"");
var found;
		var ticketCuve = varDataRow[""Cuve""].Value; 
		var ccCuve;
		var nCC = 0;
		
		for(var cc in dtCC.Rows){
			if(cc[""IdCuve""] == ticketCuve)
				found = true;
			if(!ccCuve) ccCuve = cc;
			if(nCC++){
echo(""<tr><td><td>"");
}
echo(""<select id=\""txtCuve"");
echo(nCC > 1 ? ""["" + nCC + ""]"" : """");
echo(""\"" name=\"""");
echo(nCC > 1 ? """" : ""DataTable.Row.Cuve"");
echo(""\"""");

echo("" onmousedown=\""edv.Veldetec.saisie.getHTMLOptions(this, 'Cuve', 'edvArgs.CodeSite="");
echo(System.Security.SecurityElement.Escape(String(codeSite).replace(/\\/g, ""\\\\"").replace(/'/g, ""\\'"")));
echo(""')\"""");

echo("" onchange=\""edv.Veldetec.saisie.Chargement.calculateCC(this)\"""");

echo("">"");

echo(""<option value=\"""");
echo(cc[""IdCuve""]);
echo(""\"" selected=\""selected\"">"");
echo(cc[""IdCuve""] + "" - "" + cc[""Désignation""]);
echo(""</option>"");

echo(""</select>"");

echo(""<td align=\""right\"" style=\""min-width:5em;\"">&nbsp;<input size=\""3\"" class=\""CCQuantite\"" id=\""txtCCQuantite"");
echo(nCC > 1 ? ""["" + nCC + ""]"" : """");
echo(""\"" value=\"""");
echo(cc[""Quantite""]);
echo(""\"""");

echo("" onchange=\""edv.Veldetec.saisie.Chargement.calculateCC(this)\"""");

echo("">&nbsp;Kg"");

echo(""<td align=\""right\"" style=\""min-width:4.5em;\"">&nbsp;&nbsp;<input size=\""2\"" class=\""CCTare\"" id=\""txtCCTare"");
echo(nCC > 1 ? ""["" + nCC + ""]"" : """");
echo(""\"" value=\"""");
echo(cc[""Tare""]);
echo(""\"""");

echo("" onchange=\""edv.Veldetec.saisie.Chargement.calculateCC(this)\"""");

echo("">&nbsp;c."");
}
		if(!(found || ccCuve)){
			if(nCC++){
echo(""<tr><td><td>"");
}
echo(""<select id=\""txtCuve\"" name=\"""");
echo(nCC > 1 ? """" : ""DataTable.Row.Cuve"");
echo(""\"" name=\"""");
echo(nCC > 1 ? """" : ""DataTable.Row.Cuve"");
echo(""\"""");

echo("" onmousedown=\""edv.Veldetec.saisie.getHTMLOptions(this, 'Cuve', 'edvArgs.CodeSite="");
echo(System.Security.SecurityElement.Escape(String(codeSite).replace(/\\/g, ""\\\\"").replace(/'/g, ""\\'"")));
echo(""')\"""");

echo("" onchange=\""edv.Veldetec.saisie.Chargement.calculateCC(this)\"""");

echo("">"");

echo(""<option value=\"""");
echo(ticketCuve);
echo(""\"" selected>"");
echo(varDataRow[""Cuve""].Value + "" - "" + varDataRow[""Cuve_Designation""].Value);
echo(""</option>"");

echo(""</select>"");

echo(""<td align=\""right\"" style=\""min-width:5em;\"">&nbsp;<input size=\""3\"" class=\""CCQuantite\"" id=\""txtCCQuantite"");
echo(nCC > 1 ? ""["" + nCC + ""]"" : """");
echo(""\"" value=\"""");
echo(qty);
echo(""\"""");

echo("" onchange=\""edv.Veldetec.saisie.Chargement.calculateCC(this)\"""");

echo("">&nbsp;Kg"");

echo(""<td align=\""right\"" style=\""min-width:4.5em;\"">&nbsp;&nbsp;<input size=\""2\"" class=\""CCTare\"" id=\""txtCCTare"");
echo(nCC > 1 ? ""["" + nCC + ""]"" : """");
echo(""\"" value=\"""");
echo(tare);
echo(""\"""");

echo("" onchange=\""edv.Veldetec.saisie.Chargement.calculateCC(this)\"""");

echo("">&nbsp;c."");
}
		nCC++;
echo(""<tr><td><td>"");

echo(""<select id=\""txtCuve"");
echo(nCC > 1 ? ""["" + nCC + ""]"" : """");
echo(""\"" name=\"""");
echo(nCC > 1 ? """" : ""DataTable.Row.Cuve"");
echo(""\"""");

echo("" onmousedown=\""edv.Veldetec.saisie.getHTMLOptions(this, 'Cuve', 'edvArgs.CodeSite="");
echo(varDataRow[""CodeSite""].Value);
echo(""')\"""");

echo("" onchange=\""edv.Veldetec.saisie.Chargement.calculateCC(this)\"""");

echo("">"");

echo(""<option value=\""\"" selected=\""selected\""><i>(sélectionner)</i></option>"");

echo(""</select>"");

echo(""<td align=\""right\"" style=\""min-width:5em;\"">&nbsp;<input size=\""3\"" class=\""CCQuantite\"" id=\""txtCCQuantite"");
echo(nCC > 1 ? ""["" + nCC + ""]"" : """");
echo(""\"" value=\"""");
echo(0);
echo(""\"""");

echo("" onchange=\""edv.Veldetec.saisie.Chargement.calculateCC(this)\"""");

echo("">&nbsp;Kg"");

echo(""<td align=\""right\"" style=\""min-width:4.5em;\"">&nbsp;&nbsp;<input size=\""2\"" class=\""CCTare\"" id=\""txtCCTare"");
echo(nCC > 1 ? ""["" + nCC + ""]"" : """");
echo(""\"" value=\"""");
echo(0);
echo(""\"""");

echo("" onchange=\""edv.Veldetec.saisie.Chargement.calculateCC(this)\"""");

echo("">&nbsp;c."");
var qtyCC = dtCC.Compute(""SUM(Quantite)"")
		, tareCC = dtCC.Compute(""SUM(Tare)"");
		if(qtyCC == null) qtyCC = qty; 
		if(tareCC == null) tareCC = tare;
echo(""<tr align=\""right\""><td><td>total :"");

echo(""<td><label class=\""edvicon CCQuantite"");
echo(qty == qtyCC ? """" : "" edvimgAlert"");
echo(""\"">"");
echo(qtyCC.ToString(""# ##0.#""));
echo(""</label> Kg"");

echo(""<td><label class=\""edvicon CCTare"");
echo(tare == tareCC ? """" : "" edvimgAlert"");
echo(""\"">"");
echo(tareCC.ToString(""# ##0.#""));
echo(""</label> c."");

echo(""\r\n\t</td>\r\n\t<td>&nbsp;\r\n\t<tr><td style=\""vertical-align:bottom\"">\r\n\t<a class=\""edvicon imgEDVTypePrint\"" title=\""Imprimer\"" style=\""padding: 8px 8px 8px 24px;\"""");

echo("" onclick=\""edvGetHtml('"");
echo(edvSender.Domain);
echo(""Print', 'edvArgs.CodeSite="");
echo(System.Security.SecurityElement.Escape(String(codeSite).replace(/\\/g, ""\\\\"").replace(/'/g, ""\\'"")));
echo(""&edvArgs.NoChar="");
echo(System.Security.SecurityElement.Escape(String(noChar).replace(/\\/g, ""\\\\"").replace(/'/g, ""\\'"")));
echo(""');"");

echo(""\"""");

echo("">imprimer</a>\r\n\t<td align=\""right\"" colspan=\""5\""><br>\r\n\t<a href=\""#\"" title=\""Validation des modifications\"">\r\n\t\t<img src=\""Veldetec/Images/Valider.png\"" border=\""0\"""");

echo("" onclick=\""if (edv.Veldetec.saisie.Chargement.CheckAndValidate('"");
echo(formId);
echo(""')) edv.Veldetec.saisie.Chargement.submit('"");
echo(formId);
echo(""');\""></a>\r\n\t</table>\r\n\t\r\n\t<input type=\""hidden\"" name=\""edvArgs.tableName\"" value= \"""");
echo(edvSender.Parent.ShortName);
echo(""\"" >\r\n\t<input type=\""hidden\"" name=\""edvArgs.submit\"" value=\"""");
echo(edvar("".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.NEWROW"").Value ? ""Insert"" : ""Update"");
echo(""\"">\r\n\r\n</form>\r\n"");
var varStat = edvar("".{VELDETEC}.EDVSTATS.APPORTS.JOURNAL"");
	varStat[""SQLSelect.CodeSite""].Value = codeSite;
	varStat[""SQLSelect.NoChargement""].Value = noChar;
	varStat[""Open""].Value = true;

	var lRows;
	if ((lRows = varStat.Value.Rows).Count > 0) {
echo(""<div name=\""divJournal\"" style=\""border:thin gray solid; max-width:650px\"">\r\n\t\t<li style=\""text-align:center; list-style:none;\""> <b>"");
echo(varStat[""Text""].Value);
echo("" :</b> </li> "");
for(var lRow in lRows){
echo((lRow[""DateHeure""]).ToString(""dd/MM/yyyy HH:mm""));
echo(""<i> (depuis le site n°"");
echo(lRow[""CodeSite""]);
echo("")</i> : "");
echo(lRow[""Texte1""]);
echo(""  <br>"");
}
echo(""</div>"");
}
echo(""\r\n<script> $(document).ready(function(){ $(\""#"");
echo(formId);
echo(""\"").edvExpander('init', true); })</script>"");";
			// Assigned right after the source inside the same static constructor; nothing in this
			// class reads the value back.
			_edvjsc_line = 28955;
		}
		
		/// <summary>
		/// Takes no arguments and has an empty body, so calling it has no effect.
		/// </summary>
		private void fsl(
				) {
		}
	}
}
