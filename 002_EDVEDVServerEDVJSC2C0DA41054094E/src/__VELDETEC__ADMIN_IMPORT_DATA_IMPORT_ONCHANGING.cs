/*
 * Reacts to a change of the import trigger variable by parsing a text file into a DataTable and
 * handing it to a row-state routine. ValueFromScript reads the target table name and looks up its
 * format, whose regex named groups (?<name>) define the columns. It skips a configured number of
 * leading lines, adds one row per matching line, and reports longer non-matching lines to
 * edvServer.Info. It stores the table in the DATA variable, adjusts rows for two named tables,
 * then passes the table to the Where member of SETROWSTATE.VIATEMPTABLE, whose result decides
 * between recording an error and marking the table for synchronisation. All variable and member
 * access goes through the late-binding helpers at the end of the class.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using System.IO;
using System.Data.SqlClient;
using System.Data;
using System.Net.Mail;
using System.Net.Mime;
using System.Text.RegularExpressions;

  [Serializable]
  public class __VELDETEC__ADMIN_IMPORT_DATA_IMPORT_ONCHANGING : JSCVariable
  {
    /// <summary>
    /// Script text kept as a static field; ValueFromScript does not read it.
    /// </summary>
    public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.IMPORT.DATA.IMPORT\").Changing){\r\n\tedvar(\".{VELDETEC}.ADMIN.IMPORT.DATA.ERROR\").Value = \"\";\r\n\tvar table = edvar(\".{VELDETEC}.ADMIN.IMPORT.DATA.TABLENAME\").Value;\r\n\tvar format = edv.Veldetec.Admin.Import.Formats.Get(table);\r\n\tif(!format){\r\n\t\tedvar(\".{VELDETEC}.ADMIN.IMPORT.DATA.ERROR\").Value = \"Importation non paramétrée\";\r\n\t\treturn;\r\n\t}\r\n\tvar dt : DataTable = new DataTable(table);\r\n\tvar ignoreRows = format.IsNull[\"IgnoreRows\"] ? 0 : format[\"IgnoreRows\"];\r\n\tformat = format[\"Format\"];\r\n\tfor(var match in Regex.Matches(format, \"\\\\?\\\\<(?<c>[^\\\\>]+)\\\\>\"))\r\n\t\tdt.Columns.Add(match.Groups[\"c\"].Value);\r\n\r\n\t\r\n\r\n\tvar src = File.ReadAllLines(edvar(\".{VELDETEC}.ADMIN.IMPORT.DATA.FILE\").Value);\r\n\t\r\n\tedvInfo = \"Importation de \" + (src.Length - ignoreRows) + \" ligne(s) pour \" + table;\r\n\tvar regex = new Regex(format);\r\n\tfor(var i : int = ignoreRows; i < src.Length; i++){\r\n\t\tmatch = regex.Match(src[i]);\r\n\t\tif(match.Success){\r\n\t\t\tvar newRow : DataRow = dt.NewRow();\r\n\t\t\tfor(var col in dt.Columns)\r\n\t\t\t\tif(match.Groups[col.ColumnName].Success)\r\n\t\t\t\t\tnewRow[col] = match.Groups[col.ColumnName].Value.Trim();\r\n\t\t\tdt.Rows.Add(newRow);\r\n\t\t}\r\n\t\telse if(src[i].Length > 1)\r\n\t\t\tedvServer.Info = edvar(\".{VELDETEC}.ADMIN.IMPORT.DATA.IMPORT.ONCHANGING\").ShortName + \" : impossible d'importer \"\r\n\t\t\t\t+ \"\\r\\n\" + src[i] + \" (\" + src[i].Length + \")\"\r\n\t\t\t\t+ \"\\r\\nvia \" + format;\r\n\t}\r\n\r\n\tedvar(\".{VELDETEC}.ADMIN.IMPORT.DATA\").Value = dt;\r\n\r\n\tif(table == \"Coopérateur\"){\r\n\t\tif(dt.Select(\"IdCoopérateur = '0'\").Length == 0){\r\n\t\t\tnewRow = dt.NewRow();\r\n\t\t\tnewRow[\"IdCoopérateur\"] = \"0\";\r\n\t\t\tnewRow[\"Nom\"] = \"-\";\r\n\t\t\tdt.Rows.Add(newRow);\r\n\t\t}\r\n\t\tif(dt.Select(\"IdCoopérateur = '000000'\").Length == 0){\r\n\t\t\tnewRow = dt.NewRow();\r\n\t\t\tnewRow[\"IdCoopérateur\"] = \"000000\";\r\n\t\t\tnewRow[\"Nom\"] = \"-\";\r\n\t\t\tdt.Rows.Add(newRow);\r\n\t\t}\r\n\t}\r\n\telse if(table == \"Métayage\"){\r\n\t\tvar rows = dt.Select(\"Propriétaire = '000000' OR Propriétaire = '0'\");\r\n\t\tedvInfo = \"Propriétaire = '000000' OR Propriétaire = '0' : \" + rows.Length;\r\n\t\tfor(i = 0; i < rows.Length; i++)\r\n\t\t\trows[i][\"Propriétaire\"] = rows[i][\"Récoltant\"];\r\n\t}\r\n\r\n\tvar result = edvar(\".{VELDETEC}.ADMIN.IMPORT.DATA.SETROWSTATE.VIATEMPTABLE\").Where({\r\n\t\ttableName : table\r\n\t\t, source : dt\r\n\t}, edvSender, edvClient);\r\n\r\n\tif(!Boolean.TryParse(result))\r\n\t\tedvar(\".{VELDETEC}.ADMIN.IMPORT.DATA.ERROR\").Value = result;\r\n\telse {\r\n\t\tif((edvar(\".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.SYNCHRO.NEED\").Value).IndexOf(\", \" + table) == -1)\r\n\t\t\tedvar(\".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.SYNCHRO.NEED\").Value += \", \" + table;\r\n\t\tFile.Delete(edvar(\".{VELDETEC}.ADMIN.IMPORT.DATA.FILE\").Value);\r\n\t}\r\n}\r\n";
    public const double _edvjsc_time = 1833186701665556200000d;
    public static int _edvjsc_line = 40321;
    
    /// <summary>
    /// The assignment to me happens before the DBNull test, so me is set even when registration as
    /// jscObject is skipped.
    /// </summary>
    public __VELDETEC__ADMIN_IMPORT_DATA_IMPORT_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
    {
      if(Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value)) return;
      this.me.jscObject = this;
    }

    /// <summary>
    /// Fetched through INeedEngine on every access; each late-bound helper below uses it to convert
    /// targets to JScript objects.
    /// </summary>
    private VsaEngine Engine
    {
      get { return ((INeedEngine)this).GetEngine(); }
    }

    public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
    {
      // Runs only while the IMPORT variable reports Changing; a falsy value returns null before
      // ERROR is touched.
      if(!Microsoft.JScript.Convert.ToBoolean(GetMember(Edvar(".{VELDETEC}.ADMIN.IMPORT.DATA.IMPORT", null, edvClient, edvJSData), "Changing"), true))
        return null;
      // ERROR is cleared first so that a message from an earlier run does not remain after this
      // one.
      SetMember(Edvar(".{VELDETEC}.ADMIN.IMPORT.DATA.ERROR", null, edvClient, edvJSData), "Value", "");
      object table = GetMember(Edvar(".{VELDETEC}.ADMIN.IMPORT.DATA.TABLENAME", null, edvClient, edvJSData), "Value");
      // Formats.Get is reached by walking edv.Veldetec.Admin.Import on each call; a falsy result
      // means no format exists for this table.
      object format = CallMember(GetMember(GetMember(GetMember(GetMember(edv, "Veldetec"), "Admin"), "Import"), "Formats"), "Get", false, table);
      if(!Microsoft.JScript.Convert.ToBoolean(format, true))
      {
        SetMember(Edvar(".{VELDETEC}.ADMIN.IMPORT.DATA.ERROR", null, edvClient, edvJSData), "Value", "Importation non paramétrée");
        // This exit returns Empty.Value, whereas the other exits return null.
        return Microsoft.JScript.Empty.Value;
      }
      DataTable dt = new DataTable(Microsoft.JScript.Convert.ToString(table, true));
      // IgnoreRows falls back to 0 when the format's IsNull reports it empty; the value is later
      // read as a number for the message and as Int32 for the loop start.
      object ignoreRows = Microsoft.JScript.Convert.ToBoolean(CallMember(format, "IsNull", true, "IgnoreRows"), true) ? (object)0 : GetItem(format, "IgnoreRows");
      format = GetItem(format, "Format");
      // Each ?<name> in the format becomes a string column in order, e.g. format
      // (?<Id>\d+);(?<Nom>.*) yields columns Id and Nom; a repeated group name makes Columns.Add
      // throw DuplicateNameException.
      foreach(Match match in Regex.Matches(Microsoft.JScript.Convert.ToString(format, true), "\\?\\<(?<c>[^\\>]+)\\>"))
        dt.Columns.Add(match.Groups["c"].Value);

      // The whole file is loaded at once; if reading fails, the exception propagates with ERROR
      // already cleared.
      string[] src = File.ReadAllLines(Microsoft.JScript.Convert.ToString(GetMember(Edvar(".{VELDETEC}.ADMIN.IMPORT.DATA.FILE", null, edvClient, edvJSData), "Value"), true));

      // The reported count is total lines minus skipped lines, e.g. 120 lines with IgnoreRows 2
      // reports 118, however many of them later match.
      edvInfo = "Importation de " + Microsoft.JScript.Convert.ToString(src.Length - Microsoft.JScript.Convert.ToNumber(ignoreRows), true) + " ligne(s) pour " + Microsoft.JScript.Convert.ToString(table, true);
      Regex regex = new Regex(Microsoft.JScript.Convert.ToString(format, true));
      // Starting at ignoreRows skips header lines; if ignoreRows is at or beyond the line count,
      // no row is added.
      for(int i = Microsoft.JScript.Convert.ToInt32(ignoreRows); i < src.Length; i++)
      {
        // A non-matching line of zero or one character, such as an empty trailing line, is dropped
        // silently; a longer one overwrites edvServer.Info with the line, its length and the
        // pattern.
        Match match = regex.Match(src[i]);
        if(match.Success)
        {
          DataRow newRow = dt.NewRow();
          // Only groups that took part in the match are copied, trimmed; other columns stay
          // DBNull, and a name the match lacks yields a failed group rather than an error.
          foreach(DataColumn col in dt.Columns)
            if(match.Groups[col.ColumnName].Success)
              newRow[col.ColumnName] = match.Groups[col.ColumnName].Value.Trim();
          dt.Rows.Add(newRow);
        }
        else if(src[i].Length > 1)
          edvServer.Info = Microsoft.JScript.Convert.ToString(GetMember(Edvar(".{VELDETEC}.ADMIN.IMPORT.DATA.IMPORT.ONCHANGING", null, edvClient, edvJSData), "ShortName"), true) + " : impossible d'importer "
            + "\r\n" + src[i] + " (" + src[i].Length + ")"
            + "\r\nvia " + Microsoft.JScript.Convert.ToString(format, true);
      }

      // DATA is assigned before the table-specific changes below, which go on modifying dt.
      SetMember(Edvar(".{VELDETEC}.ADMIN.IMPORT.DATA", null, edvClient, edvJSData), "Value", dt);

      // For Coopérateur, rows with ids '0' and '000000' and Nom '-' are added when absent, so each
      // exists at least once; the format must declare IdCoopérateur and Nom, or Select or the
      // indexer throws.
      if(Microsoft.JScript.Equality.JScriptEquals(table, "Coopérateur"))
      {
        if(dt.Select("IdCoopérateur = '0'").Length == 0)
        {
          DataRow newRow = dt.NewRow();
          newRow["IdCoopérateur"] = "0";
          newRow["Nom"] = "-";
          dt.Rows.Add(newRow);
        }
        if(dt.Select("IdCoopérateur = '000000'").Length == 0)
        {
          DataRow newRow = dt.NewRow();
          newRow["IdCoopérateur"] = "000000";
          newRow["Nom"] = "-";
          dt.Rows.Add(newRow);
        }
      }
      else if(Microsoft.JScript.Equality.JScriptEquals(table, "Métayage"))
      {
        // Rows whose Propriétaire is '000000' or '0' take their Récoltant value instead;
        // comparisons are on text because every column was added with the default string type.
        DataRow[] rows = dt.Select("Propriétaire = '000000' OR Propriétaire = '0'");
        edvInfo = "Propriétaire = '000000' OR Propriétaire = '0' : " + rows.Length;
        for(int i = 0; i < rows.Length; i++)
          rows[i]["Propriétaire"] = rows[i]["Récoltant"];
      }

      // The arguments are passed as a plain JScript object built from the engine's Object
      // constructor, so Where reads tableName and source as named members.
      JSObject whereArguments = Engine.GetOriginalObjectConstructor().ConstructObject();
      whereArguments.SetMemberValue2("tableName", table);
      whereArguments.SetMemberValue2("source", dt);
      object result = CallMember(Edvar(".{VELDETEC}.ADMIN.IMPORT.DATA.SETROWSTATE.VIATEMPTABLE", null, edvClient, edvJSData), "Where", false, whereArguments, edvSender, edvClient);

      bool parsed;
      // Any result whose text parses as a Boolean, True or False, takes the success branch; any
      // other text is stored in ERROR as it is.
      if(!Boolean.TryParse(Microsoft.JScript.Convert.ToString(result, true), out parsed))
        SetMember(Edvar(".{VELDETEC}.ADMIN.IMPORT.DATA.ERROR", null, edvClient, edvJSData), "Value", result);
      else {
        // The list holds comma-prefixed names, e.g. ', Coopérateur, Métayage'; searching for ', '
        // plus the table name keeps a name from being appended twice.
        string tableSuffix = ", " + Microsoft.JScript.Convert.ToString(table, true);
        if(Microsoft.JScript.Equality.JScriptEquals(CallMember(GetMember(Edvar(".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.SYNCHRO.NEED", null, edvClient, edvJSData), "Value"), "IndexOf", false, tableSuffix), -1))
        {
          IVariable synchroNeed = Edvar(".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.SYNCHRO.NEED", null, edvClient, edvJSData);
          SetMember(synchroNeed, "Value", Microsoft.JScript.Convert.ToString(GetMember(synchroNeed, "Value"), true) + tableSuffix);
        }
        // The file is deleted only on the success branch, so after an error the same file is still
        // there for another run.
        File.Delete(Microsoft.JScript.Convert.ToString(GetMember(Edvar(".{VELDETEC}.ADMIN.IMPORT.DATA.FILE", null, edvClient, edvJSData), "Value"), true));
      }
      return null;
    }

    private object GetMember(object target, string name)
    {
      // Reads the named member of target through LateBinding after converting target with Engine.
      LateBinding binding = new LateBinding(name);
      binding.obj = Microsoft.JScript.Convert.ToObject(target, Engine);
      return binding.GetNonMissingValue();
    }

    private void SetMember(object target, string name, object value)
    {
      // Writes value to the named member of target through LateBinding after the same conversion
      // as GetMember.
      LateBinding binding = new LateBinding(name);
      binding.obj = Microsoft.JScript.Convert.ToObject(target, Engine);
      binding.SetValue(value);
    }

    private object CallMember(object target, string name, bool brackets, params object[] args)
    {
      // Calls the named member with args; brackets is passed on to LateBinding.Call, and only the
      // IsNull lookup uses true.
      LateBinding binding = new LateBinding(name);
      binding.obj = Microsoft.JScript.Convert.ToObject(target, Engine);
      return binding.Call(args, false, brackets, Engine);
    }

    private object GetItem(object target, object index)
    {
      // Evaluates target[index] through LateBinding.CallValue with the brackets flag set, as used
      // for format["IgnoreRows"] and format["Format"].
      return LateBinding.CallValue(target, target, new object[]{index}, false, true, Engine);
    }

    private object EdvCodeLinked(string pvarlink, string psubvar, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
    {
      // The value of the variable named pvarlink gives a prefix; psubvar is appended and the
      // joined text goes to edvcode.
      return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
    }

    private IVariable Edvar(string varName, EDV.EDVServer.Variable edvSender, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
    {
      // With a sender, names resolve through it; every call in ValueFromScript passes null, so
      // they resolve through edvServer.
      if (edvSender != null) return edvSender[varName];
      return edvServer.edvar(varName, edvClient, edvJSData);
    }

    private IVariable EdvarLinked(string varLinkName, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
    {
      // Two lookups: the value of the first variable is used as the name of the variable returned.
      return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
    }

    private object EdvarValue(string varName, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
    {
      return edvServer.edvar(varName, edvClient, edvJSData).Value;
    }

    private object EdvarValueSerialized(string varName, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
    {
      object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
      // Serialized values that are arrays come back as DBNull; any other value is returned
      // unchanged.
      if (value.GetType().IsArray)
        return System.DBNull.Value;
      return value;
    }

    private string EdvarName(string varName, EDV.EDVServer.Variable edvSender, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
    {
      // Resolves the same way as Edvar but returns only the variable's Name.
      if (edvSender != null) return edvSender[varName].Name;
      return edvServer.edvar(varName, edvClient, edvJSData).Name;
    }

    private IVariable EdvNew(object source, string newName, EDV.EDVServer.Client edvClient)
    {
      // Without newName the variable built from the model is returned directly; with one, the
      // client clones it under that name.
      if (newName == null) return EDV.EDVServer.Variable.FromModel(source);
      return edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
    }

    private object EdvCode(object pvar, object args, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
    {
      // A non-null args replaces the caller's script data with a new EDVJSData built from args.
      return edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDV.EDVServer.EDVJSData(args));
    }

    private void EdvDebugPause(int line, object localValues, object thisObject, EDV.EDVServer.EDVJSData edvJSData)
    {
      string toEval;
      // Loops while the debugger returns an expression; each evaluation result, or an error text,
      // becomes the local values for the next pause, and a null or DBNull thisObject is replaced
      // by this.
      while ((toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == null || thisObject is System.DBNull ? this : thisObject)) != null)
        try { localValues = Microsoft.JScript.Eval.JScriptEvaluate(toEval, Engine); }
        catch (Exception msg) { localValues = "Error : " + Microsoft.JScript.Convert.ToString(Microsoft.JScript.Try.JScriptExceptionValue(msg, Engine), true); }
    }
  }


}
