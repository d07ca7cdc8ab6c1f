/*
 * Runs a script-style Where handler for a server variable. It reads loosely typed arguments from
 * the call data. When tableName and submit are truthy, it sets the Value of an InsertAndSave or
 * UpdateAndSave variable, named under the owner's domain, to true. The constructor links this
 * object to the parent variable; Where then relies on GetArgument and SetVariableValue for
 * late-bound member access and on edvar for lookup.
 */
using System;
using Microsoft.JScript;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    [Serializable]
    public class __VELDETEC__ADMIN_SAISIE_SUBMIT__WHERE : JSCVariable
    {
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1.833186701665959e+21;
        public static int _edvjsc_line;

        static __VELDETEC__ADMIN_SAISIE_SUBMIT__WHERE()
        {
            // The script text that Where mirrors, kept as a static string.
            _edvjsc_source = "if(!arguments) return(\"Arguments manquants\");\r\n\r\nif (arguments.tableName) {\r\n\tvar dtname = me.Domain + arguments.tableName + \".DataTable\";\r\n\tif (arguments.submit) {\r\n\t\tif (arguments.submit == \"Insert\") {\t\t\r\n\t\t\tedvar(dtname + \".InsertAndSave\").Value = true;\t\t\r\n\t\t}\r\n\t\telse if (arguments.submit == \"Update\") {\t\r\n\t\t\tedvar(dtname + \".UpdateAndSave\").Value = true;\r\n\t\t}\r\n\t}\r\n}";
            _edvjsc_line = 14180;
        }

        public __VELDETEC__ADMIN_SAISIE_SUBMIT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            EDV.EDVInterfaces.IVariable parent;
            // me is assigned before the null check, so it stays null when v has no parent;
            // jscObject is linked only when a parent exists.
            base.me = (EDV.EDVServer.Variable)(parent = v.Parent);
            if (parent == null) return;
            base.me.jscObject = this;
        }

        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // Line 14180
            object arguments = edvJSData != null ? edvJSData.Arguments : null;
            // Null arguments, including those from a null edvJSData, are falsy under JScript
            // conversion, so the error string is returned.
            if (!Microsoft.JScript.Convert.ToBoolean(arguments, true))
            {
                return "Arguments manquants";
            }

            if (Microsoft.JScript.Convert.ToBoolean(GetArgument(arguments, "tableName"), true))
            {
                // Concatenation adds no separator: if me.Domain is "X" and tableName is "T",
                // dtname is "XT.DataTable".
                var dtname = me.Domain + Microsoft.JScript.Convert.ToString(GetArgument(arguments, "tableName"), true) + ".DataTable";
                if (Microsoft.JScript.Convert.ToBoolean(GetArgument(arguments, "submit"), true))
                {
                    // JScriptEquals uses loose equality, and any submit value other than Insert or
                    // Update changes nothing.
                    if (Equality.JScriptEquals(GetArgument(arguments, "submit"), "Insert"))
                    {
                        SetVariableValue(edvar(dtname + ".InsertAndSave", edvClient, edvJSData), true);
                    }
                    else if (Equality.JScriptEquals(GetArgument(arguments, "submit"), "Update"))
                    {
                        SetVariableValue(edvar(dtname + ".UpdateAndSave", edvClient, edvJSData), true);
                    }
                }
            }

            // DBNull marks a normal finish, distinct from the error string above.
            return DBNull.Value;
        }

        private EDV.EDVInterfaces.IVariable edvar(string varName, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
        {
            // Name resolution is delegated to the server together with the client and call data.
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
        }

        private object GetArgument(object arguments, string name)
        {
            // Arguments are converted to a JScript object, and the named member is read
            // late-bound, so no static type is needed.
            LateBinding binding = new LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(arguments, ((INeedEngine)this).GetEngine());
            return binding.GetNonMissingValue();
        }

        private void SetVariableValue(object variable, object value)
        {
            // Value is assigned late-bound, so this works on whatever object edvar returns.
            LateBinding binding = new LateBinding("Value");
            binding.obj = Microsoft.JScript.Convert.ToObject(variable, ((INeedEngine)this).GetEngine());
            binding.SetValue(value);
        }
    }
}
