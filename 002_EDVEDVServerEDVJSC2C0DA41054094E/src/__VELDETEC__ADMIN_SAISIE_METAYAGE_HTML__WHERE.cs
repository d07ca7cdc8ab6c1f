/*
 * Holds a JScript page script as text and binds an instance to the parent of a server variable.
 * The script reads the cooperator id, opens the sharecropping table and writes three HTML blocks
 * from it. The first block lists rows where that id is both harvester and owner. The second lists
 * rows where it is only harvester, naming the other owners, and the third lists rows where it is
 * only owner, naming the other harvesters. The script ends with an empty placeholder div for the
 * row editor and clears the new-row flag.
 */
using System;
using Microsoft.JScript;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Data;
using Microsoft.CSharp;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B;
#pragma warning disable 619
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B{
	[Serializable]
	public partial class __VELDETEC__ADMIN_SAISIE_METAYAGE_HTML__WHERE:JSCVariable{ 
		/// <summary>
		/// The three Select filters compare Recoltant and Proprietaire with the same id, so a row
		/// lands in at most one block; a row with id X in both fields shows only in the first.
		/// lnRow counts matches per block. In blocks two and three, the first match writes the
		/// heading and opening ul, and a count of zero writes the "none" text instead, so a closing
		/// ul is written only when one was opened. OPEN is set true before any Select reads the
		/// table.
		/// </summary>
		public static Object _edvjsc_source = @"var  _RootPath = edvSender.Domain;
echo(""<form class=\""EDVVisual\""><fieldset><legend>"");
echo(edvar("".{VELDETEC}.ADMIN.SAISIE.METAYAGE.TITRE"").Value);
echo(""</legend></fieldset></form>\r\n"");
var lIdCoopRef : String = edvar("".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.ID"").Value;
edvar("".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.OPEN"").Value = true;
var lnRow:int=0;
echo(""\r\n\t<div id=\""divPropExp\"" edvroot=\"""");
echo(_RootPath);
echo(""\"" name=\"""");
echo(lIdCoopRef);
echo(""\"" class=\""presentinit\""> \r\n\t<b>Propriétaire-exploitant :</b>\r\n\t"");
for(var lRow in edvar("".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE"").Select(""Recoltant = '"" + lIdCoopRef + ""' AND Proprietaire = '"" + lIdCoopRef + ""'"")) {
		lnRow++;
echo(""<ul>"");

echo(""<li class=\""editmetayage\"" name=\"""");
echo(lRow[""Id""]);
echo(""\"" onclick=\""edv.Veldetec.saisie.metayage.onclick(this);\"">"");

echo(""<span class=\""edvicon edvimgEdit\"">Enregistrement n° "");
echo(lRow[""Id""]);
echo(""</span></li>"");

echo(""</ul>"");
}
	if (lnRow == 0) {
echo("" pas d'enregistrement.<br><a class=\""addpropexp edvicon edvimgAdd\"" onclick=\""edv.Veldetec.saisie.metayage.onclick(this);\"">\r\n\t\tEnregistrer un statut Propriétaire-Exploitant</a>"");
}
echo(""\r\n\t</div>\r\n\t<div id=\""divPropAssoc\"" edvroot=\"""");
echo(_RootPath);
echo(""\"" name=\"""");
echo(lIdCoopRef);
echo(""\"" class=\""presentinit\"">\r\n\t<b>En tant qu'exploitant</b>"");
lnRow = 0;
	for(var lRow in edvar("".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE"").Select(""Recoltant = '"" + lIdCoopRef + ""' AND Proprietaire <> '"" + lIdCoopRef + ""'"")) {
		if (lnRow++ == 0){
echo("", liste des propriétaires associés :<br><ul>"");
}
echo(""<li class=\""editmetayage\"" name=\"""");
echo(lRow[""Id""]);
echo(""\"" onclick=\""edv.Veldetec.saisie.metayage.onclick(this);\"">"");

echo(""<span class=\""edvicon edvimgEdit\"">"");
echo(lRow[""Id""]);
echo("" - "");
echo(edvTools.EscapeHtml(lRow[""NomProprietaire""]));
echo(""</span>"");

echo(""</li>"");
}	
	if (lnRow == 0) echo("" : pas de propriétaire associé.<br>"");
	else {
echo(""</ul>"");
}
echo(""<a class=\""addpropassoc edvicon edvimgAdd\"" onclick=\""edv.Veldetec.saisie.metayage.onclick(this);\"">\r\n\t\tAjouter un propriétaire associé</a>\r\n\t</div>\r\n\t\r\n\t<div id=\""divExpAssoc\"" edvroot=\"""");
echo(_RootPath);
echo(""\"" name=\"""");
echo(lIdCoopRef);
echo(""\"" class=\""presentinit\"">  \r\n\t<b>En tant que propriétaire</b>\r\n\t"");
lnRow = 0;
	for(var lRow in edvar("".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE"").Select(""Recoltant <> '"" + lIdCoopRef + ""' AND Proprietaire = '"" + lIdCoopRef + ""'"")){
		if (lnRow++ == 0) {
echo("", liste des exploitants associés :<br><ul>"");
};
echo(""<li class=\""editmetayage\"" name=\"""");
echo(lRow[""Id""]);
echo(""\"" onclick=\""edv.Veldetec.saisie.metayage.onclick(this);\"">"");

echo(""<span class=\""edvicon edvimgEdit\"">"");
echo(lRow[""Id""]);
echo("" - "");
echo(edvTools.EscapeHtml(lRow[""NomRecoltant""]));
echo(""</span>"");

echo(""</li>"");
}
	if (lnRow == 0) echo("" : pas d'exploitant associé.<br>"");
	else {
echo(""</ul>"");
}
echo(""<a class=\""addexpassoc edvicon edvimgAdd\"" onclick=\""edv.Veldetec.saisie.metayage.onclick(this);\"">"");

echo(""Ajouter un exploitant associé</a>"");

echo(""</div>\r\n\r\n<div id=\""divRowMetayage\"" name=\"""");
echo(edvar("".{VELDETEC}.ADMIN.SAISIE.METAYAGE.HTMLROW"").Name);
echo(""\"">\r\n</div>"");
edvar("".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.NEWROW"").Value=false;";
		public static int _edvjsc_line=20741;
		public const Double _edvjsc_time=1.83318670166587473E+21;
		static __VELDETEC__ADMIN_SAISIE_METAYAGE_HTML__WHERE(){
			}
		private void duh () {
			}
			public __VELDETEC__ADMIN_SAISIE_METAYAGE_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
				duh();
				 { 
					 { 
						 Object generatedVariableForJScript_2 ;
				 EDV.EDVInterfaces.IVariable _edvjsc_assign_0; 
					// me takes the parent before the DBNull check, so me already holds that parent
					// even when the constructor returns early. _edvjsc_assign_0 keeps the same
					// reference for the comparison.
					me = (EDV.EDVServer.Variable)(_edvjsc_assign_0 = v.Parent);
					// A parent equal to DBNull under JScript equality ends construction here,
					// which leaves the parent's jscObject unset.
					if (Microsoft.JScript.Equality.JScriptEquals(generatedVariableForJScript_2 = _edvjsc_assign_0, System.DBNull.Value)) { return ; }
				}
				}
				// Links the parent variable back to this instance; this line runs only when the
				// parent is not DBNull.
				me.jscObject = this;
			}
		}
	}
#pragma warning restore 619
