/*
 * Holds a JScript import routine as source text, plus a constructor that links this instance to
 * the parent of a given variable. The script walks the arguments.dests entries whose Media is
 * "Dir" and MediaEnabled is set. For each entry it looks in up to three source directories and
 * moves every data file that has a matching ".jso.ok" marker into rootPath. It records
 * LastReceive, LastError and ImportErrorCounter on the entry and can forward received files to
 * other followTo targets. It returns an error text, which is empty when no error set it.
 */
using System;
using EDV.EDVServer;
using System.IO;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[System.Serializable]
	public partial class __VELDETEC__SYNCHRO_IMPORT_RECEIVE_DIR__WHERE : JSCVariable
	{
		/// <summary>
		/// Sources tried per entry: rootPath\From &lt;Distant&gt;, then, only when Path is set,
		/// &lt;Path&gt;\&lt;Distant&gt;\Export\To &lt;Local&gt; and
		/// &lt;Path&gt;\&lt;Local&gt;\Import\From &lt;Distant&gt;. The data name is the marker name
		/// minus three characters, so a.jso.ok gives a.jso, and a marker without its data file is
		/// deleted. localFile is rootPath plus the bare name, so rootPath must end with a
		/// separator. The data file moves before its marker, so the marker appears only once the
		/// data is present. Forwarding trims that separator and takes the parent, so
		/// C:\Sync\Import\ gives C:\Sync\Export\To &lt;Distant&gt;\a.jso, overwriting any existing
		/// copy.
		/// </summary>
		public static object _edvjsc_source = "if(!arguments) return(\"(arguments manquants)\");\r\nvar rootPath = arguments.rootPath\r\n"
			+ ", dests = arguments.dests\r\n"
			+ ", followTo = arguments.followTo;\r\n"
			+ "\r\n"
			+ "if(dests.Length == 0)\r\n"
			+ "	return(\"\");\r\n"
			+ "var errors = \"\";\r\n"
			+ "var srcPath, localFile;\r\n"
			+ "var files;\r\n"
			+ "for(var dest in dests.GetEnumerator())\r\n"
			+ "if(dest[\"Media\"] == \"Dir\"\r\n"
			+ "&& dest[\"MediaEnabled\"]) {\r\n"
			+ "	try {\r\n"
			+ "		for(var nSrc : int = 0; nSrc < 3; nSrc++){\r\n"
			+ "			files = false;\r\n"
			+ "			var dirExists = undefined;\r\n"
			+ "			\r\n"
			+ "			switch(nSrc){\r\n"
			+ "			case 0:\r\n"
			+ "				srcPath = Path.Combine(rootPath, \"From \" + dest[\"Distant\"]);\r\n"
			+ "				break\r\n"
			+ "			case 1:\r\n"
			+ "				if(dest.IsNull(\"Path\") || !dest[\"Path\"])\r\n"
			+ "					continue;\r\n"
			+ "				srcPath = Path.Combine(dest[\"Path\"], dest[\"Distant\"] + \"\\\\Export\\\\To \" + dest[\"Local\"]);\r\n"
			+ "				break;\r\n"
			+ "			case 2:\r\n"
			+ "				if(dest.IsNull(\"Path\") || !dest[\"Path\"])\r\n"
			+ "					continue;\r\n"
			+ "				srcPath = Path.Combine(dest[\"Path\"], dest[\"Local\"] + \"\\\\Import\\\\From \" + dest[\"Distant\"]);\r\n"
			+ "				break;\r\n"
			+ "			default:\r\n"
			+ "				break;\r\n"
			+ "			}\r\n"
			+ "			dirExists = Directory.Exists(srcPath);\r\n"
			+ "			if(dirExists){\r\n"
			+ "				files = Directory.GetFiles(srcPath, \"*.jso.ok\");\r\n"
			+ "				\r\n"
			+ "			}\r\n"
			+ "			\r\n"
			+ "			\r\n"
			+ "			if(files){\r\n"
			+ "				dest[\"ImportErrorCounter\"] = 0;\r\n"
			+ "				\r\n"
			+ "				for(var i : int = 0; i < files.Length; i++) {\r\n"
			+ "				\r\n"
			+ "					var file = files[i].Substring(0, files[i].Length - 3);\r\n"
			+ "					if(!File.Exists(file)){\r\n"
			+ "						File.Delete(file + \".ok\");\r\n"
			+ "						continue;\r\n"
			+ "					}\r\n"
			+ "					\r\n"
			+ "					localFile = rootPath + Path.GetFileName(file);\r\n"
			+ "					if(File.Exists(localFile + \".ok\"))\r\n"
			+ "						File.Delete(localFile + \".ok\");\r\n"
			+ "					localFile = rootPath + Path.GetFileName(file);\r\n"
			+ "					if(File.Exists(localFile))\r\n"
			+ "						File.Delete(localFile);\r\n"
			+ "					if(i == files.Length - 1)\r\n"
			+ "						edvServer.Wait(200);\r\n"
			+ "					File.Move(file, localFile);\r\n"
			+ "					File.Move(file + \".ok\", localFile + \".ok\");\r\n"
			+ "					\r\n"
			+ "					dest[\"LastReceive\"] = DateTime.Now.TimeOfDay.ToString() + \" - \" + file;\r\n"
			+ "					\r\n"
			+ "					\r\n"
			+ "					if(dest[\"Follow\"]){\r\n"
			+ "						for(var destFollow in followTo.GetEnumerator())\r\n"
			+ "							if(destFollow[\"Distant\"] != dest[\"Distant\"]){\r\n"
			+ "								File.Copy(localFile, Path.GetDirectoryName(rootPath.Substring(0, rootPath.Length - 1)) + \"\\\\Export\\\\To \" + destFollow[\"Distant\"] + \"\\\\\" + Path.GetFileName(localFile), true);\r\n"
			+ "								File.Copy(localFile + \".ok\", Path.GetDirectoryName(rootPath.Substring(0, rootPath.Length - 1)) + \"\\\\Export\\\\To \" + destFollow[\"Distant\"] + \"\\\\\" + Path.GetFileName(localFile) + \".ok\", true);\r\n"
			+ "							}\r\n"
			+ "					}\r\n"
			+ "				}\r\n"
			+ "			}\r\n"
			+ "			else if(files === false)\r\n"
			+ "				dest[\"LastError\"] = DateTime.Now.ToString() + \" : répertoire inexistant : \" + srcPath\r\n"
			+ "					+ \", dirExists = \" + (dirExists === undefined ? \"undefined\" : dirExists);\r\n"
			+ "				dest[\"ImportErrorCounter\"]++;\r\n"
			+ "		}\r\n"
			+ "	}\r\n"
			+ "	catch(err){\r\n"
			+ "		dest[\"LastError\"] = DateTime.Now.ToString() + \" : \" + err;\r\n"
			+ "		if(dest[\"ImportErrorCounter\"] == 0)\r\n"
			+ "			edvServer.Error = errors = \"Synchro.Import.Receive.Dir\\tmove \" + (files ? files[i] : \"no files\") + \"\\r\\nto \" + rootPath + \"\\r\\nErreur : \" + err;\r\n"
			+ "		dest[\"ImportErrorCounter\"]++;\r\n"
			+ "	}\r\n"
			+ "}\r\n"
			+ "return(errors);";
		public const double _edvjsc_time = 1.833186701668106E+21;
		/// <summary>
		/// Expression lancée à la ligne 53185
		/// </summary>
		public static int _edvjsc_line = 53185;
		
		
		/// <summary>
		/// Has an empty body, and the constructor calls it before any other step.
		/// </summary>
		private void Init()
		{
		}
		
		/// <summary>
		/// Default constructor
		/// </summary>
		/// <param name="v">The links variable</param>
		/// <param name="edvClient">The client to run the code</param>
		public __VELDETEC__SYNCHRO_IMPORT_RECEIVE_DIR__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			Init();
			EDV.EDVInterfaces.IVariable parentVariable;
			// The parent of v is stored, and if it compares equal to DBNull under JScript
			// equality, the constructor returns here and the instance stays unlinked.
			me = (EDV.EDVServer.Variable)(parentVariable = v.Parent); if(Microsoft.JScript.Equality.JScriptEquals(parentVariable,System.DBNull.Value)) return;
			// Points the stored parent's jscObject back at this instance, so the variable and this
			// script object refer to each other.
			me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
		}
	}
}
