/*
 * Normalizes a root path while it changes. When the named variable is changing and the sender
 * holds a truthy value, one trailing backslash is stripped, the folder is created if it is
 * missing, and the variable is set back with a backslash appended. The script text is kept as a
 * string beside its compiled form in ValueFromScript.
 */
using System;
using System.IO;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[Serializable]
	public class __VELDETEC__SYNCHRO_PATH_ROOTPATH_ONCHECKING : JSCVariable
	{
		public static object _edvjsc_source = 
		"if(edvar(\".{VELDETEC}.SYNCHRO.PATH.ROOTPATH\").Changing && edvSender.Value) {\r\n" + 
		"	var path = edvSender.Value;\r\n" + 
		"	if(path.EndsWith(\"\\\\\"))\r\n" + 
		"		path = path.Substring(0, path.Length - 1);\r\n" + 
		"	if(!Directory.Exists(path))\r\n" + 
		"		Directory.CreateDirectory(path);\r\n" + 
		"	edvar(\".{VELDETEC}.SYNCHRO.PATH.ROOTPATH\").Value = path + \"\\\\\";\r\n" + 
		"}\r\n";
		public const double _edvjsc_time = 1.833186701668236e+21;
		public static int _edvjsc_line = 52019;


		public __VELDETEC__SYNCHRO_PATH_ROOTPATH_ONCHECKING(Variable v, Client edvClient)
		{
			// A null variable leaves this instance unattached; otherwise the variable is linked
			// back to it through jscObject.
			if ((me = v) == null)
				return;
			me.jscObject = this;
		}

		private static IVariable edvar(string varName, Client edvClient, EDVJSData edvJSData)
		{
			return edvServer.edvar(varName, edvClient, edvJSData);
		}

		public override object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
			string path = null;
			// Both tests use JScript truthiness, so a null, empty or zero sender value skips the
			// block.
			if (Microsoft.JScript.Convert.ToBoolean(edvar(".{VELDETEC}.SYNCHRO.PATH.ROOTPATH", edvClient, edvJSData).Changing, true) && Microsoft.JScript.Convert.ToBoolean(edvSender.Value, true)) {
				path = Microsoft.JScript.Convert.ToString(edvSender.Value, true);
				// Only one trailing backslash is removed; for example, C:\Data\ becomes C:\Data.
				if (path.EndsWith("\\"))
					path = path.Substring(0, path.Length - 1);
				if (!Directory.Exists(path))
					Directory.CreateDirectory(path);
				// Writing back appends one backslash, so C:\Data is stored as C:\Data\.
				edvar(".{VELDETEC}.SYNCHRO.PATH.ROOTPATH", edvClient, edvJSData).Value = path + "\\";
			}
			return null;
		}
	}
}
