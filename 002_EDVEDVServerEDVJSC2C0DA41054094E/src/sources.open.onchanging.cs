/*
 * When the OPEN variable under the CODEBARRES sources is changing, this script variable rebuilds
 * the SOURCES variable's value as a DataTable made from the text that the SQLSELECT variable's
 * Where call returns. The constructor links the instance to its Variable. ValueFromScript then
 * does the same steps as the script text kept in _edvjsc_source, using local lookup helpers bound
 * to the calling client and script data.
 */
using System;
using System.Data;
using EDV;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[Serializable]
	public class __VELDETEC__ADMIN_CODEBARRES_SOURCES_OPEN_ONCHANGING : JSCVariable
	{
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.CODEBARRES.SOURCES.OPEN\").Changing){\r\n\tedvar(\".{VELDETEC}.ADMIN.CODEBARRES.SOURCES\").Value = edvTools.DataTableFromString(edvar(\".{VELDETEC}.ADMIN.CODEBARRES.SOURCES.SQLSELECT\").Where());\r\n}\r\n";

		public const double _edvjsc_time = 1.8331867016653874E+21;
		public static int _edvjsc_line = 45539;

		/// <summary>
		/// Stores v in me and, only when it is non-null, points that variable's jscObject back at
		/// this instance; a null v returns at once with nothing linked.
		/// </summary>
		public __VELDETEC__ADMIN_CODEBARRES_SOURCES_OPEN_ONCHANGING(Variable v, Client edvClient)
		{
			if ((me = v) == null) return;
			me.jscObject = this;
		}

		public override object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
			Func<string, string, object> edvcodelinked = (pvarlink, psubvar) =>
				edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);

			// A given sender resolves the name through its own indexer; a null sender, as in every
			// call below, resolves it through the server with the current client and script data.
			Func<string, Variable, IVariable> edvar = (varName, sender) =>
			{
				if (sender != null) return sender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			};

			Func<string, IVariable> edvarlinked = varLinkName =>
				edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);

			Func<string, object> edvarvalue = varName =>
				edvServer.edvar(varName, edvClient, edvJSData).Value;

			Func<string, object> edvarvalueserialized = varName =>
			{
				object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return DBNull.Value;
				return value;
			};

			Func<string, Variable, string> edvarname = (varName, sender) =>
			{
				if (sender != null) return sender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			};

			Func<object, string, IVariable> edvnew = (source, newName) =>
			{
				if (newName == null) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			};

			Func<object, object, object> edvcode = (pvar, args) =>
				edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDVJSData(args));

			Action<int, object, object> edvDebugPause = (line, localValues, thisObject) =>
			{
				string toEval;
				while ((toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == null || thisObject == DBNull.Value ? this : thisObject)) != null)
					try { localValues = Microsoft.JScript.Eval.JScriptEvaluate(toEval, ((Microsoft.JScript.INeedEngine)this).GetEngine()); }
					catch (Exception msg) { localValues = "Error : " + msg; }
			};

			dynamic open = edvar(".{VELDETEC}.ADMIN.CODEBARRES.SOURCES.OPEN", null);
			if (Convert.ToBoolean(open.Changing))
			{
				dynamic sources = edvar(".{VELDETEC}.ADMIN.CODEBARRES.SOURCES", null);
				object sqlSelect = edvar(".{VELDETEC}.ADMIN.CODEBARRES.SOURCES.SQLSELECT", null);
				// A JSCVariable is asked through its three-argument Where with null arguments; any
				// other value falls back to a dynamic call to a parameterless Where, and either
				// result is turned into a string.
				JSCVariable jscSelect = sqlSelect as JSCVariable;
				string where = jscSelect != null
					? Convert.ToString(jscSelect.Where(null, null, null))
					: Convert.ToString(((dynamic)sqlSelect).Where());
				sources.Value = edvTools.DataTableFromString(where);
			}
			// The result is always null; the effect is the assignment to SOURCES, which happens
			// only while OPEN is changing.
			return null;
		}
	}
}
