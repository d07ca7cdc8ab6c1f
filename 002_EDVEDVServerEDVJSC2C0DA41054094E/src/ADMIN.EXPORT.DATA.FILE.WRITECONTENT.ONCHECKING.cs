/*
 * Sets a temporary export file path whenever the export's write-content flag is changing, and
 * provides static helpers for variable lookup, code runs and debug pauses. The constructor links
 * the instance to its variable. ValueFromScript then reads the flag and, if it is changing,
 * combines the client name, the export date and the current time into a path that it stores in the
 * export file variable. The helpers resolve names through the shared edvServer, or through a
 * sender variable when one is given.
 */
#pragma warning disable 1591

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using System.IO;

    using EDV.EDVInterfaces;
    using EDV.EDVServer;

    [Serializable]
    public class __VELDETEC__ADMIN_EXPORT_DATA_FILE_WRITECONTENT_ONCHECKING : JSCVariable
    {
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1.833186701665401e+21;
        public static int _edvjsc_line;

        static __VELDETEC__ADMIN_EXPORT_DATA_FILE_WRITECONTENT_ONCHECKING()
        {
            _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.EXPORT.DATA.FILE.WRITECONTENT\").Changing)\r\n{\r\n\tedvar(\".{VELDETEC}.ADMIN.EXPORT.DATE\").Script = edvar(\".{VELDETEC}.ADMIN.EXPORT.DATE\").Script;\r\n\tedvar(\".{VELDETEC}.ADMIN.EXPORT.DATA.FILE\").Value = Path.Combine(Path.GetTempPath(), edvar(\".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT\").Value + \"_\" + (edvar(\".{VELDETEC}.ADMIN.EXPORT.DATE\").Value).ToString(\"yyyyMMdd\") + \"-\" + DateTime.Now.ToString(\"yyyyMMddHHmmss\") + \".txt\");\r\n}\r\n";
            _edvjsc_line = 4787;
        }

        public __VELDETEC__ADMIN_EXPORT_DATA_FILE_WRITECONTENT_ONCHECKING(Variable v, Client edvClient)
        {
            // `me` is assigned even when null, but the back-link from the variable to this object
            // is set only for a non-null variable.
            base.me = v;
            if (v == null)
                return;
            base.me.jscObject = this;
        }

        public override object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData)
        {
            dynamic writeContent = Edvar(".{VELDETEC}.ADMIN.EXPORT.DATA.FILE.WRITECONTENT", null, edvClient, edvJSData);
            // The Changing value goes through JScript truth rules, so any truthy value starts the
            // rebuild; otherwise nothing is written and null is returned.
            if (Microsoft.JScript.Convert.ToBoolean((object)writeContent.Changing, true))
            {
                dynamic exportDate = Edvar(".{VELDETEC}.ADMIN.EXPORT.DATE", null, edvClient, edvJSData);
                exportDate.Script = ((dynamic)Edvar(".{VELDETEC}.ADMIN.EXPORT.DATE", null, edvClient, edvJSData)).Script;

                dynamic exportFile = Edvar(".{VELDETEC}.ADMIN.EXPORT.DATA.FILE", null, edvClient, edvJSData);
                string tempPath = Path.GetTempPath();
                string client = Microsoft.JScript.Convert.ToString(Edvar(".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT", null, edvClient, edvJSData).Value, true);
                object dateValue = Edvar(".{VELDETEC}.ADMIN.EXPORT.DATE", null, edvClient, edvJSData).Value;
                // A string date is used as it is, while any other value is formatted as yyyyMMdd
                // through a dynamic ToString call.
                string datePart = dateValue is string
                    ? dateValue.ToString()
                    : Microsoft.JScript.Convert.ToString((object)((dynamic)dateValue).ToString("yyyyMMdd"), true);
                string now = DateTime.Now.ToString("yyyyMMddHHmmss");

                // The file name is client, underscore, date part, dash and a 14-digit timestamp,
                // so client "X" gives a name like X_<8 digits>-<14 digits>.txt under the temp
                // folder.
                exportFile.Value = Path.Combine(tempPath, string.Concat(client, "_", datePart, "-", now, ".txt"));
            }

            return null;
        }

        public static object EdvCodeLinked(Client edvClient, EDVJSData edvJSData, string pvarlink, string psubvar)
        {
            // The linked variable's value, plus psubvar appended to it, is the name of the code to
            // run.
            return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
        }

        public static IVariable Edvar(string varName, Variable edvSender, Client edvClient, EDVJSData edvJSData)
        {
            // A sender variable resolves the name through its indexer in place of the server
            // lookup.
            if (edvSender != null)
                return edvSender[varName];
            return edvServer.edvar(varName, edvClient, edvJSData);
        }

        public static IVariable EdvarLinked(Client edvClient, EDVJSData edvJSData, string varLinkName)
        {
            // Two lookups are made: the first variable's value, as text, names the variable that
            // is returned.
            return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
        }

        public static object EdvarValue(Client edvClient, EDVJSData edvJSData, string varName)
        {
            return edvServer.edvar(varName, edvClient, edvJSData).Value;
        }

        public static object EdvarValueSerialized(Client edvClient, EDVJSData edvJSData, string varName)
        {
            object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            // Array values are replaced by DBNull.Value, so only scalar serialized values reach
            // the caller.
            if (value.GetType().IsArray)
                return DBNull.Value;
            return value;
        }

        public static string EdvarName(Client edvClient, EDVJSData edvJSData, string varName, Variable edvSender)
        {
            if (edvSender != null)
                return edvSender[varName].Name;
            return edvServer.edvar(varName, edvClient, edvJSData).Name;
        }

        public static IVariable EdvNew(Client edvClient, object source, string newName)
        {
            // Without a new name, the model-built variable is returned as it is, with no clone
            // registered on the client.
            if (newName == null)
                return Variable.FromModel(source);
            return edvClient.Clone(Variable.FromModel(source), newName);
        }

        public static object EdvCode(Client edvClient, EDVJSData edvJSData, object pvar, object args)
        {
            // Passing args swaps in a fresh EDVJSData built from them in place of the caller's
            // data.
            return edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
        }

        public static void EdvDebugPause(object owner, Microsoft.JScript.Vsa.VsaEngine engine, EDVJSData edvJSData, int line, object localValues, object thisObject)
        {
            string toEval;
            // The loop keeps pausing until Pause returns null. The debug id falls back to 0
            // without data, and owner stands in for a null or DBNull `this`.
            while ((toEval = EDVDebug.Pause(edvJSData == null ? 0L : edvJSData.edvDebugId, line, localValues, thisObject == null || thisObject is DBNull ? owner : thisObject)) != null)
            {
                try
                {
                    // The result of the evaluation becomes the local values shown at the next
                    // pause.
                    localValues = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                }
                catch (Exception ex)
                {
                    // A failed evaluation returns its error text as the next pause's values
                    // instead of ending the loop.
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(Microsoft.JScript.Try.JScriptExceptionValue(ex, engine), true);
                }
            }
        }
    }
}
#pragma warning restore 1591
