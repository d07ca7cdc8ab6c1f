/*
 * Builds the text of a SQL SELECT over the parameter table and returns it as a string. The rows
 * are filtered by a domain read from the parent variable's "Domain" child. The constructor binds
 * the object to that parent and registers it there. Where appends fixed SQL pieces around the
 * domain, which EchoText renders. A ROOT variable decides whether the '.' row is excluded. A
 * non-empty Domain is cleared after each call, so the next call falls back to '.' unless it is set
 * again.
 */
using System;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
  [Serializable()]
  public class __VELDETEC__EDVSTATS_PARAMS_PARAMS_DOMAINS_SQLSELECT__WHERE : JSCVariable { 
    public static object _edvjsc_source = "var varDomain = me[\"Domain\"];\r\nvar domain;\r\necho(\"SELECT IdParam, Label\\r\\nFROM parameter\\r\\nWHERE Domain = '\");\r\necho(domain = (varDomain.Value ? varDomain.Value : \".\"));\r\necho(\"'\\r\\n\");\r\nif(domain == \".\"){\r\necho(\" AND (IsSystem = 0 OR IdParam = '.')\");\r\n}\r\necho(\"\\r\\n\");\r\nif(!edvar(\".{VELDETEC}.EDVSTATS.PARAMS.PARAMS.DOMAINS.SQLSELECT.ROOT\").Value) {\r\necho(\"AND IdParam <> '.'\");\r\n}\r\necho(\"\\r\\nORDER BY SortIndex\\r\\n\");\r\nif(varDomain.Value) varDomain.Value = \"\"";
    public const double _edvjsc_time = 1.8331867016678316e+21;
    public static int _edvjsc_line = 14040;

    private void cha() {
    }
    public __VELDETEC__EDVSTATS_PARAMS_PARAMS_DOMAINS_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
      cha();
      EDV.EDVInterfaces.IVariable parent;
      base.me = (EDV.EDVServer.Variable)(parent = v.Parent);
      // Without a parent, this object is not registered as the parent's script object.
      if (parent == null) return;
      base.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
    }

    public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
      System.Text.StringBuilder echoCode = new System.Text.StringBuilder();
      EDV.EDVInterfaces.IVariable varDomain = base.me["Domain"];
      echoCode.Append("SELECT IdParam, Label\r\nFROM parameter\r\nWHERE Domain = '");
      // Any falsy Domain value, such as null, "", 0 or false, selects "." as the domain.
      object domain = Microsoft.JScript.Convert.ToBoolean(varDomain.Value, true) ? varDomain.Value : ".";
      // Doubling the quotes keeps the value inside the SQL literal, so a'b becomes a''b.
      echoCode.Append(EchoText(domain).Replace("'", "''"));
      echoCode.Append("'\r\n");
      // Only the default "." domain limits rows to non-system parameters or the '.' row itself.
      if (Microsoft.JScript.Equality.JScriptEquals(domain, ".")) {
        echoCode.Append(" AND (IsSystem = 0 OR IdParam = '.')");
      }
      echoCode.Append("\r\n");
      object root = EDV.EDVServer.edvServer.edvar(".{VELDETEC}.EDVSTATS.PARAMS.PARAMS.DOMAINS.SQLSELECT.ROOT", edvClient, edvJSData).Value;
      if (!Microsoft.JScript.Convert.ToBoolean(root, true)) {
        echoCode.Append("AND IdParam <> '.'");
      }
      echoCode.Append("\r\nORDER BY SortIndex\r\n");
      // Clearing the value means a given domain applies to one call only.
      if (Microsoft.JScript.Convert.ToBoolean(varDomain.Value, true)) varDomain.Value = "";
      return echoCode.ToString();
    }

    /// <summary>
    /// Strings are returned unchanged and booleans as lowercase words; undefined and DBNull give
    /// "".
    /// </summary>
    private static string EchoText(object expr) {
      switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
        case "string" : 
          return expr.ToString();
        case "boolean" : 
          return Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
        case "undefined" : 
          return "";
        default : 
          return Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value) ? "" : expr.ToString();
      }
    }
  }
}
