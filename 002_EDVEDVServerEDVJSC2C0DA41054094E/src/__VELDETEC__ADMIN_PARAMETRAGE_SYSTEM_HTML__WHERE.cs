/*
 * Holds a JScript page script as text and a small server-side class that binds itself to the
 * parent of a given variable. The script in _edvjsc_source renders an HTML settings form: a table
 * of parameter rows read from the application data, then regenerate and save buttons, optional
 * embedded output, error blocks and a footer. The constructor links the instance to the parent
 * variable through me and jscObject, and skips setting jscObject when the parent compares equal to
 * DBNull.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	
	using System;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	using EDV.EDVServer;
	using EDV.EDVInterfaces;
	
	#pragma warning disable 1591
	
	[Serializable()]
	public partial class __VELDETEC__ADMIN_PARAMETRAGE_SYSTEM_HTML__WHERE : JSCVariable
	{
		
		/// <summary>
		/// The script selects visible rows other than the IniFile one, sorted by SortIndex,
		/// Category, IdParam, and prints a category header only when the category differs from the
		/// previous printed row's. Rows whose path resolves to no variable are skipped.
		/// Synchro.Automate.Enabled gets a checkbox and other parameters get an input plus an
		/// optional unit. On the DBBackup row, a missing AutoBackup params variable makes it load
		/// the vars file and then either return an error text or return a fresh call to me.Where.
		/// </summary>
		public static object _edvjsc_source = "var thisId = edvTools.VarGUID(edvSender);;\r\necho(\"<div id=\\\"\");\r\necho(thisId);\r\necho(\"\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.SYSTEM.HTML\").Name);\r\necho(\"\\\">\\r\\n<form class=\\\"EDVVisual edv-sys\\\"><fieldset><legend>Paramétrage de \");\r\necho(edv.Veldetec.System.Poste.Key.Value);\r\necho(\" - version \");\r\necho(edv.Veldetec.System.version());\r\necho(\"</legend>\\r\\n\");\r\nvar varRoot = edvar(\".{VELDETEC}.SYSTEM\");\r\necho(\"<TABLE id=\\\"edv-sys-data\\\" name=\\\"\");\r\necho(varRoot[\"edvAppli.Data\"].Name);\r\necho(\"\\\" class=\\\"EDVDataTable\\\">\\r\\n<tbody>\\r\\n\");\r\nvar varParam, category\r\n, value = varRoot[\"edvAppli.Errors\"].Value;\r\nif(value){\r\necho(\"<pre class=\\\"edvError\\\">Erreur lors du contrôle du chargement de l'application : \\r\\n\\t\");\r\necho(value);\r\necho(\"</pre>\");\r\n}\r\nfor(var lRow in edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DATA\").Select(\"IdParam <> '..Global.IniFile' AND Visual\", \"SortIndex, Category, IdParam\")){\r\n\t\r\n\tvar path = edvTools.GetNameFromRelative(varRoot.Name + \".edvAppli\", lRow[\"IdParam\"], edvClient);\r\n\tvarParam = varRoot[path];\r\n\tif(varParam != null) {\r\n\t\tif(category != lRow[\"Category\"]){\r\n\t\t\tcategory = lRow[\"Category\"];\r\necho(\"<tr class=\\\"category\\\"><td colspan=\\\"2\\\">\");\r\necho(lRow[\"Category\"]);\r\necho(\"</tr>\");\r\n}\r\necho(\"<tr><td>\");\r\necho(edv.HTML.ICON({text : lRow.IsNull(\"Title\") || !lRow[\"Title\"] ? lRow[\"IdParam\"] : lRow[\"Title\"]}, varParam, edvClient));\r\n\r\necho(\"<td>\");\r\nif(String.Compare(varParam.Name, \".{Veldetec}.Synchro.Automate.Enabled\", true) == 0){\r\necho(edv.HTML.CheckBox({\r\n\t\t\t\t\t\tclassName : \"edvicon\"\r\n\t\t\t\t\t\t, classFalse : \"edvimgAlert\"\r\n\t\t\t\t\t\t, labelTrue : varParam.Value ? \"\" : \"démarrer ?\"\r\n\t\t\t\t\t\t, labelFalse : varParam.Value ? \"arréter ?\" : \"arrété !\"\r\n\t\t\t\t\t}\r\n\t\t\t\t\t, varParam, edvClient));\r\n} else {\r\necho(edv.HTML.INPUT({}, varParam, edvClient));\r\necho(lRow.IsNull(\"Unit\") || !lRow[\"Unit\"] ? \"\" : \"&nbsp;\" + lRow[\"Unit\"]);\r\n}\r\n\t\t\t\t\r\n\t\tif(lRow[\"IdParam\"] == \":DBBackup.Run.Run\"){\r\necho(\"<tr><td><span class=\\\"edvicon imgEDVTypeDateTime\\\">Dernière exécution globale</span>\");\r\n\r\necho(\"<td style=\\\"font-size:small\\\">\");\r\necho(edvar(\".{VELDETEC}.GLOBAL.BACKUP.LASTTIME\").Value.ToString());\r\n\r\necho(\"<tr><td><span class=\\\"edvicon imgEDVTypeDateTime\\\">Dernière exécution MySQL</span>\");\r\n\r\necho(\"<td style=\\\"font-size:small\\\">\");\r\necho(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.LASTTIME\").Value.ToString());\r\nvar varAutoBackupParams = edvar(\".{Applications}.MySQL.AutoBackup.Params\");\r\n\t\t\tif(varAutoBackupParams == null){\r\n\t\t\t\tedvClient.OpenVarsFile(edvar(\".{SYS}.PATH.APPLIS\").Value + \"\\\\MySQL.AutoBackup.edvars\", \"\");\r\n\t\t\t\tvarAutoBackupParams = edvar(\".{Applications}.MySQL.AutoBackup.Params\");\r\n\t\t\t\tif(varAutoBackupParams == null)\r\n\t\t\t\t\treturn(edvSender.Name + \" - Echec de chargement de .{Applications}.MySQL.AutoBackup\");\r\n\t\t\t\t\r\n\t\t\t\treturn(me.Where(arguments, edvSender, edvClient));\r\n\t\t\t}\r\n\t\t\tvar paramsOk = varAutoBackupParams.Value;\r\necho(\"<tr><td colspan=\\\"2\\\"><a target=\\\"_blank\\\" href=\\\"\");\r\necho(edvar(\".{SYS}.WEB.URL\").Value);\r\necho(\".{Applications}.MySQL.AutoBackup.edvAppli.edvvisual\\\"\");\r\n\r\necho(\" class=\\\"edvicon \");\r\necho(paramsOk ? \"imgEDVTypeTrue\" : \"edvimgAlert \");\r\necho(\"\\\">edv.MySQL.AutoBackup</a>\");\r\n}\r\n\t\t\r\n\t\tif(lRow[\"IdParam\"] == \"..Global.DataSource.DBPassword\"){\r\necho(\"<tr><td><span class=\\\"edvicon imgEDVTypeNum\\\">Nbre de serveurs</span><td>\");\r\necho(edvar(\".{VELDETEC}.SYSTEM.DB.SERVERS\").Value);\r\n\r\necho(\"<tr><td><span class=\\\"edvicon imgEDVTypeNum\\\">N° du serveur</span><td>\");\r\necho(edvar(\".{VELDETEC}.SYSTEM.DB.SERVERS.OFFSET\").Value);\r\n}\r\necho(\"</tr>\");\r\n}\r\n}\r\necho(\"\\r\\n<tr><td colspan=\\\"2\\\"><a class=\\\"edvicon imgEDVTypeButton\\\"\");\r\n\r\necho(\" onclick=\\\"$(this).css('color', 'green'); edv.Wait.Show(); edvSet('.{Veldetec}.Global.jso', undefined, 1); $(this).animate({'color': 'red'}); \");\r\n\r\necho(\"edvGetCode('\");\r\necho(thisId);\r\necho(\"'); edv.Wait.Hide();\\\">Regénération du composant global</a>\\r\\n</tbody></TABLE>\\r\\n<input type=\\\"hidden\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.SAVE.NOW\").Name);\r\necho(\"\\\" value=\\\"1\\\"/>\\r\\n<a class=\\\"edvicon edvimgSave\\\"\");\r\n\r\necho(\" onclick=\\\"$(this).css('color', 'green'); edv.Wait.Show(); edvSubmit(this); $(this).animate({'color': 'red'}); \");\r\n\r\necho(\"edvGetCode('\");\r\necho(thisId);\r\necho(\"'); edv.Wait.Hide();\\\">Enregistrer</a>\\r\\n</fieldset></form>\\r\\n\\r\\n\");\r\nvar varPupitre = edvSender[\"..Pupitre.edvAppli.Visual.HTML\"];\r\nif(varPupitre != null){\r\necho(varPupitre.Where(arguments, edvClient));\r\n}\r\n\r\nvalue = edvar(\".{VELDETEC}.SYSTEM.DB.VERSION.ERROR\").Value;\r\nif(value){\r\necho(\"<pre class=\\\"edvError\\\">Erreur de mise à jour de version : \\r\\n\\t\");\r\necho(value);\r\necho(\"</pre>\");\r\n}\r\necho(\"<div style=\\\"font-size: small; margin-top: 8px;\\\">\");\r\necho(edv.Veldetec.System.Poste.Key.Value);\r\necho(\" - \");\r\necho(edv.Veldetec.System.Poste.NomLong.Value);\r\necho(\"</div>\\r\\n<style>\\r\\n#edv-sys-data {\\r\\n\\tborder: none;\\r\\n\\tbackground-color: white;\\r\\n}\\r\\n#edv-sys-data .category > td {\\r\\n\\tfont-weight: bold;\\r\\n\\tfont-size: large;\\r\\n\\tpadding-top: 8px;\\r\\n}\\r\\n#edv-sys-data tbody tr {\\r\\n\\tmargin: 0px;\\r\\n}\\r\\n#edv-sys-data tbody {\\r\\n\\tbackground-color: transparent;\\r\\n}\\r\\n.edv-sys .edvimgSave {\\r\\n\\tfont-size: large;\\r\\n\\tmargin-left: 16px;\\r\\n\\tmargin-top: 14px;\\r\\n\\tcolor: blue;\\r\\n\\tdisplay: inline-block;\\r\\n\\tpadding: 5px 5px 5px 23px;\\r\\n\\tborder: 2px outset white;\\r\\n}\\r\\n</style>\\r\\n</div>\\r\\n\");";
		
		public const System.Double _edvjsc_time = (System.Double)1.8331867016655864E+21;
		
		public static System.Int32 _edvjsc_line = 36244;
		
		/// <summary>
		/// Only v.Parent is read here; v itself and edvClient play no further part in construction.
		/// </summary>
		public __VELDETEC__ADMIN_PARAMETRAGE_SYSTEM_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			EDV.EDVInterfaces.IVariable parentVariable;
			// The parent is kept both in the local parentVariable, for the check below, and in the
			// inherited me field.
			me = (EDV.EDVServer.Variable)(object)(parentVariable = v.Parent);
			// The comparison uses JScript loose equality; on a match the constructor returns early
			// and me.jscObject is left unchanged.
			if (Equality.JScriptEquals((object) parentVariable, (object) System.DBNull.Value))
			{
				return;
			}
			// Registers this instance on the parent variable, so the parent holds a reference to
			// its script object.
			me.jscObject = this;
		}
	}
}
