/*
 * Stores the JScript source of a server-side script as a string and links each instance of the
 * class to a variable's parent. The static constructor fills the source and line fields once,
 * before the type is first used. Each instance constructor takes the parent of the passed variable
 * as me. Unless that parent compares equal to DBNull under JScript rules, it then sets the
 * parent's jscObject to the new instance.
 */
using System;
using System.Web;
using System.Data;
using System.Runtime.CompilerServices;
using System.Net.Mail;
using System.Web.Security;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV;
using EDV.EDVInterfaces;
using EDV.EDVServer;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[Serializable]
	public partial class __VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_SECTIONS__WHERE : JSCVariable
	{

		public static object _edvjsc_source;

		public  const double _edvjsc_time = 1.8331867016655864e+21;

		public static int _edvjsc_line;

		static __VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_SECTIONS__WHERE()
		{
			// The script reads its options from arguments, which defaults to ordering by Key when
			// arguments is missing. An orderByKey that parses as true gives "Key", false gives no
			// base, and any other truthy value is used as the order text as it is; SortIndex is
			// always last in the ordering. It selects rows of the INIFILE.DATA variable whose
			// Section is '.', narrows them by domain unless at the root, and keeps only enabled
			// rows unless disabled is set. At the root each Domain is emitted once, as an li
			// entry, inside a ul wrapper that innerOnly suppresses.
			_edvjsc_source = "var orderBy, orderByBase;\r\nif(!arguments)\r\n\targuments = { orderByKey : true };\r\nif(arguments && arguments.orderByKey){\r\n\tif(edvTools.TryParse(arguments.orderByKey, EDVType.Boolean)){\r\n\t\tif(edvTools.Parse(arguments.orderByKey, EDVType.Boolean))\r\n\t\t\torderByBase = \"Key\";\r\n\t\telse\r\n\t\t\torderByBase = \"\";\r\n\t}\r\n\telse if(arguments.orderByKey)\r\n\t\torderByBase = arguments.orderByKey;\r\n\telse\r\n\t\torderByBase = \"\";\r\n\torderBy = orderByBase;\r\n}\r\nif(orderBy)\r\n\torderBy += \", SortIndex\";\r\nelse \r\n\torderBy = \"SortIndex\";\r\nvar disabled = arguments && edvTools.Parse(arguments.disabled, EDVType.Boolean);\r\nif(!arguments.domain )\r\n\targuments.domain = \".\";\r\nif(!arguments.innerOnly) {\r\n\tvar id = edvTools.VarGUID(edvSender);\r\necho(\"<ul id=\\\"\");\r\necho(id);\r\necho(\"\\\" class=\\\"edvIniFile\");\r\necho(arguments.domain == \".\" ? \" edvExpanderRoot\" : \"\");\r\necho(\"\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE.HTML.SECTIONS\").Name);\r\necho(\"&edvArgs.innerOnly=1\\\">\");\r\n}\r\n\r\n\r\nif(!arguments.section)\r\n\targuments.section = arguments.domain;\r\nvar isRoot = arguments.domain == \".\";\r\n\r\nvar sql = \"Section = '.'\"\r\n\t+ (isRoot ? \"\" : \" AND Domain = '\" + arguments.domain + \"'\")\r\n\t+ (arguments.section == arguments.domain ? \" AND Key <> '\" + arguments.section + \"'\" : \"\")\r\n\t+ (disabled ? \"\" : \" AND Enabled\")\r\n\t\r\n;\r\n\r\nvar domains = {};\r\nfor(var lRow in edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE.DATA\").Select(sql, orderBy)){\r\n\tif(isRoot){\r\n\t\tif(domains[lRow[\"Domain\"]])\r\n\t\t\tcontinue;\r\n\t\tdomains[lRow[\"Domain\"]] = true;\r\n\t}\r\n\tvar text = isRoot ? lRow[\"Domain\"] : lRow.IsNull(\"Title\") || !lRow[\"Title\"] ? lRow[\"Key\"] : lRow[\"Title\"];\r\necho(\"<li\");\r\necho(isRoot ? \" domain=\\\"\" + escape(lRow[\"Domain\"]) + \"\\\"\" : \"\");\r\n\r\necho(\" section=\\\"\");\r\necho(escape(lRow[\"Key\"]));\r\necho(\"\\\"\");\r\n\r\necho(\" class=\\\"\");\r\necho(lRow[\"Enabled\"] ? \"\" : \" disabled\");\r\necho(\"\\\">\");\r\n\r\necho(\"<span class=\\\"edvExpander\\\"><span class=\\\"edvicon imgEDVType\");\r\necho(lRow[\"DataType\"]);\r\necho(\"\\\"></span>\");\r\n\r\necho(edvTools.EscapeHtml(text));\r\necho(\"</span>\");\r\nif(!lRow.IsNull(\"Comments\") && lRow[\"Comments\"]){\r\necho(\"<pre>\");\r\necho(lRow[\"Comments\"]);\r\necho(\"</pre>\");\r\n}\r\n\t\tif(!lRow.IsNull(\"Description\") && lRow[\"Description\"]){\r\necho(\"<pre>\");\r\necho(lRow[\"Description\"]);\r\necho(\"</pre>\");\r\n}\r\necho(\"</li>\");\r\n}\r\n\r\nif(!arguments.innerOnly) {\r\necho(\"</ul>\");\r\n}\r\nif(arguments.domain != \".\"){\r\necho(edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE.HTML.LIST\").Where(arguments, edvClient));\r\n}\r\necho(\"\\r\\n<script>\\r\\n$(document.body).ready(function(){ edv.IniFile($(\\\"#\");\r\necho(id);\r\necho(\"\\\")); });\\r\\n</script>\");";
			_edvjsc_line = 36901;
		}

		private void hic()
		{
		}

		public __VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_SECTIONS__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			this.hic();
			EDV.EDVInterfaces.IVariable variable;
			// Takes the parent of v, not v itself, as me; the interface-typed local holds the same
			// reference for the DBNull check below.
			this.me = (EDV.EDVServer.Variable)(variable = v.Parent);
			// JScript equality is used, so the comparison follows JScript rules rather than a
			// plain C# reference check.
			if (Microsoft.JScript.Equality.JScriptEquals((object)variable, (object)System.DBNull.Value))
			{
				return;
			}
			// Reached only when the parent is not DBNull-equal; it links the parent back to this
			// instance, so each refers to the other.
			this.me.jscObject = this;
		}
	}
}
