/*
 * Scans the SQL text held in a server variable for parameters written as <<name>>. Each distinct
 * name becomes a domain-scoped client variable, and the marker is rewritten as <?=:name?>. The
 * rewritten SQL and the list of names are stored back in two server variables. All of the work
 * happens in ValueFromScript, and only when the SQL variable reports Changing or the owning
 * variable is scripting.
 */
#pragma warning disable 1634, 1691

using System;
using System.Collections;
using Microsoft.JScript;
using EDV;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    /// <summary>
    /// Script handler attached to one server variable, which is reachable as me.
    /// </summary>
    [Serializable]
    public class __VELDETEC__ADMIN_IMPORT_ONE_DATATABLE_SQLSELECT_ONCHANGING : JSCVariable
    {
        public static Object _edvjsc_source;
        public const double _edvjsc_time = 1.8331867016655696e+21;
        public static int _edvjsc_line;

        private const string SqlSelectVariable = ".{VELDETEC}.ADMIN.IMPORT.ONE.DATATABLE.SQLSELECT";
        private const string SqlSelectParamsVariable = ".{VELDETEC}.ADMIN.IMPORT.ONE.DATATABLE.SQLSELECT._PARAMS";
        /// <summary>
        /// Set as the server error when a &lt;&lt; has no matching &gt;&gt;.
        /// </summary>
        private const string MissingClosingMessage = "Il manque une fermeture de paramètre avec >>";

        static  __VELDETEC__ADMIN_IMPORT_ONE_DATATABLE_SQLSELECT_ONCHANGING()
        {
            _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.IMPORT.ONE.DATATABLE.SQLSELECT\").Changing || me.Scripting)\r\n{\r\n\tvar lsDomain = me.Domain.ToUpperInvariant();\r\n\t\t\t\r\n\tvar lsSQL = edvar(\".{VELDETEC}.ADMIN.IMPORT.ONE.DATATABLE.SQLSELECT\").Value;\r\n\tvar lNewParams = new ArrayList();\r\n\tvar lPosBegin = lsSQL.IndexOf(\"<<\");\r\n\twhile(lPosBegin >=0)\r\n\t{\r\n\t\tvar lPosEnd = lsSQL.IndexOf(\">>\",lPosBegin + 3);\r\n\t\tif (lPosEnd == -1)\r\n\t\t{\r\n\t\t\tedvServer.Error = \"Il manque une fermeture de paramètre avec >>\";\r\n\t\t\tlNewParams.Clear();\r\n\t\t\tbreak;\r\n\t\t}\r\n\t\tvar lsParam = lsSQL.Substring(lPosBegin + 2, lPosEnd - lPosBegin - 2);\r\n\t\tif (!lNewParams.Contains(lsParam))\r\n\t\t\tlNewParams.Add(lsParam);\r\n\t\tlPosBegin = lsSQL.IndexOf(\"<<\", lPosEnd + 1);\r\n\t}\r\n\r\n\tfor(var lsParam in lNewParams)\r\n\t{\r\n\t\tvar lVar;\r\n\t\tvar lType = lsParam.StartsWith(\"Date\") ? EDVType.DateTime : EDVType.String;\r\n\t\tif (!edvClient.VariableExists(lsDomain + lsParam.ToUpperInvariant()))\r\n\t\t\tlVar = edvClient.Variable(lsDomain + lsParam, \"\", lType);\r\n\t\telse\r\n\t\t\tlVar = edvClient.Variable(lsDomain + lsParam.ToUpperInvariant());\r\n\t\tvar lValue = lType == EDVType.DateTime ? DateTime.Now.Date : \"\";\r\n\t\tif (lVar.Value == null || lVar.Value == edvTools.DefaultTypeValue(lType))\r\n\t\t\tlVar.Value = lValue;\r\n\t\tlsSQL = lsSQL.Replace(\"<<\" + lsParam + \">>\", \"<?=:\" + lsParam + \"?>\");\r\n\t}\r\n\tif (lNewParams.Count > 0)\r\n\t\tedvar(\".{VELDETEC}.ADMIN.IMPORT.ONE.DATATABLE.SQLSELECT\").Value = lsSQL;\r\n\tedvar(\".{VELDETEC}.ADMIN.IMPORT.ONE.DATATABLE.SQLSELECT._PARAMS\").Value = lNewParams;\r\n}\r\n";
            _edvjsc_line = 39679;
        }

        /// <summary>
        /// Registers this handler on the variable so the server can reach it. A null variable
        /// leaves me null, so ValueFromScript would then fail on me.
        /// </summary>
        public __VELDETEC__ADMIN_IMPORT_ONE_DATATABLE_SQLSELECT_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            this.me = v;
            if (v == null) return;
            this.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
        }

        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            EDV.EDVInterfaces.IVariable lSqlSelect = EDV.EDVServer.edvServer.edvar(SqlSelectVariable, edvClient, edvJSData);
            // Changing is read through late binding and converted with JScript truthiness.
            if (Microsoft.JScript.Convert.ToBoolean(GetMember(lSqlSelect, "Changing"), true) || this.me.Scripting)
            {
                string lsDomain = this.me.Domain.ToUpperInvariant();

                string lsSQL = (string)EDV.EDVServer.edvServer.edvar(SqlSelectVariable, edvClient, edvJSData).Value;
                ArrayList lNewParams = new ArrayList();
                int lPosBegin = lsSQL.IndexOf("<<");
                while (lPosBegin >= 0)
                {
                    // The search starts three characters past <<, so a name needs at least one
                    // character. For example, "<<a>>" gives a start of 0 and finds >> at 3.
                    // Math.Min keeps the start index within the string, because IndexOf throws
                    // past its end.
                    int lPosEnd = lsSQL.IndexOf(">>", Math.Min(lPosBegin + 3, lsSQL.Length));
                    if (lPosEnd == -1)
                    {
                        EDV.EDVServer.edvServer.Error = MissingClosingMessage;
                        // Clearing the list leaves the SQL unchanged and stores an empty parameter
                        // list.
                        lNewParams.Clear();
                        break;
                    }
                    // For "<<a>>" at 0 with >> at 3, this takes Substring(2, 1), which is "a".
                    string lsParam = lsSQL.Substring(lPosBegin + 2, lPosEnd - lPosBegin - 2);
                    // Repeated names are kept once. The comparison is case-sensitive.
                    if (!lNewParams.Contains(lsParam))
                        lNewParams.Add(lsParam);
                    lPosBegin = lsSQL.IndexOf("<<", lPosEnd + 1);
                }

                foreach (string lsParam in lNewParams)
                {
                    EDV.EDVInterfaces.IVariable lVar;
                    // Only names beginning with the exact prefix "Date" are typed as DateTime.
                    EDV.EDVType lType = lsParam.StartsWith("Date") ? EDV.EDVType.DateTime : EDV.EDVType.String;
                    EDV.EDVInterfaces.IVariable lFound = null;
                    // Existence is checked under the upper-cased name, but a missing variable is
                    // created with the name's original casing.
                    if (!edvClient.VariableExists(lsDomain + lsParam.ToUpperInvariant(), ref lFound))
                        lVar = edvClient.Variable(lsDomain + lsParam, "", lType);
                    else
                        lVar = edvClient.Variable(lsDomain + lsParam.ToUpperInvariant());
                    object lValue = lType == EDV.EDVType.DateTime ? (object)DateTime.Now.Date : "";
                    // Only an unset value is seeded, meaning null, DBNull or equal to the type's
                    // default under loose JScript equality. A value the user has already entered
                    // is kept.
                    if (lVar.Value == null || lVar.Value is DBNull || Microsoft.JScript.Equality.JScriptEquals(lVar.Value, EDV.edvTools.DefaultTypeValue(lType)))
                        lVar.Value = lValue;
                    // Replaces every occurrence of this marker, so duplicates need no separate
                    // pass.
                    lsSQL = lsSQL.Replace("<<" + lsParam + ">>", "<?=:" + lsParam + "?>");
                }
                // SQL with no parameters is not written back, which avoids a needless change.
                if (lNewParams.Count > 0)
                    EDV.EDVServer.edvServer.edvar(SqlSelectVariable, edvClient, edvJSData).Value = lsSQL;
                // Written on every run, so stale names from earlier SQL are dropped.
                EDV.EDVServer.edvServer.edvar(SqlSelectParamsVariable, edvClient, edvJSData).Value = lNewParams;
            }
            // The handler returns no value of its own; its effects are the variables it writes.
            return null;
        }

        /// <summary>
        /// Reads a named member from an object whose type is only known at run time, through
        /// JScript late binding.
        /// </summary>
        private static object GetMember(object target, string name)
        {
            Microsoft.JScript.LateBinding lBinding = new Microsoft.JScript.LateBinding(name);
            lBinding.obj = target;
            return lBinding.GetNonMissingValue();
        }
    }
}
