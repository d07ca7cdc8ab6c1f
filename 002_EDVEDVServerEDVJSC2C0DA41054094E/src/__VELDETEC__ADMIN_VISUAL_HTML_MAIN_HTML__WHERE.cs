/*
 * Defines a script-backed variable whose stored JScript source writes out a whole HTML page, and
 * whose constructor attaches the instance to the parent of the given variable. The script builds a
 * head whose root domain, CSS, HEAD block and title come from the call arguments, the sender's
 * relatives or defaults under {WEB}. It then writes a body that either embeds one inner variable's
 * Where output or lays out a header, main content and footer.
 */
using System;
using System.Data;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[Serializable]
	public partial class __VELDETEC__ADMIN_VISUAL_HTML_MAIN_HTML__WHERE : JSCVariable {
	/// <summary>
	/// edvRoot comes from the domain of the Main.Inner argument. Failing that, it cuts the
	/// 21-character VISUAL.HTML.MAIN.HTML suffix from the sender name, so APP.VISUAL.HTML.MAIN.HTML
	/// gives APP. Otherwise it uses edvAppli's domain or the sender's domain. In the full layout,
	/// content comes from a linked code variable named HTML, else the grandparent of a .MAIN.HTML
	/// sender, else the sender itself. When the sender is {WEB}.Main, the script writes an error
	/// div instead of rendering it from itself.
	/// </summary>
	public static object _edvjsc_source = "var subVar;\r\nedvClient.Activate();\r\nif(!edv.Veldetec || !edv.Veldetec.Data || !edv.Veldetec.Data.Source)\r\n\tedvar(\".{VELDETEC}.GLOBAL.JSO\").Value = true;\r\necho(\"<!DOCTYPE html>\\r\\n<html xmlns=\\\"http://www.w3.org/1999/xhtml\\\" xml:lang=\\\"fr\\\" lang=\\\"fr\\\">\\r\\n<head>\");\r\n\r\necho(\"<meta http-equiv=\\\"X-UA-Compatible\\\" content=\\\"IE=edge,chrome=1\\\"/>\");\r\n\r\n\r\nvar edvRoot;\r\nif(arguments && arguments.Main && arguments.Main.Inner)\r\n\tedvRoot = edvTools.Domain(arguments.Main.Inner);\r\nelse if(edvSender.NameUpper.EndsWith(\"VISUAL.HTML.MAIN.HTML\"))\r\n\tedvRoot = edvSender.Name.Substring(0, edvSender.Name.Length - \"VISUAL.HTML.MAIN.HTML\".length);\r\nelse {\r\n\tsubVar = edvSender[\"..edvAppli\"];\r\n\tif(subVar != null)\r\n\t\tedvRoot = subVar.Domain;\r\n\telse\r\n\t\tedvRoot = edvTools.Domain(edvSender.Domain);\r\n}\r\necho(\"\\r\\n<meta name=\\\"generator\\\" content=\\\"EDV\\\"/>\\r\\n<meta http-equiv=\\\"Content-Type\\\" content=\\\"text/html;charset=utf-8\\\"/>\\r\\n<meta name=\\\"edvRoot\\\" content=\\\"\");\r\necho(edvRoot);\r\necho(\"\\\"/>\\r\\n\");\r\nsubVar = edvSender[\"..CSS\"];\r\n\tif(subVar == null) edvechocode(edv[\"{WEB}\"].CSS); else edvechocode(subVar);\r\n\tsubVar = edvSender[\"..HEAD\"];\r\n\tif(subVar == null) edvechocode(edv[\"{WEB}\"].HEAD); else edvechocode(subVar);\r\necho(\"<title>\");\r\nvar lTitle;\r\n\t\tsubVar = me[\"..Title\"];\r\n\t\tif(subVar == null)\r\n\t\t\tsubVar = me[\"..edvAppli.Title\"];\r\n\t\tif(subVar == null){\r\necho(\"JaldeVel\");\r\n} else {\r\n\t\t\tlTitle = subVar.Value;\r\necho(lTitle);\r\n}\r\necho(\"</title>\\r\\n</head>\\r\\n<body class=\\\"edv\\\">\");\r\nif(arguments && arguments.Main && arguments.Main.Inner){\r\necho(\"<div id=\\\"MainInner\\\">\");\r\n\r\necho(edvSender[arguments.Main.Inner].Where(arguments, edvClient));\r\n\r\necho(\"</div>\");\r\n}\r\nelse if(arguments && arguments.inner){\r\necho(\"<div id=\\\"MainInner\\\">\");\r\n\r\necho(edvar(\".{VELDETEC}.ADMIN.VISUAL.HTML\").Where(arguments, edvClient));\r\n\r\necho(\"</div>\");\r\n}\r\nelse {\r\necho(\"<div id=\\\"MainHeader\\\">\");\r\n\r\necho(\"<div id=\\\"MainTitle\\\">\");\r\nif(lTitle == null){\r\necho(\"<a href=\\\"mailto:\");\r\necho(edv[\"{Sys}\"].Admin.User.EMail);\r\necho(\"\\\"><img src=\\\"Images/EDV.png\\\" border=\\\"0\\\" width=\\\"16\\\"/></a>&nbsp;<b>EDV</b><small>ariables</small>&nbsp;<a href=\\\"mailto:\");\r\necho(edv[\"{Sys}\"].Admin.User.EMail);\r\necho(\"\\\"><img src=\\\"Images/EDVInv.png\\\" border=\\\"0\\\" height=\\\"16\\\"/></a>\");\r\n} else {\r\necho(\"<a href=\\\"\");\r\necho(edvTools.Domain(edvTools.Domain(edvTools.Domain(edvSender.Name))));\r\necho(false ? \"edvsess\" : \"edvmaster\");\r\n\r\necho(\"?\");\r\necho(edvTools.Domain(edvTools.Domain(edvTools.Domain(edvTools.Domain(edvSender.Name)))));\r\necho(\"Inner.@=Accueil\\\">\");\r\necho(lTitle);\r\necho(\"</a>\");\r\n}\r\necho(\"</div>\");\r\n\r\necho(\"</div>\");\r\n\r\necho(\"<div id=\\\"MainInner\\\">\");\r\n\r\n\t\tsubVar = edvClient.GetVarLinked(edvSender[\"...\"]); \r\n\t\tif(subVar != null && subVar.ValueType == EDVType.Code && subVar.ShortName==\"HTML\") edvechocode(subVar); \r\n\t\t\r\n\t\telse if (edvSender.NameUpper.EndsWith(\".MAIN.HTML\"))\r\n\t\t\tedvechocode(edvSender.Parent.Parent);\r\n\t\telse if (edvSender != edv[\"{WEB}\"].Main) \r\n\t\t\tedvechocode(edvSender);\r\n\t\telse {\r\necho(\"<div class=\\\"edvError\\\">Appel récursif de .{WEB}.Main</div>\");\r\n}\r\necho(\"</div>\");\r\n\r\necho(\"<div id=\\\"MainFooter\\\" align=\\\"right\\\">\");\r\n\r\necho(\"<br><br>\");\r\n\r\necho(\"<i><small>designed with <a href=\\\"http://framework.example\\\" target=\\\"_blank\\\">JaldeVel</a></small></i>\");\r\n\r\necho(\"</div>\");\r\n}\r\necho(\"</body></html>\");";
	public const double _edvjsc_time = 1.8331867016676959e+21;
	public static int _edvjsc_line = 11804;
	
	private void Build() {}

	public __VELDETEC__ADMIN_VISUAL_HTML_MAIN_HTML__WHERE(Variable v, Client edvClient) {
		Build();
		IVariable vtmp;
		// The script's me is the parent of v, not v, so lookups such as me["..Title"] resolve
		// around that parent; vtmp keeps the raw value for the test below.
		me = (Variable)(object)(vtmp = v.Parent);
		// This uses JScript loose equality against DBNull. When it matches, the constructor
		// returns before linking, so me is set but jscObject is never assigned.
		if(Equality.JScriptEquals(vtmp, System.DBNull.Value)) return;
		// Stores this instance in the parent variable's jscObject, completing the link only when
		// the parent passed the DBNull test.
		me.jscObject = this;
		return;
	}
	

	}
}
