/*
 * Vetoes a change to the FTP RUN variable: while RUN is changing and the FTP USER value is false
 * under JScript rules, RUN is forced back to false.
 */
using System;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[System.Serializable]
	public class __VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_FTP_RUN_ONCHECKING : JSCVariable
	{
		/// <summary>
		/// Script text that ValueFromScript carries out as compiled C#.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.RUN\").Changing) {\r\n\tif(!edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.USER\").Value)\r\n\t\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.RUN\").Value = false;\r\n}\r\n";
		public const double _edvjsc_time = 1833186701668339000000.00000;
		public static int _edvjsc_line = 33071;

		public __VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_FTP_RUN_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			// A null variable ends construction early, so nothing gets linked to this object.
			if ((me = v) == null) return;
			me.jscObject = this;
		}
		
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Looks up each variable by name for this client and script data.
			Func<string, EDV.EDVInterfaces.IVariable> edvar = varName => EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);

			// Only runs while RUN is changing, so a plain read of RUN does nothing here.
			if (Microsoft.JScript.Convert.ToBoolean((object)((dynamic)edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.RUN")).Changing, true)) {
				if (!Microsoft.JScript.Convert.ToBoolean((object)((dynamic)edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.USER")).Value, true))
					((dynamic)edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.RUN")).Value = false;
			}

			// Always returns null; the effect comes from the assignment above.
			return null;
		}
	}
	
}
