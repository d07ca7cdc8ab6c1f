/*
 * Runs a script on the REPOSITION variable: while it is changing, each variable matched by its
 * Domain plus "?.Top" is shifted by -200. The static constructor stores the script text and a line
 * number. The instance constructor links a variable to this object before ValueFromScript runs.
 */
using System;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[Serializable]
	public class __VELDETEC__GLOBAL_VISUAL_WIN_GROUPBOXBACKUP_CTRL1_REPOSITION_ONCHANGING : JSCVariable
	{
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016680875e+21;
		public static int _edvjsc_line;

		static __VELDETEC__GLOBAL_VISUAL_WIN_GROUPBOXBACKUP_CTRL1_REPOSITION_ONCHANGING()
		{
			_edvjsc_source = "if(edvar(\".{VELDETEC}.GLOBAL.VISUAL.WIN.GROUPBOXBACKUP_CTRL1.REPOSITION\").Changing)\r\n{\r\n\tvar lPath = edvar(\".{VELDETEC}.GLOBAL.VISUAL.WIN.GROUPBOXBACKUP_CTRL1.REPOSITION\").Domain + \"?.\";\r\n\r\n\tvar lOffset = 628;\r\n\r\n\tvar lOffset = -200;\r\n\tfor(var lVar in edvClient.GetVariables(lPath + \"Top\").Values)\r\n\t\tlVar.Value += lOffset;\r\n\r\n}\r\n";
			_edvjsc_line = 55362;
		}

		public __VELDETEC__GLOBAL_VISUAL_WIN_GROUPBOXBACKUP_CTRL1_REPOSITION_ONCHANGING(Variable v, Client edvClient)
		{
			me = v;
			// A null variable leaves nothing linked; otherwise the variable's jscObject refers
			// back here.
			if (v == null)
				return;
			me.jscObject = this;
		}

		public override object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
			if(edvar(".{VELDETEC}.GLOBAL.VISUAL.WIN.GROUPBOXBACKUP_CTRL1.REPOSITION", edvClient, edvJSData).Changing)
			{
				var lPath = edvar(".{VELDETEC}.GLOBAL.VISUAL.WIN.GROUPBOXBACKUP_CTRL1.REPOSITION", edvClient, edvJSData).Domain + "?.";

				var lOffset = -200d;
				// A Top of 300 becomes 100; DoOp applies JScript addition, so a string value would
				// be concatenated instead.
				foreach(var lVar in edvClient.GetVariables(lPath + "Top").Values)
					lVar.Value = Microsoft.JScript.Plus.DoOp(lVar.Value, lOffset);

			}
			// Null is returned whether or not anything changed.
			return null;
		}

		private static IVariable edvar(string varName, Client edvClient, EDVJSData edvJSData)
		{
			// The lookup goes through edvServer with the client and script data.
			return edvServer.edvar(varName, edvClient, edvJSData);
		}
	}
}
