// Stands in for the script host: web-client sessions. When a browser opens the application, the host makes a client
// whose variables live under .{CLIENTS}.<id>, copies the application variable into it with its scripts bound to the
// copies, and sets the copy's SESSION: the application's SESSION scripts then refuse the session or clone the rest of
// the application into it. A client's scripts see its own copies first, then the shared variables.
using System.Collections.Generic;
using System.Linq;
using JSConvert = Microsoft.JScript.Convert;

namespace EDV.EDVServer
{
    public partial class Client
    {
        public Client() { }

        /// <summary>A web client, whose variables live under .{CLIENTS}.id; it starts with no right.</summary>
        internal Client(string id)
        {
            DomClient = ".{CLIENTS}." + id;
            Rights = new RightList(false);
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
            if (BindScript(source, copy) && copy.ShortName == "ONSCRIPTING")
                scriptings.Add(copy);
            foreach (Variable child in source.GetChildren())
                Bind(child, copy.Child(child.ShortName, true), scriptings);
        }

        /// <summary>Binds the source's script anew to the copy; true for an event script.</summary>
        static bool BindScript(Variable source, Variable copy)
        {
            copy.ScriptType = source.ScriptType;
            if (source.WhereScript != null)
                copy.WhereScript = Create(source.ScriptType, copy.Child("WHERE", true));
            else if (source.EventScript != null)
            {
                copy.EventScript = Create(source.ScriptType, copy);
                return true;
            }
            else if (source.ScriptType != null)
                Create(source.ScriptType, copy);
            return false;
        }

        /// <summary>After a vars file was opened into a client's domain: the copies there get the scripts of the shared
        /// variables of the domains the file filled, as a session's copies do (their values are the file's).</summary>
        internal static void BindScripts(string domClient, IEnumerable<string> domains) => Locked(() =>
        {
            foreach (string domain in domains)
                foreach (Variable source in Find(domain, false)?.Descendants().ToList() ?? new List<Variable>())
                    if (source.ScriptType != null && Find(domClient + source.Name, true) is Variable copy && copy.ScriptType == null)
                        BindScript(source, copy);
        });

        /// <summary>The client's own copy of the variable, if the client is a web client that holds one (a copy
        /// with a value, a type or a script, not a mere parent of other copies).</summary>
        static Variable Own(Client client, string name)
        {
            string domain = (client ?? Client).DomClient;
            Variable v = domain.Length == 0 ? null : Find(domain + name, false);
            return v != null && (v.StoredValue != null || v.GivenType != null || v.ScriptType != null || v.WhereScript != null
                || v.EventScript != null) ? v : null;
        }

        /// <summary>A script names a web client's copy as edvClient.DomClient + the name that edvar gave it; for the
        /// client's own copy that name starts with the client's domain already, and names that copy.</summary>
        static string Single(Client client, string name)
        {
            string domain = (client ?? Client).DomClient;
            return domain.Length > 0 && name != null && name.StartsWith(domain + domain, System.StringComparison.OrdinalIgnoreCase) ? name.Substring(domain.Length) : name;
        }
    }
}
