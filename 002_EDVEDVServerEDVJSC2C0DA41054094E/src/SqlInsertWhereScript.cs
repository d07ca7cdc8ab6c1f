/*
 * Builds an INSERT statement as text by passing fixed SQL fragments and six row values, each
 * looked up by path through edvar, to echo in column order. Row values go through SqlText first,
 * but the table name does not.
 */
using System;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	public static class SqlInsertWhereScript
	{
		public static void Run(Action<object> echo, Func<string, EDV.EDVInterfaces.IVariable> edvar)
		{
			echo("INSERT INTO ");
			echo(edvar(".{VELDETEC}.ADMIN.SAISIE.METAYAGE.TABLENAME").Value);
			echo(" (IdMétayage, Récoltant, Propriétaire, Part, CodeBadge, IdGrp)\r\nVALUES ('");
			echo(SqlText(edvar(".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.ID").Value));
			echo("', '");
			echo(SqlText(edvar(".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.RECOLTANT").Value));
			echo("', '");
			echo(SqlText(edvar(".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.PROPRIETAIRE").Value));
			echo("', '");
			echo(SqlText(edvar(".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.PART").Value));
			echo("', '");
			echo(SqlText(edvar(".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.CODEBADGE").Value));
			echo("', '");
			echo(SqlText(edvar(".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.IDGRP").Value));
			echo("')\r\n");
		}

		/// <summary>
		/// Doubles each single quote in a string, so l'Est becomes l''Est; any non-string, null
		/// included, is returned unchanged.
		/// </summary>
		private static object SqlText(object value)
		{
			string text = value as string;
			return text == null ? value : text.Replace("'", "''");
		}
	}
}
