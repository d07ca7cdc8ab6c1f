/*
 * Keeps the JScript source that ValueFromScript in the other half of this partial class carries
 * out, together with two constants stored beside it.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	public partial class __VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_INSERTANDSAVE_ONCHANGING
	{
		/// <summary>
		/// When INSERTANDSAVE is changing and true, the script sets INSERT, OPEN and SEARCH, and
		/// writes back the ROW.ID it read first.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.INSERTANDSAVE\").Changing && edvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.INSERTANDSAVE\").Value)\r\n{\r\n\tvar lKey:String = edvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.ROW.ID\").Value;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.INSERT\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.OPEN\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.ROW.ID\").Value = lKey;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.SEARCH\").Value = true;\r\n}\r\n";
		public const double _edvjsc_time = 1.833186701665689e+21;
		public static int _edvjsc_line = 25755;
	}
}
