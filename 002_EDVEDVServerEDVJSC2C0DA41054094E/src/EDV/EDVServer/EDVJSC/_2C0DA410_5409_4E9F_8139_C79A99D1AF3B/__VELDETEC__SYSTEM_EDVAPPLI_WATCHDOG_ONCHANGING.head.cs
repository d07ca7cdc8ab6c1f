/*
 * Holds the text of a JScript watchdog handler and binds an instance to a server variable. The
 * static constructor fills the source and line fields once, before any instance is built. The
 * instance constructor stores the given Variable and, unless it equals DBNull under JScript rules,
 * points that variable's jscObject back at the new instance. The script acts only when the
 * watchdog flag is changing to true after load is done. Its last statement clears the watchdog
 * flag, and it still runs after an error caught by the try block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	#pragma warning disable 436 //pour supprimer l'avertissement sur les variables déjà définies
	using System;
	using EDV.EDVServer;
	using EDV.EDVServer.EDVJSC;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	[Serializable]public  partial class __VELDETEC__SYSTEM_EDVAPPLI_WATCHDOG_ONCHANGING:JSCVariable
	{
		/// <summary>
		/// Typed as Object but set only to the script string in the static constructor, so readers
		/// must cast it to use it as text.
		/// </summary>
		public static System.Object _edvjsc_source; 
		/// <summary>
		/// Being const, this value is fixed at compile time and copied into any code that reads it.
		/// </summary>
		public const  double _edvjsc_time=1.8331867016683675E+21; 
		/// <summary>
		/// Assigned once in the static constructor and not changed by the code shown here.
		/// </summary>
		public static int _edvjsc_line;
		static __VELDETEC__SYSTEM_EDVAPPLI_WATCHDOG_ONCHANGING()
		{
			 // The script works in steps. If LASTTIME's date is before today, it sets GLOBAL.JSO
			 // and an info message. If WATCHDOG.EMAIL is set, it reads EMAIL.LAST, treating null
			 // as 48 hours ago, and goes on only when that is over 2 hours old. Each log file
			 // written since then is copied to the web temp folder and attached. For every error
			 // banner, the script takes the line that follows it: a banner at 10 with newlines at
			 // 40 and 60 appends characters 41 to 60. EMAIL.LAST moves to the newest file date
			 // only after a send whose status is Ok or Sending.
			 _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.WATCHDOG\").Changing && edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.WATCHDOG\").Value\r\n"
				+ "&& edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.ONLOAD.DONE\").Value)\r\n"
				+ "try {\r\n"
				+ "\tvar varDateLast;\r\n"
				+ "\tvarDateLast = edvar(\".{VELDETEC}.GLOBAL.JSO.LASTTIME\");\r\n"
				+ "\r\n"
				+ "\t\r\n"
				+ "\tif(varDateLast.Value.Date < DateTime.Now.Date) {\r\n"
				+ "\t\t\r\n"
				+ "\t\tedvInfo = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.WATCHDOG.ONCHANGING\").Name + \" - 1er reset du jour\";\r\n"
				+ "\t\tedvar(\".{VELDETEC}.GLOBAL.JSO\").Value = true;\r\n"
				+ "\t}\r\n"
				+ "\r\n"
				+ "\tif(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.WATCHDOG.EMAIL\").Value){\r\n"
				+ "\t\tvarDateLast = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.WATCHDOG.EMAIL.LAST\");\r\n"
				+ "\r\n"
				+ "\t\tif(varDateLast.Value == null)\r\n"
				+ "\t\t\tvarDateLast.Value = DateTime.Now.AddHours(-48);\r\n"
				+ "\r\n"
				+ "\t\t\r\n"
				+ "\t\tif(varDateLast.Value < DateTime.Now.AddHours(-2)) {\r\n"
				+ "\t\t\tvar path = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.LOG.ROOTPATH\").Value;\r\n"
				+ "\t\t\tvar files = Directory.GetFiles(path, edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.APPLICATIONID\").Value + \"*.log\");\r\n"
				+ "\r\n"
				+ "\t\t\t\r\n"
				+ "\t\t\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.LOG.DESTINATION\").Script = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.LOG.DESTINATION\").Script;\r\n"
				+ "\r\n"
				+ "\t\t\tvar attach = new StringBuilder();\r\n"
				+ "\t\t\tvar msg = new StringBuilder(DateTime.Now.ToString() + \" - \" + \"logs ci-joints\\n\");\r\n"
				+ "\t\t\tvar fileDate;\r\n"
				+ "\t\t\tvar maxFileDate;\r\n"
				+ "\t\t\tvar filesCount = 0;\r\n"
				+ "\t\t\tfor(var file in files){\r\n"
				+ "\t\t\t\tfileDate = (new FileInfo(files[file])).LastWriteTime\r\n"
				+ "\t\t\t\tif(fileDate > DateTime(varDateLast.Value)){\r\n"
				+ "\t\t\t\t\tif(!maxFileDate || maxFileDate < fileDate)\r\n"
				+ "\t\t\t\t\t\tmaxFileDate = fileDate;\r\n"
				+ "\t\t\t\t\tfilesCount++;\r\n"
				+ "\t\t\t\t\tvar copy = edvar(\".{SYS}.WEB.ROOTPATH\").Value + \"\\\\temp\\\\\" + Path.GetFileName(files[file]);\r\n"
				+ "\t\t\t\t\tif(File.Exists(copy))\r\n"
				+ "\t\t\t\t\t\tFile.Delete(copy);\r\n"
				+ "\t\t\t\t\tFile.Copy(files[file], copy);\r\n"
				+ "\t\t\t\t\tattach.AppendLine(copy);\r\n"
				+ "\r\n"
				+ "\t\t\t\t\t\r\n"
				+ "\t\t\t\t\tvar text;\r\n"
				+ "\t\t\t\t\ttry {\r\n"
				+ "\t\t\t\t\t\ttext = File.ReadAllText(files[file]);\r\n"
				+ "\t\t\t\t\t}\r\n"
				+ "\t\t\t\t\tcatch(ex){\r\n"
				+ "\t\t\t\t\t\tbreak;\r\n"
				+ "\t\t\t\t\t}\r\n"
				+ "\t\t\t\t\tvar pos = 0;\r\n"
				+ "\t\t\t\t\tvar posLine = 0;\r\n"
				+ "\t\t\t\t\twhile(text && pos < text.Length - 1){\r\n"
				+ "\t\t\t\t\t\tpos = text.IndexOf(\"************ ERROR ************\", pos + 1);\r\n"
				+ "\t\t\t\t\t\tif(pos <= 0) break;\r\n"
				+ "\t\t\t\t\t\tpos = text.IndexOf(\"\\n\", pos + 24);\r\n"
				+ "\t\t\t\t\t\tif(pos == -1) break;\r\n"
				+ "\t\t\t\t\t\tif((posLine = text.IndexOf(\"\\n\", pos + 1)) < 0) posLine = text.Length - 1;\r\n"
				+ "\t\t\t\t\t\tmsg.AppendLine(text.Substring(pos + 1, posLine - pos));\r\n"
				+ "\t\t\t\t\t\tpos = posLine + 1;\r\n"
				+ "\t\t\t\t\t};\r\n"
				+ "\r\n"
				+ "\t\t\t\t}\r\n"
				+ "\t\t\t}\r\n"
				+ "\t\t\tfor(var r in edv.Veldetec.Synchro.Relations.edvar.Select(\"Local = '\" + edv.Veldetec.System.Poste.Key.Value + \"' AND ExportErrorCounter > 1\")){\r\n"
				+ "\t\t\t\tif(!filesCount) filesCount = true;\r\n"
				+ "\t\t\t\tmsg.AppendLine(r[\"ExportErrorCounter\"] + \" erreurs d'exportation vers \" + r[\"Distant\"] + \" : \" + r[\"LastError\"]);\r\n"
				+ "\t\t\t}\r\n"
				+ "\t\t\tfor(var r in edv.Veldetec.Synchro.Relations.edvar.Select(\"Local = '\" + edv.Veldetec.System.Poste.Key.Value + \"' AND ImportErrorCounter > 1\")){\r\n"
				+ "\t\t\t\tif(!filesCount) filesCount = true;\r\n"
				+ "\t\t\t\tmsg.AppendLine(r[\"ImportErrorCounter\"] + \" erreurs d'importation depuis \" + r[\"Distant\"] + \" : \" + r[\"LastError\"]);\r\n"
				+ "\t\t\t}\r\n"
				+ "\t\t\tif(filesCount){\r\n"
				+ "\t\t\t\tvar children = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.EMAIL\").GetChildren();\r\n"
				+ "\t\t\t\tchildren[\"To\"].Value = \"admin@mail.example\";\r\n"
				+ "\t\t\t\tchildren[\"Attachments\"].Value = attach.ToString();\r\n"
				+ "\t\t\t\tchildren[\"Message\"].Value = msg.ToString();\r\n"
				+ "\t\t\t\tchildren[\"IsHTML\"].Value = false;\r\n"
				+ "\t\t\t\tchildren[\"Subject\"].Value = \"Veldetec - Site \" + edv.Veldetec.System.Poste.Key.Value + \" - \" + edvar(\".{SYS}.HOST\").Value;\r\n"
				+ "\t\t\t\tchildren[\"Send\"].Value = true;\r\n"
				+ "\t\t\t\tedvServer.WaitUntil(\"!..EMail.Send\", 60000, edvClient, edvSender);\r\n"
				+ "\t\t\t\tchildren[\"Attachments\"].Value = \"\";\r\n"
				+ "\t\t\t\tif(maxFileDate\r\n"
				+ "\t\t\t\t&& (children[\"Status\"].Value == \"Ok\"\r\n"
				+ "\t\t\t\t|| children[\"Status\"].Value == \"Sending\")\r\n"
				+ "\t\t\t\t){\r\n"
				+ "\t\t\t\t\tvarDateLast.Value = maxFileDate;\r\n"
				+ "\t\t\t\t\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.SAVE\").Value = true;\r\n"
				+ "\t\t\t\t}\r\n"
				+ "\t\t\t\telse\r\n"
				+ "\t\t\t\t\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.LOG\").Value = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.WATCHDOG.ONCHANGING\").Name + \" - EMail.Status = \" + children[\"Status\"].Value;\r\n"
				+ "\t\t\t}\r\n"
				+ "\t\t}\r\n"
				+ "\t}\r\n"
				+ "}\r\n"
				+ "catch(err){\r\n"
				+ "\tedvError = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.WATCHDOG.ONCHANGING\").Name + \" - \" + err;\r\n"
				+ "}\r\n"
				+ "edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.WATCHDOG\").Value = false;\r\n" + "";
			 // Set after the source so both static fields are filled before any instance is
			 // constructed.
			 _edvjsc_line = 31490; 
		}
		public __VELDETEC__SYSTEM_EDVAPPLI_WATCHDOG_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			// Stored before the DBNull test, so me keeps the argument even when the back-link is
			// skipped.
			me = v;
			// Uses JScript loose equality, so a DBNull variable leaves the instance unattached
			// instead of failing on the jscObject assignment.
			if (Equality.JScriptEquals(me, DBNull.Value)) return;
			// This back-link lets code that holds the Variable reach this compiled instance.
			me.jscObject = this;
		}
	}
} 
