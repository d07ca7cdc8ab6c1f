// Stands in for the script host: web-client sessions. When a browser opens the application, the host makes a client
// whose variables live under .{CLIENTS}.<id>, copies the application variable into it with its scripts bound to the
// copies, and sets the copy's SESSION: the application's SESSION scripts then refuse the session or clone the rest of
// the application into it. A client's scripts see its own copies first, then the shared variables.
using System.Collections.Generic;
using JSConvert = Microsoft.JScript.Convert;

namespace EDV.EDVServer
{
    public partial class Client
    {
        public Client() { }

        /// <summary>A web client, whose variables live under .{CLIENTS}.id.</summary>
        internal Client(string id)
        {
            DomClient = ".{CLIENTS}." + id;
        }
    }

    public static partial class edvServer
    {
        /// <summary>Opens the application for the web client id, as a browser does, and serves that client from then
        /// on: the copy of the application variable under .{CLIENTS}.id gets its values and its own bound scripts, its
        /// SESSION is set to true (its ONCHECKING may refuse), and unless refused the copies' ONSCRIPTING scripts run.</summary>
        public static Client OpenSession(string id, string application)
        {
            var client = new Client(id);
            Client = client;
            Variable app = Find(application, true);
            var scriptings = new List<Variable>();
            Locked(() => Bind(app, Find(client.DomClient + app.Name, true), scriptings));
            Variable session = Find(client.DomClient + app.Name + ".SESSION", true);
            session.Value = true;
            if (JSConvert.ToBoolean(session.StoredValue, true))
                Locked(() => scriptings.ForEach(RunScripting));
            return client;
        }

        static void Bind(Variable source, Variable copy, List<Variable> scriptings)
        {
            copy.StoredValue = source.StoredValue;
            copy.GivenType = source.GivenType;
            copy.ScriptType = source.ScriptType;
            if (source.WhereScript != null)
                copy.WhereScript = Create(source.ScriptType, copy.Child("WHERE", true));
            else if (source.EventScript != null)
            {
                copy.EventScript = Create(source.ScriptType, copy);
                if (copy.ShortName == "ONSCRIPTING")
                    scriptings.Add(copy);
            }
            else if (source.ScriptType != null)
                Create(source.ScriptType, copy);
            foreach (Variable child in source.GetChildren())
                Bind(child, copy.Child(child.ShortName, true), scriptings);
        }

        /// <summary>The client's own copy of the variable, if the client is a web client that holds one (a copy
        /// with a value, a type or a script, not a mere parent of other copies).</summary>
        static Variable Own(Client client, string name)
        {
            string domain = (client ?? Client).DomClient;
            Variable v = domain.Length == 0 ? null : Find(domain + name, false);
            return v != null && (v.StoredValue != null || v.GivenType != null || v.ScriptType != null || v.WhereScript != null
                || v.EventScript != null) ? v : null;
        }
    }
}
