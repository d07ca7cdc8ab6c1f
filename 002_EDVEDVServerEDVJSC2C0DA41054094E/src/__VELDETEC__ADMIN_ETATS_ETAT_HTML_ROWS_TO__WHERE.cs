using System;
using Microsoft.JScript;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B{

// The report page's last row, which ROWS shows up to: the page starts at ROWS.FROM and has ROWS.PERPAGE rows. No text of
// this script was in the repository (compile time and line unknown); written from ROWS, which reads it, and from the
// page's next rows request, which sets FROM only.
[Serializable]
public class __VELDETEC__ADMIN_ETATS_ETAT_HTML_ROWS_TO__WHERE : JSCVariable

{ 
public static Object _edvjsc_source = "return int(edvar(\".{VELDETEC}.ADMIN.ETATS.ETAT.HTML.ROWS.FROM\").Value) + int(edvar(\".{VELDETEC}.ADMIN.ETATS.ETAT.HTML.ROWS.PERPAGE\").Value);";
public const double _edvjsc_time = 0;
public static int _edvjsc_line = 0;

public __VELDETEC__ADMIN_ETATS_ETAT_HTML_ROWS_TO__WHERE(Variable v, Client edvClient)
{
	IVariable parent;
	me = (Variable)(parent = v.Parent);
	// Without a parent there is no variable to attach to, so this instance stays unlinked.
	if(parent == null) return;
	me.jscObject = this;
}
public override Object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
{
	// int() of each value, as ROWS reads them: FROM set by a request is text.
	return Microsoft.JScript.Convert.ToInt32(edvServer.edvar(".{VELDETEC}.ADMIN.ETATS.ETAT.HTML.ROWS.FROM", edvClient, edvJSData).Value)
		+ Microsoft.JScript.Convert.ToInt32(edvServer.edvar(".{VELDETEC}.ADMIN.ETATS.ETAT.HTML.ROWS.PERPAGE", edvClient, edvJSData).Value);
}
}
}
