/*
 * Lists the rows of a data table variable as text, one line per row: the Id, a tab, then Nom with
 * the Id in parentheses. Where fetches the table through the server's variable lookup and walks
 * its Rows by JScript late binding. It reads each column through rowValue and appends each line
 * through echo into a buffer that is created lazily.
 */
using System;
using System.Collections;
using System.Text;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[Serializable()]
		public class __VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_ROW_PROPRIETAIRE_VALUES__WHERE : JSCVariable
	{
		public static Object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016658713e+21;
		public static int _edvjsc_line;

		public override Object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
			Object Return;
			StringBuilder _echocode = null;
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			// The default this object is taken from the top of the engine's script stack and is
			// passed to each late-bound row lookup.
			Object thisObject = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
			IVariable table = edvServer.edvar(".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE", edvClient, edvJSData);
			Object rows = new LateBinding("Rows", Microsoft.JScript.Convert.ToObject(table, engine)).GetNonMissingValue();
			IEnumerator lRows = ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(rows, engine));
			while (lRows.MoveNext())
			{
				Object lRow = lRows.Current;
				// For a row with Id 7 and Nom Martin, this appends "7\tMartin (7)\n".
				echo(ref _echocode, rowValue(thisObject, lRow, "Id", engine) + "\t" + rowValue(thisObject, lRow, "Nom", engine) + " (" + rowValue(thisObject, lRow, "Id", engine) + ")\n");
			}
			// With no rows, echo never ran and the buffer is still null, so the result is
			// DBNull.Value and not an empty string.
			if (_echocode != null) Return = _echocode.ToString(); else Return = DBNull.Value;
			return Return;
		}
		private static String rowValue(Object thisObject, Object lRow, String column, VsaEngine engine)
		{
			// The column name is passed as an index argument, like lRow["Id"] in script, and the
			// value is converted to a string.
			return Microsoft.JScript.Convert.ToString(LateBinding.CallValue(thisObject, lRow, new Object[]{column}, false, true, engine), true);
		}
		private static void echo(ref StringBuilder _echocode, String expr)
		{
			if (_echocode == null)
				_echocode = new StringBuilder();
			_echocode.Append(expr);
		}
		static __VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_ROW_PROPRIETAIRE_VALUES__WHERE() { 
			_edvjsc_source = "for(var lRow in edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE\").Rows)\r\n\techo(lRow[\"Id\"] + \"\\t\" + lRow[\"Nom\"] + \" (\" + lRow[\"Id\"] + \")\\n\");"; 
			_edvjsc_line = 21402; 
		} 
		private static new void _edvprecompile()
		{
		}
		public __VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_ROW_PROPRIETAIRE_VALUES__WHERE(Variable v, Client edvClient)
		{
			_edvprecompile();
			Object o; 
			// When the parent is DBNull, me is null and the constructor returns without linking
			// this object.
			if ((me = ((o = v.Parent) is DBNull ? null : (Variable)o)) == null) return; 
			me.jscObject = this;
		}
	}
}
