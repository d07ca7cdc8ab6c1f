/*
 * Builds the text of a SQL INSERT statement for one grape-variety row and gives it back through
 * Where. Where reads the table name and five row fields through edvar, then passes each piece to
 * echo, which appends it to one StringBuilder that is shared by reference across the calls. Text
 * values are quote-doubled where the code escapes them, and the designation is upper-cased. The
 * remaining static helpers resolve server variables by name, by link or by code for script use,
 * and edvDebugPause runs a debugger evaluation loop.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
using System;
using Microsoft.JScript;
[System.Serializable()]
public class __VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLINSERT__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
{
    /// <summary>
    /// Script text for the same statement, kept as a string value; Where performs the same steps
    /// directly in C#.
    /// </summary>
    public static object _edvjsc_source = "echo(\"INSERT INTO \");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.TABLENAME\").Value);\r\necho(\"\\r\\nVALUES ('\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.ID\").Value);\r\necho(\"', '\");\r\necho((edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.DESIGNATION\").Value).Replace(\"\'\",\"\'\'\").ToUpperInvariant());\r\necho(\"', \");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.QUOTASSURFACE\").Value);\r\necho(\", \");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.CEPAGEROUGE\").Value);\r\necho(\", \");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.GESTIONQUOTAS\").Value);\r\necho(\")\");";
    public const double _edvjsc_time = 1.8331867016656178E+21;
    public static int _edvjsc_line = 31297;
    static __VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLINSERT__WHERE()
    {
    }

    /// <summary>
    /// Binds the instance to the parent of v, not to v itself, and registers it there as jscObject;
    /// with no parent, me stays null and nothing is registered.
    /// </summary>
    public __VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLINSERT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
    {
        EDV.EDVInterfaces.IVariable parent = v.Parent;
        base.me = (EDV.EDVServer.Variable)parent;
        if (parent == null)
            return;
        base.me.jscObject = this;
    }

    /// <summary>
    /// For example, table T, id A1, designation l'ouest and values 10, 1 and 0 give "INSERT INTO
    /// T\r\nVALUES ('A1', 'L''OUEST', 10, 1, 0)", with no column list, so the value order must
    /// match the table's columns.
    /// </summary>
    public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
    {
        System.Text.StringBuilder echoCode = null;
        echo(ref echoCode, "INSERT INTO ", false);
        echo(ref echoCode, edvar(edvClient, edvJSData, ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.TABLENAME", null).Value, false);
        echo(ref echoCode, "\r\nVALUES ('", false);
        object id = edvar(edvClient, edvJSData, ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.ID", null).Value;
        // Single quotes are doubled only when the id is a string; other types are written through
        // echo's conversion.
        echo(ref echoCode, id is string ? ((string)id).Replace("'", "''") : id, false);
        echo(ref echoCode, "', '", false);
        object designation = edvar(edvClient, edvJSData, ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.DESIGNATION", null).Value;
        // The designation must be a non-null string for the cast and Replace to succeed; quotes
        // are doubled before upper-casing.
        echo(ref echoCode, ((string)designation).Replace("'", "''").ToUpperInvariant(), false);
        echo(ref echoCode, "', ", false);
        // These three values are written without quotes or escaping; a bool value becomes true or
        // false through echo.
        echo(ref echoCode, edvar(edvClient, edvJSData, ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.QUOTASSURFACE", null).Value, false);
        echo(ref echoCode, ", ", false);
        echo(ref echoCode, edvar(edvClient, edvJSData, ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.CEPAGEROUGE", null).Value, false);
        echo(ref echoCode, ", ", false);
        echo(ref echoCode, edvar(edvClient, edvJSData, ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.GESTIONQUOTAS", null).Value, false);
        echo(ref echoCode, ")", false);
        // Here the first echo always creates the builder, so a string is returned.
        if (echoCode != null)
            return echoCode.ToString();
        return System.DBNull.Value;
    }

    /// <summary>
    /// Null, DBNull, Missing and JScript Empty become empty text, but the builder is still created,
    /// so the caller sees a string rather than null.
    /// </summary>
    public static void echo(ref System.Text.StringBuilder echoCode, object expr, bool newLine)
    {
        string text;
        if (expr == null || expr is System.DBNull || expr is System.Reflection.Missing || expr is Microsoft.JScript.Empty)
            text = "";
        else if (expr is string)
            text = (string)expr;
        else if (expr is bool)
            text = (bool)expr ? "true" : "false";
        else if (expr is System.DateTime)
            text = expr.ToString();
        else
            text = Microsoft.JScript.Convert.ToString(expr, true);
        if (echoCode == null)
            echoCode = new System.Text.StringBuilder();
        if (newLine)
            echoCode.AppendLine(text);
        else
            echoCode.Append(text);
    }

    public static System.String edvechocode(ref System.Text.StringBuilder echoCode, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData, object pvar, object args)
    {
        // When args is given, a fresh EDVJSData built from it replaces the caller's data for this
        // evaluation; the method itself always returns null.
        echo(ref echoCode, EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData), false);
        return null;
    }

    public static void edvechocodelinked(ref System.Text.StringBuilder echoCode, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData, System.String pvarlink, System.String psubvar)
    {
        // The linked variable's value is taken as a variable name; psubvar is appended only if the
        // name does not already end with it, so ".A.B" with ".C" gives ".A.B.C", and ".A.B.C"
        // stays unchanged.
        string varName = EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
        if (!string.IsNullOrEmpty(psubvar) && !varName.EndsWith(psubvar))
            varName += psubvar;
        echo(ref echoCode, EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData), false);
    }

    public static object edvcodelinked(EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData, System.String pvarlink, System.String psubvar)
    {
        // Unlike edvechocodelinked, psubvar is always concatenated without checking for an
        // existing suffix.
        return EDV.EDVServer.edvServer.edvcode(string.Concat(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString(), psubvar), edvClient, edvJSData);
    }

    public static EDV.EDVInterfaces.IVariable edvar(EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData, System.String varName, EDV.EDVServer.Variable edvSender)
    {
        // A sender, when given, resolves the name through its own indexer instead of the server
        // lookup.
        if (edvSender != null)
            return edvSender[varName];
        return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
    }

    public static EDV.EDVInterfaces.IVariable edvarlinked(EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData, System.String varLinkName)
    {
        return EDV.EDVServer.edvServer.edvar(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
    }

    public static object edvarvalue(EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData, System.String varName)
    {
        return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
    }

    public static object edvarvalueserialized(EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData, System.String varName)
    {
        object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
        // Array-typed serialized values are replaced by DBNull; any other value is returned as is.
        if (value.GetType().IsArray)
            return System.DBNull.Value;
        return value;
    }

    public static System.String edvarname(EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData, System.String varName, EDV.EDVServer.Variable edvSender)
    {
        if (edvSender != null)
            return edvSender[varName].Name;
        return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
    }

    public static EDV.EDVInterfaces.IVariable edvnew(EDV.EDVServer.Client edvClient, object source, System.String newName)
    {
        // Without a new name the model-built variable is returned directly; with one it is cloned
        // through the client under that name.
        if (newName == null)
            return EDV.EDVServer.Variable.FromModel(source);
        return edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
    }

    public static object edvcode(EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData, object pvar, object args)
    {
        return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
    }

    public void edvDebugPause(EDV.EDVServer.EDVJSData edvJSData, int line, object localValues, object thisObject)
    {
        Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
        System.String toEval;
        // Pause is called repeatedly while it returns an expression; debug id 0 is used without
        // data, and this stands in when thisObject is null or DBNull.
        while ((toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData != null ? edvJSData.edvDebugId : 0L, line, localValues, (thisObject == null || thisObject is System.DBNull) ? this : thisObject)) != null)
        {
            try
            {
                // The evaluation result becomes localValues and is handed to the next Pause call.
                localValues = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
            }
            catch (System.Exception msg)
            {
                // A failed evaluation is reported back as "Error : " plus the JScript exception
                // value, and the loop continues.
                localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(Microsoft.JScript.Try.JScriptExceptionValue(msg, engine), true));
            }
        }
    }
}
}
