/*
 * Reacts to a change of the LOGIN server variable: when LOGIN is changing and its new value is
 * falsy under JScript conversion, it clears USER to DBNull and sets USER.ID and USER.NAME to empty
 * strings. ValueFromScript does this work, resolving each variable through the server by name, and
 * always returns null. The private helpers resolve, link, create or evaluate variables and code,
 * and EdvDebugPause runs a step-debugging loop.
 */
using System;
using EDV.EDVInterfaces;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    [Serializable]
    public class __VELDETEC__EDVSTATS_EDVAPPLI_USER_LOGIN_ONCHECKING : JSCVariable
    {
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1.8331867016677978e+21;
        public static int _edvjsc_line;

        static __VELDETEC__EDVSTATS_EDVAPPLI_USER_LOGIN_ONCHECKING()
        {
            _edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.USER.LOGIN\").Changing && !edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.USER.LOGIN\").Value)\r\n{\r\n\tedvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.USER\").Value = null;\r\n\tedvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.USER.ID\").Value = \"\";\r\n\tedvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.USER.NAME\").Value = \"\";\r\n}\r\n";
            _edvjsc_line = 33904;
        }

        /// <summary>
        /// Binds this handler to its variable so the variable can reach it through jscObject; with
        /// a null variable the binding is skipped and base.me stays null.
        /// </summary>
        public __VELDETEC__EDVSTATS_EDVAPPLI_USER_LOGIN_ONCHECKING(Variable v, Client edvClient)
        {
            base.me = v;
            if (v == null) return;
            base.me.jscObject = this;
        }

        public override object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData)
        {
            IVariable login = Edvar(edvClient, edvJSData, ".{VELDETEC}.EDVSTATS.EDVAPPLI.USER.LOGIN", null);
            // Both tests use JScript truthiness, so a LOGIN value of 0, "" or null counts as
            // logged out; Value is read through a second lookup of the same name.
            if (Microsoft.JScript.Convert.ToBoolean(login.Changing, true)
                && !Microsoft.JScript.Convert.ToBoolean(Edvar(edvClient, edvJSData, ".{VELDETEC}.EDVSTATS.EDVAPPLI.USER.LOGIN", null).Value, true))
            {
                // The script's null is written as DBNull.Value here.
                Edvar(edvClient, edvJSData, ".{VELDETEC}.EDVSTATS.EDVAPPLI.USER", null).Value = DBNull.Value;
                Edvar(edvClient, edvJSData, ".{VELDETEC}.EDVSTATS.EDVAPPLI.USER.ID", null).Value = "";
                Edvar(edvClient, edvJSData, ".{VELDETEC}.EDVSTATS.EDVAPPLI.USER.NAME", null).Value = "";
            }
            return null;
        }

        private object EdvCodeLinked(Client edvClient, EDVJSData edvJSData, string pvarlink, string psubvar)
        {
            // The link variable's value is a path prefix: if it holds ".A" and psubvar is ".B",
            // code ".A.B" is run.
            return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
        }

        private IVariable Edvar(Client edvClient, EDVJSData edvJSData, string varName, Variable edvSender)
        {
            // A sender, when given, resolves the name relative to itself instead of through the
            // server.
            if (edvSender != null) return edvSender[varName];
            return edvServer.edvar(varName, edvClient, edvJSData);
        }

        private IVariable EdvarLinked(Client edvClient, EDVJSData edvJSData, string varLinkName)
        {
            // Two lookups: if variable L holds "X", variable X is returned.
            return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
        }

        private object EdvarValue(Client edvClient, EDVJSData edvJSData, string varName)
        {
            return edvServer.edvar(varName, edvClient, edvJSData).Value;
        }

        private object EdvarValueSerialized(Client edvClient, EDVJSData edvJSData, string varName)
        {
            object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            // Array values are replaced by DBNull.Value; other values pass through.
            if (value.GetType().IsArray)
                return DBNull.Value;
            return value;
        }

        private string EdvarName(Client edvClient, EDVJSData edvJSData, string varName, Variable edvSender)
        {
            if (edvSender != null) return edvSender[varName].Name;
            return edvServer.edvar(varName, edvClient, edvJSData).Name;
        }

        private IVariable EdvNew(Client edvClient, object source, string newName)
        {
            // Without a name the model-built variable is returned as is; with one it is cloned
            // under that name for the client.
            if (newName == null) return Variable.FromModel(source);
            return edvClient.Clone((IVariable)Variable.FromModel(source), newName);
        }

        private object EdvCode(Client edvClient, EDVJSData edvJSData, object pvar, object args)
        {
            // Non-null args get a fresh EDVJSData so the called code does not see the caller's
            // data.
            return edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
        }

        private void EdvDebugPause(EDVJSData edvJSData, int line, object localValues, object thisObject)
        {
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            string toEval;
            // Loops while the debugger hands back an expression; each result, or an "Error : "
            // message, becomes localValues for the next pause, and a null or DBNull thisObject is
            // shown as this handler.
            while ((toEval = EDVDebug.Pause(edvJSData == null ? 0L : edvJSData.edvDebugId, line, localValues, thisObject == null || thisObject is DBNull ? this : thisObject)) != null)
            {
                try
                {
                    localValues = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                }
                catch (Exception ex)
                {
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(Microsoft.JScript.Try.JScriptExceptionValue(ex, engine), true);
                }
            }
        }
    }
}
