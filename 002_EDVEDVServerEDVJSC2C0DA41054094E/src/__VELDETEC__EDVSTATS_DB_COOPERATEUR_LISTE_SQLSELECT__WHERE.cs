/*
 * Builds the text of a SQL query listing coopérateurs with their métayage count, chargement count
 * and total mass, and returns it as a string. The constructor registers the instance on the parent
 * variable. Where reads three server variables per call and uses them to pick the join types and
 * one optional filter. Joins are INNER or LEFT depending on those variables, and the WHERE clause
 * gains either a métayage parameter or a name/identifier prefix test.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
  /// <summary>
  ///   Construit la requête SQL de la liste des coopérateurs (nombre de métayages, de chargements et poids),
  ///   filtrée par métayage ou par début de nom / d'identifiant du coopérateur
  /// </summary>
  [System.Serializable()]
  public class __VELDETEC__EDVSTATS_DB_COOPERATEUR_LISTE_SQLSELECT__WHERE : JSCVariable
  {
    /// <summary>
    ///		Source de l'objet JavaScript
    /// </summary>
    static public System.Object _edvjsc_source = "var idMetayage = edvar(\".{VELDETEC}.EDVSTATS.DB.COOPERATEUR.LISTE.SQLSELECT.IDMETAYAGE\").Value\r\nvar coopFilter = edvar(\".{VELDETEC}.EDVSTATS.DB.COOPERATEUR.LISTE.SQLSELECT.COOP\").Value;\r\nvar avecChars = !idMetayage && edvar(\".{VELDETEC}.EDVSTATS.DB.COOPERATEUR.LISTE.SQLSELECT.AVECCHARS\").Value;\r\necho(\"SELECT COOP.IdCoopérateur, COOP.Nom\\r\\n, (SELECT COUNT(M.IdMétayage)\\r\\n\\tFROM Métayage M\\r\\n\\tWHERE COOP.IdCoopérateur = M.Récoltant\\r\\n\\tOR COOP.IdCoopérateur = M.Propriétaire) AS NbreMéts\\r\\n, MC.NbreChars AS NbreChars\\r\\n, MC.Poids AS Poids\\r\\n, COOP.Prénom, COOP.Adresse, COOP.CodePostal, COOP.Commune\\r\\nFROM (Coopérateur COOP\\r\\n\");\r\necho(avecChars || idMetayage ? \"INNER\" : \"LEFT\");\r\necho(\" JOIN Métayage M\\r\\n\\tON COOP.IdCoopérateur = M.Récoltant\\r\\n\\tOR COOP.IdCoopérateur = M.Propriétaire)\\r\\n\");\r\necho(avecChars ? \"INNER\" : \"LEFT\");\r\necho(\" JOIN\\r\\n\\t(SELECT COOP.IdCoopérateur, COUNT(NoChargement) AS NbreChars, SUM(Masse) AS Poids\\r\\n\\tFROM Chargement C\\r\\n\\tINNER JOIN Métayage M\\r\\n\\t\\tON C.Métayage = M.IdMétayage\\r\\n\\tINNER JOIN Coopérateur COOP\\r\\n\\t\\tON COOP.IdCoopérateur = M.Récoltant\\r\\n\\t\\tOR COOP.IdCoopérateur = M.Propriétaire\\r\\n\\tWHERE NOT C.CodeSite LIKE 'P%'\\r\\n\\tGROUP BY COOP.IdCoopérateur) MC\\r\\n\\tON COOP.IdCoopérateur = MC.IdCoopérateur\\r\\n\\r\\nWHERE NOT (COOP.IdCoopérateur = '0' OR COOP.IdCoopérateur = '0000' OR COOP.IdCoopérateur = '999999' )\\r\\n\");\r\nif(idMetayage) {\r\necho(\" AND M.IdMétayage = :IDMETAYAGE\\r\\n\");\r\n}\r\nelse if(coopFilter) {\r\necho(\" AND (COOP.Nom LIKE '\");\r\necho(coopFilter.Replace(\"'\", \"''\"));\r\necho(\"%'\");\r\n\r\necho(\" OR COOP.IdCoopérateur LIKE '\");\r\necho(coopFilter.Replace(\"'\", \"''\"));\r\necho(\"%')\\r\\n\");\r\n}\r\necho(\" GROUP BY COOP.IdCoopérateur, MC.NbreChars, MC.Poids, COOP.Nom, COOP.Prénom, COOP.Adresse, COOP.CodePostal, COOP.Commune\\r\\nORDER BY COOP.Nom\");";


    public const System.Double _edvjsc_time = +1.8331867016677677E+021;
    static public System.Int32 _edvjsc_line = 35463;

    /// <summary>
    ///		Crée un nouvel objet en fonction d'une variable côté serveur.
    ///		Il doit obligatoirement exister
    ///		</summary>
    ///		<param name="v">Variable côté serveur</param>
    ///		<param name="edvClient">Client demandeur</param>
    public __VELDETEC__EDVSTATS_DB_COOPERATEUR_LISTE_SQLSELECT__WHERE(Variable v, Client edvClient)
    {
      // me is assigned even when the parent is null; only the jscObject registration is skipped in
      // that case.
      EDVInterfaces.IVariable parent = v.Parent;
      this.me = (Variable)parent;
      if (parent == null) return;
      this.me.jscObject = this;
    }

    public override System.Object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
    {
      System.Text.StringBuilder _echocode = new System.Text.StringBuilder();

      System.Object idMetayage = edvServer.edvar(".{VELDETEC}.EDVSTATS.DB.COOPERATEUR.LISTE.SQLSELECT.IDMETAYAGE", edvClient, edvJSData).Value;
      System.Object coopFilter = edvServer.edvar(".{VELDETEC}.EDVSTATS.DB.COOPERATEUR.LISTE.SQLSELECT.COOP", edvClient, edvJSData).Value;
      // A truthy idMetayage makes avecChars false, so the AVECCHARS variable is not read at all.
      System.Boolean avecIdMetayage = Microsoft.JScript.Convert.ToBoolean(idMetayage, true);
      System.Object avecChars = !avecIdMetayage;
      if (!avecIdMetayage)
        avecChars = edvServer.edvar(".{VELDETEC}.EDVSTATS.DB.COOPERATEUR.LISTE.SQLSELECT.AVECCHARS", edvClient, edvJSData).Value;
      // For example, empty IDMETAYAGE with AVECCHARS true gives true here; any IDMETAYAGE gives
      // false.
      System.Boolean avecCharsActif = Microsoft.JScript.Convert.ToBoolean(avecChars, true);

      // NbreMéts is a correlated subquery, so it counts every métayage of the coopérateur whatever
      // the joins and filters below keep.
      _echocode.Append("SELECT COOP.IdCoopérateur, COOP.Nom\r\n, (SELECT COUNT(M.IdMétayage)\r\n\tFROM Métayage M\r\n\tWHERE COOP.IdCoopérateur = M.Récoltant\r\n\tOR COOP.IdCoopérateur = M.Propriétaire) AS NbreMéts\r\n, MC.NbreChars AS NbreChars\r\n, MC.Poids AS Poids\r\n, COOP.Prénom, COOP.Adresse, COOP.CodePostal, COOP.Commune\r\nFROM (Coopérateur COOP\r\n");
      // INNER drops coopérateurs with no métayage, which the métayage filter or the chargement
      // requirement need anyway; with neither, LEFT keeps every coopérateur.
      _echocode.Append(avecCharsActif || avecIdMetayage ? "INNER" : "LEFT");
      _echocode.Append(" JOIN Métayage M\r\n\tON COOP.IdCoopérateur = M.Récoltant\r\n\tOR COOP.IdCoopérateur = M.Propriétaire)\r\n");
      // With LEFT, coopérateurs without chargements stay listed with null NbreChars and Poids.
      // With INNER, only those with at least one counted chargement remain.
      _echocode.Append(avecCharsActif ? "INNER" : "LEFT");
      // The derived table MC counts chargements and sums Masse per coopérateur, skipping any whose
      // CodeSite starts with 'P'. The outer WHERE always excludes the identifiers '0', '0000' and
      // '999999'.
      _echocode.Append(" JOIN\r\n\t(SELECT COOP.IdCoopérateur, COUNT(NoChargement) AS NbreChars, SUM(Masse) AS Poids\r\n\tFROM Chargement C\r\n\tINNER JOIN Métayage M\r\n\t\tON C.Métayage = M.IdMétayage\r\n\tINNER JOIN Coopérateur COOP\r\n\t\tON COOP.IdCoopérateur = M.Récoltant\r\n\t\tOR COOP.IdCoopérateur = M.Propriétaire\r\n\tWHERE NOT C.CodeSite LIKE 'P%'\r\n\tGROUP BY COOP.IdCoopérateur) MC\r\n\tON COOP.IdCoopérateur = MC.IdCoopérateur\r\n\r\nWHERE NOT (COOP.IdCoopérateur = '0' OR COOP.IdCoopérateur = '0000' OR COOP.IdCoopérateur = '999999' )\r\n");

      // The métayage filter takes priority, and coopFilter is ignored whenever idMetayage is
      // truthy. The value is not inserted into the text; the named parameter :IDMETAYAGE is left
      // in its place.
      if (avecIdMetayage) {
        _echocode.Append(" AND M.IdMétayage = :IDMETAYAGE\r\n");
      }
      else if (Microsoft.JScript.Convert.ToBoolean(coopFilter, true)) {
        // The same prefix is tested against both Nom and IdCoopérateur. Single quotes are doubled
        // inside the literal, so D'A becomes 'D''A%'.
        System.String filtre = Microsoft.JScript.Convert.ToString(coopFilter, true);
        _echocode.Append(" AND (COOP.Nom LIKE '");
        _echocode.Append(filtre.Replace("'", "''"));
        _echocode.Append("%'");

        _echocode.Append(" OR COOP.IdCoopérateur LIKE '");
        _echocode.Append(filtre.Replace("'", "''"));
        _echocode.Append("%')\r\n");
      }

      // The métayage join yields one row per métayage, and this GROUP BY folds them back to one
      // row per coopérateur. MC columns are listed because they are selected without aggregation.
      _echocode.Append(" GROUP BY COOP.IdCoopérateur, MC.NbreChars, MC.Poids, COOP.Nom, COOP.Prénom, COOP.Adresse, COOP.CodePostal, COOP.Commune\r\nORDER BY COOP.Nom");

      return _echocode.ToString();
    }
  }
}
