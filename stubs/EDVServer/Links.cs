// Stands in for the script host: linked variables. A variable X with a child X.@ that names another variable is a
// link to it: reading X reads that variable, setting X sets it (the admin menu reads .{VELDETEC}.ADMIN.Login.Logged,
// whose LOGGED.@ names the user's login, and its logout link sets it to false). A name set to X.@ without a leading
// dot names a sibling of X (the pages set .{VELDETEC}.ADMIN.Inner.@=Saisie.Commune): X.@ keeps its full name.
namespace EDV.EDVServer
{
    public static partial class edvServer
    {
        /// <summary>The other variable that X.@ names (the client's own copy first), if it exists; else null.</summary>
        static Variable Linked(Variable v)
        {
            Variable target = v.Child("@", false)?.StoredValue is string name && name.StartsWith(".") ? Own(Client, name) ?? Find(name, false) : null;
            return target == v ? null : target;
        }

        /// <summary>The full name of the sibling of X that a name set to X.@ without a leading dot names.</summary>
        static object LinkName(Variable v, object value)
        {
            if (v.ShortName != "@" || !(value is string name) || name == "" || name.StartsWith(".") || v.Parent?.Parent == null)
                return value;
            string full = v.Parent.Parent.Name + "." + name;
            return Find(full, false)?.Name ?? full;
        }
    }
}
