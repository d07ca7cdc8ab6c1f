/*
 * Builds the HTML form for the permanent-purge step of an import assistant and returns it as a
 * string, or returns an empty string when more than two loads are dated in the current year. Where
 * runs two database queries through a late-bound connection object. It lists load counts per year
 * and uses the current year's count to decide which purge checkboxes appear and whether they start
 * checked. All output goes into one StringBuilder through Echo. The GetMember, CallMember and
 * GetItem helpers perform JScript-style late-bound member reads, calls and indexing against the
 * object returned by the engine property.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {

[System.Serializable()]
public class __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_PURGE_HTML__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
{
public static System.Object _edvjsc_source = "var sql = \"SELECT COUNT(NoChargement)\"\r\n\t+ \" FROM Chargement\"\r\n\t+ \" WHERE DateCh > '\" + DateTime.Now.Year + \"-01-01'\";\r\nvar counter = edv.Veldetec.cx().select(sql).Rows[0][0];\r\nif(counter > 2){\r\n\treturn(\"\");\r\n}\r\necho(\"<form class=\\\"EDVVisual jlt-import-assist\\\">\\r\\n<fieldset><legend>Purges définitives du système</legend></fieldset>\\r\\n<input type=\\\"hidden\\\" name=\\\"edvcode\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.PURGE\").Name);\r\necho(\"\\\"/>\\r\\n<input type=\\\"hidden\\\" name=\\\"edvArgs.fromSteps\\\" value=\\\"\");\r\necho(arguments && arguments.fromSteps ? true : false);\r\necho(\"\\\"/>\\r\\n\");\r\nvar cx = edv.Veldetec.cx();\r\nvar dataTable;\r\n\r\nvar charExistsAnnee = 0;\r\nsql = \"SELECT DATE_FORMAT(DateCh, '%Y') AS Annee, Count(*) AS NbChar\"\r\n\t+ \" FROM Chargement\"\r\n\t+ \" GROUP BY DATE_FORMAT(DateCh, '%Y')\"\r\n\t+ \" ORDER BY DATE_FORMAT(DateCh, '%Y')\"\r\n;\r\ndataTable = cx.select(sql);\r\nif(dataTable.Rows.Count > 0 && !dataTable.Rows[0].IsNull(0)){\r\necho(\"<ul style=\\\"color:red; list-style: none\\\">Attention, des chargement existent : \");\r\nfor(var r in dataTable.Rows){\r\n\t\tif(r[0] == DateTime.Now.Year) \r\n\t\t\tcharExistsAnnee = r[1];\r\necho(\"<li>\");\r\necho(r[0]);\r\necho(\" : \");\r\necho(r[1]);\r\necho(\" chargement\");\r\necho(r[1] > 1 ? \"s\" : \"\");\r\necho(\"\\r\\n\\t\");\r\n}\r\necho(\"</ul>\\r\\n\\t\");\r\nif(charExistsAnnee < 8 || edvar(\".{VELDETEC}.ADMIN.USERLEVEL\").Value == 3){\r\necho(\"\\r\\n\\t\\t<br>\\r\\n\\t\\t<label><input type=\\\"checkbox\\\" name=\\\"edvArgs.purgeChargement\\\" \");\r\necho(!charExistsAnnee ? \"checked=\\\"checked\\\"\" : \"\");\r\necho(\"\\r\\n\\t\\t\\t\\t onclick=\\\"$(this).parent().css({'color' : this.checked ? 'red' : 'black'})\\\">\\r\\n\\t\\t\\tSupprimer tous les chargements</label>\\r\\n\\t\");\r\n}\r\n}\r\nelse {\r\necho(\"\\r\\n\\t<i>Aucun chargement en base</i>\\r\\n\");\r\n}\r\necho(\"\\r\\n\");\r\nif(charExistsAnnee < 8 || edvar(\".{VELDETEC}.ADMIN.USERLEVEL\").Value == 3){\r\necho(\"\\r\\n\\t<br>\\r\\n\\t<label><input type=\\\"checkbox\\\" name=\\\"edvArgs.purgeCuverie\\\" \");\r\necho(!charExistsAnnee ? \"checked=\\\"checked\\\"\" : \"\");\r\necho(\"\\r\\n\\t\\t onclick=\\\"$(this).parent().css({'color' : this.checked ? 'red' : 'black'})\\\">\\r\\n\\t\\tEffacer les données de cuverie</label>\\r\\n\\t<br>\\r\\n\");\r\n}\r\necho(\"\\r\\n<label><input type=\\\"checkbox\\\" name=\\\"edvArgs.purgeFiles\\\" \");\r\necho(!charExistsAnnee ? \"checked=\\\"checked\\\"\" : \"\");\r\necho(\"\\r\\n\\t\\t onclick=\\\"$(this).parent().css({'color' : this.checked ? 'red' : 'black'})\\\">\\r\\n\\tEffacer les fichiers temporaires</label>\\r\\n<br>\\r\\n<label><input type=\\\"checkbox\\\" name=\\\"edvArgs.purgeSynchro\\\" \");\r\necho(!charExistsAnnee ? \"checked=\\\"checked\\\"\" : \"\");\r\necho(\"\\r\\n\\t\\t onclick=\\\"$(this).parent().css({'color' : this.checked ? 'red' : 'black'})\\\">\\r\\n\\tEffacer les données de synchronisation</label>\\r\\n\\t\\r\\n\");\r\nif(Directory.Exists(edvar(\".{VELDETEC}.GLOBAL.ROOTPATH\").Value + \"\\\\Videos\") || Directory.Exists(\"d:\\\\Videos\")\r\n\t&& charExistsAnnee < 8 || edvar(\".{VELDETEC}.ADMIN.USERLEVEL\").Value == 3){\r\necho(\"<br>\\r\\n\\t<label><input type=\\\"checkbox\\\" name=\\\"edvArgs.purgeVideos\\\" \");\r\necho(!charExistsAnnee ? \"checked=\\\"checked\\\"\" : \"\");\r\necho(\"\\r\\n\\t\\t\\t onclick=\\\"$(this).parent().css({'color' : this.checked ? 'red' : 'black'})\\\">\\r\\n\\t\\tEffacer les vidéos</label>\\r\\n\");\r\n}\r\necho(\"\\r\\n<br><br><br>\\r\\n<button class=\\\"edvicon edvimgOk\\\"\\r\\n\\tonclick=\\\"if(!confirm('Etes vous sûr de devoir effectuer ces suppressions ?')) return false;\");\r\n\r\necho(\"edv.Wait.Show(); var r; if(r = edvSubmit(this)) {edv.Wait.Hide(); alert(r); }\");\r\n\r\necho(\"document.location.href='.edvmaster'; return false;\\\">Effectuer ces suppressions</button>\\r\\n\");\r\necho(edvar(\".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.STEPDONE.A\").Where(arguments, edvSender, edvClient));\r\necho(\"\\r\\n</form>\\r\\n\");\r\nif(cx && cx.Connection) cx.Connection.Close();";
public const double _edvjsc_time = 1.8331867016655541E+21;
public static int _edvjsc_line = 43279;
static __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_PURGE_HTML__WHERE() {
}
/// <summary>
/// Takes the parent of the given variable as this object's owner and registers this object on it.
/// When the parent is null, the constructor returns before that registration, so no variable then
/// refers to this object.
/// </summary>
public __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_PURGE_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) : 
        base() {
    EDV.EDVInterfaces.IVariable parent;
    this.me = (EDV.EDVServer.Variable)(parent = v.Parent);
    if (parent == null) {
        return;
    }
    this.me.jscObject = this;
}

/// <summary>
/// Resolves the JScript engine through INeedEngine. The late-binding helpers below need this engine
/// to wrap targets and to perform calls.
/// </summary>
private Microsoft.JScript.Vsa.VsaEngine Engine {
    get { return ((Microsoft.JScript.INeedEngine)this).GetEngine(); }
}

/// <summary>
/// Produces the form markup and takes its optional arguments from edvJSData. When edvJSData is
/// null, arguments stays null and fromSteps is echoed as "false".
/// </summary>
public override System.Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
    System.Text.StringBuilder echoCode = new System.Text.StringBuilder();
    object arguments = edvJSData == null ? null : edvJSData.Arguments;

    // Counts loads whose DateCh compares greater than January 1 of the current year, with the year
    // inserted as text into the SQL string.
    string sql = "SELECT COUNT(NoChargement) FROM Chargement WHERE DateCh > '" + System.DateTime.Now.Year.ToString() + "-01-01'";
    object counterCx = this.CallMember(this.GetMember(EDV.EDVServer.EDVJSC.JSCVariable.edv, "Veldetec"), "cx");
    object counterTable = this.CallMember(counterCx, "select", sql);
    object counter = this.GetItem(this.GetItem(this.GetMember(counterTable, "Rows"), 0), 0);
    // Compares with JScript rules, so a numeric or string count both work. For example, a count of
    // 3 returns "" and no form is shown at all, while a count of 2 continues.
    if (Microsoft.JScript.Relational.JScriptCompare(counter, 2) > 0) {
        return "";
    }

    Echo(echoCode, "<form class=\"EDVVisual jlt-import-assist\">\r\n<fieldset><legend>Purges définitives du système</legend></fieldset>\r\n<input type=\"hidden\" name=\"edvcode\" value=\"");
    Echo(echoCode, EDV.EDVServer.edvServer.edvar(".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.PURGE", edvClient, edvJSData).Name);
    Echo(echoCode, "\"/>\r\n<input type=\"hidden\" name=\"edvArgs.fromSteps\" value=\"");
    // Is true only when arguments is truthy and its fromSteps member is truthy. Echo then writes
    // the bool as lowercase "true" or "false" into the hidden field.
    bool fromSteps = Microsoft.JScript.Convert.ToBoolean(arguments, true)
        && Microsoft.JScript.Convert.ToBoolean(this.GetMember(arguments, "fromSteps"), true);
    Echo(echoCode, fromSteps);
    Echo(echoCode, "\"/>\r\n");

    object cx = this.CallMember(this.GetMember(EDV.EDVServer.EDVJSC.JSCVariable.edv, "Veldetec"), "cx");
    // Stays 0 unless a grouped row's year equals the current year. Being 0 both unlocks the
    // restricted checkboxes and makes every checkbox start checked.
    object charExistsAnnee = 0;
    // Groups all loads by four-digit year in ascending year order. Each row holds the year text in
    // column 0 and its count in column 1.
    sql = "SELECT DATE_FORMAT(DateCh, '%Y') AS Annee, Count(*) AS NbChar FROM Chargement GROUP BY DATE_FORMAT(DateCh, '%Y') ORDER BY DATE_FORMAT(DateCh, '%Y')";
    object dataTable = this.CallMember(cx, "select", sql);

    // The per-year list is shown only if there is at least one row and the first row's year is not
    // null. When the first row's year is null, the "no loads" message is shown instead, and
    // charExistsAnnee stays 0.
    if (Microsoft.JScript.Relational.JScriptCompare(this.GetMember(this.GetMember(dataTable, "Rows"), "Count"), 0) > 0
        && !Microsoft.JScript.Convert.ToBoolean(this.CallMember(this.GetItem(this.GetMember(dataTable, "Rows"), 0), "IsNull", 0), true)) {
        Echo(echoCode, "<ul style=\"color:red; list-style: none\">Attention, des chargement existent : ");
        System.Collections.IEnumerator rowEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(
            Microsoft.JScript.Convert.ToForInObject(this.GetMember(dataTable, "Rows"), this.Engine));
        while (rowEnumerator.MoveNext()) {
            object r = rowEnumerator.Current;
            // Loose JScript equality lets the year text from the query match the numeric current
            // year.
            if (Microsoft.JScript.Equality.JScriptEquals(this.GetItem(r, 0), System.DateTime.Now.Year)) {
                charExistsAnnee = this.GetItem(r, 1);
            }
            Echo(echoCode, "<li>");
            Echo(echoCode, this.GetItem(r, 0));
            Echo(echoCode, " : ");
            Echo(echoCode, this.GetItem(r, 1));
            Echo(echoCode, " chargement");
            // Pluralises the label, so a year with a count of 5 prints "5 chargements" and a year
            // with 1 prints "1 chargement".
            Echo(echoCode, Microsoft.JScript.Relational.JScriptCompare(this.GetItem(r, 1), 1) > 0 ? "s" : "");
            Echo(echoCode, "\r\n\t");
        }
        Echo(echoCode, "</ul>\r\n\t");
        // The option to delete all loads is offered when fewer than 8 loads exist this year or the
        // user level equals 3. Example: 10 loads this year at user level 1 hides it.
        if (Microsoft.JScript.Relational.JScriptCompare(charExistsAnnee, 8) < 0 || IsTopUserLevel(edvClient, edvJSData)) {
            Echo(echoCode, "\r\n\t\t<br>\r\n\t\t<label><input type=\"checkbox\" name=\"edvArgs.purgeChargement\" ");
            // The box starts checked only when charExistsAnnee is falsy, which means no loads were
            // found for the current year.
            Echo(echoCode, !Microsoft.JScript.Convert.ToBoolean(charExistsAnnee, true) ? "checked=\"checked\"" : "");
            Echo(echoCode, "\r\n\t\t\t\t onclick=\"$(this).parent().css({'color' : this.checked ? 'red' : 'black'})\">\r\n\t\t\tSupprimer tous les chargements</label>\r\n\t");
        }
    }
    else {
        Echo(echoCode, "\r\n\t<i>Aucun chargement en base</i>\r\n");
    }
    Echo(echoCode, "\r\n");

    // Uses the same rule as the load-purge checkbox, but applies outside the list branch. This
    // means it also applies when the database has no loads.
    if (Microsoft.JScript.Relational.JScriptCompare(charExistsAnnee, 8) < 0 || IsTopUserLevel(edvClient, edvJSData)) {
        Echo(echoCode, "\r\n\t<br>\r\n\t<label><input type=\"checkbox\" name=\"edvArgs.purgeCuverie\" ");
        Echo(echoCode, !Microsoft.JScript.Convert.ToBoolean(charExistsAnnee, true) ? "checked=\"checked\"" : "");
        Echo(echoCode, "\r\n\t\t onclick=\"$(this).parent().css({'color' : this.checked ? 'red' : 'black'})\">\r\n\t\tEffacer les données de cuverie</label>\r\n\t<br>\r\n");
    }
    // The temporary-file and synchronisation checkboxes are always emitted; only their initial
    // checked state depends on this year's count.
    Echo(echoCode, "\r\n<label><input type=\"checkbox\" name=\"edvArgs.purgeFiles\" ");
    Echo(echoCode, !Microsoft.JScript.Convert.ToBoolean(charExistsAnnee, true) ? "checked=\"checked\"" : "");
    Echo(echoCode, "\r\n\t\t onclick=\"$(this).parent().css({'color' : this.checked ? 'red' : 'black'})\">\r\n\tEffacer les fichiers temporaires</label>\r\n<br>\r\n<label><input type=\"checkbox\" name=\"edvArgs.purgeSynchro\" ");
    Echo(echoCode, !Microsoft.JScript.Convert.ToBoolean(charExistsAnnee, true) ? "checked=\"checked\"" : "");
    Echo(echoCode, "\r\n\t\t onclick=\"$(this).parent().css({'color' : this.checked ? 'red' : 'black'})\">\r\n\tEffacer les données de synchronisation</label>\r\n\t\r\n");

    object rootPath = EDV.EDVServer.edvServer.edvar(".{VELDETEC}.GLOBAL.ROOTPATH", edvClient, edvJSData).Value;
    // Because && binds tighter than ||, this reads as follows: the Videos folder exists under the
    // root path, or d:\Videos exists with fewer than 8 loads this year, or the user level is 3.
    // Any one of these is enough to show the videos checkbox.
    if (System.IO.Directory.Exists(Microsoft.JScript.Convert.ToString(rootPath, true) + "\\Videos")
        || System.IO.Directory.Exists("d:\\Videos") && Microsoft.JScript.Relational.JScriptCompare(charExistsAnnee, 8) < 0
        || IsTopUserLevel(edvClient, edvJSData)) {
        Echo(echoCode, "<br>\r\n\t<label><input type=\"checkbox\" name=\"edvArgs.purgeVideos\" ");
        Echo(echoCode, !Microsoft.JScript.Convert.ToBoolean(charExistsAnnee, true) ? "checked=\"checked\"" : "");
        Echo(echoCode, "\r\n\t\t\t onclick=\"$(this).parent().css({'color' : this.checked ? 'red' : 'black'})\">\r\n\t\tEffacer les vidéos</label>\r\n");
    }
    // The client-side handler stops if the confirm dialog is declined. Otherwise it shows the wait
    // overlay and submits the form.
    Echo(echoCode, "\r\n<br><br><br>\r\n<button class=\"edvicon edvimgOk\"\r\n\tonclick=\"if(!confirm('Etes vous sûr de devoir effectuer ces suppressions ?')) return false;");

    // A truthy return from edvSubmit is treated as a message: it hides the overlay and alerts that
    // message before the navigation that follows.
    Echo(echoCode, "edv.Wait.Show(); var r; if(r = edvSubmit(this)) {edv.Wait.Hide(); alert(r); }");

    Echo(echoCode, "document.location.href='.edvmaster'; return false;\">Effectuer ces suppressions</button>\r\n");
    // Embeds the markup of the step-done variable inside the form. The output of its Where call is
    // passed through Echo, so null or DBNull output adds nothing.
    object stepDone = EDV.EDVServer.edvServer.edvar(".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.STEPDONE.A", edvClient, edvJSData);
    Echo(echoCode, this.CallMember(stepDone, "Where", arguments, edvSender, edvClient));
    Echo(echoCode, "\r\n</form>\r\n");

    // Closes the Connection of the cx object only when both cx and its Connection are truthy under
    // JScript conversion.
    if (Microsoft.JScript.Convert.ToBoolean(cx, true)) {
        if (Microsoft.JScript.Convert.ToBoolean(this.GetMember(cx, "Connection"), true)) {
            this.CallMember(this.GetMember(cx, "Connection"), "Close");
        }
    }
    return echoCode.ToString();
}

/// <summary>
/// Reads the current user level and compares it with 3 using loose JScript equality, so a stored
/// "3" string also matches.
/// </summary>
private static bool IsTopUserLevel(EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData) {
    return Microsoft.JScript.Equality.JScriptEquals(EDV.EDVServer.edvServer.edvar(".{VELDETEC}.ADMIN.USERLEVEL", edvClient, edvJSData).Value, 3);
}

/// <summary>
/// Converts any value to text before appending. Strings pass unchanged and bools become lowercase
/// "true" or "false". Null, DBNull and both kinds of Missing become empty, so a null database cell
/// prints nothing. Everything else uses ToString.
/// </summary>
private static void Echo(System.Text.StringBuilder echoCode, object expr) {
    string text;
    if (expr is string) {
        text = (string)expr;
    } else if (expr is bool) {
        text = (bool)expr ? "true" : "false";
    } else if (expr == null || expr is System.DBNull || expr is Microsoft.JScript.Missing || expr is System.Reflection.Missing) {
        text = "";
    } else {
        text = expr.ToString();
    }
    echoCode.Append(text);
}

/// <summary>
/// Reads a named member late-bound, after wrapping the target as a JScript object with the engine.
/// </summary>
private object GetMember(object target, string name) {
    Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
    binding.obj = Microsoft.JScript.Convert.ToObject(target, this.Engine);
    return binding.GetNonMissingValue();
}

/// <summary>
/// Invokes a named member late-bound with the given arguments. Both flags are false, so the call is
/// neither a constructor call nor a bracket access.
/// </summary>
private object CallMember(object target, string name, params object[] args) {
    Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
    binding.obj = Microsoft.JScript.Convert.ToObject(target, this.Engine);
    return binding.Call(args, false, false, this.Engine);
}

/// <summary>
/// Indexes a value as r[0] would in JScript. It passes the engine's default this object and sets
/// the brackets flag to true, so the index is treated as an element lookup rather than a call.
/// </summary>
private object GetItem(object target, object index) {
    object thisObject = ((Microsoft.JScript.IActivationObject)this.Engine.ScriptObjectStackTop()).GetDefaultThisObject();
    return Microsoft.JScript.LateBinding.CallValue(thisObject, target, new object[] { index }, false, true, this.Engine);
}
}
}
