// Starts the application's scripts in the script-host stand-in: opens the settings beside this program
// (Veldetec.Global.edvars: the host's values and the application's), then the .edvars file given as the first argument
// over them (the application file, which holds the application's variables alone), sets
// .{VELDETEC}.SYSTEM.EDVAPPLI to true, then for each argument sets NAME=VALUE, calls NAME?key=value&key2=value2
// (NAME's Where with those arguments, as a form post or a command does; key.sub=value gives key an object) and prints
// what it gives, or prints NAME (a name that nothing has made reads as a missing variable, undefined; NAME=VALUE makes it);
// @ID opens the application as the web client ID does (@ID=NAME opens the application variable NAME, e.g. the statistics'
// .{VELDETEC}.EDVSTATS.EDVAPPLI), and the arguments after it run for that client.
// After each step it prints the error and the information message that the scripts left.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using EDV.EDVServer;

static class Program
{
    static int Main(string[] args)
    {
        var client = new Client();
        string settings = args.Length > 0 && !args[0].Contains("=") && args[0].EndsWith(".edvars", StringComparison.OrdinalIgnoreCase) ? args[0] : null;
        Run(() => edvServer.Load(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.JSCAssembly).Assembly, client,
            new[] { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Veldetec.Global.edvars"), settings }.Where(File.Exists).ToArray()));
        Run(() => edvServer.edvar(".{VELDETEC}.SYSTEM.EDVAPPLI", client, null).Value = true);
        foreach (string arg in args.Skip(args.Length > 0 && args[0] == settings ? 1 : 0))
            Run(() => { if (arg.StartsWith("@")) client = edvServer.OpenSession(arg.Substring(1).Split('=')[0], arg.Contains("=") ? arg.Substring(arg.IndexOf('=') + 1) : ".{VELDETEC}.SYSTEM.EDVAPPLI"); else Apply(arg, client); });
        return 0;
    }

    static void Apply(string arg, Client client)
    {
        int eq = arg.IndexOf('='), ask = arg.IndexOf('?');
        if (ask > 0 && (eq < 0 || ask < eq))
        {
            var arguments = new Microsoft.JScript.JSObject();
            foreach (string pair in arg.Substring(ask + 1).Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int at = pair.IndexOf('=');
                string[] key = Uri.UnescapeDataString(at < 0 ? pair : pair.Substring(0, at)).Split('.');
                var member = arguments;
                foreach (string part in key.Take(key.Length - 1))
                {
                    if (!(member[part] is Microsoft.JScript.JSObject inner))
                        member.SetMemberValue2(part, inner = new Microsoft.JScript.JSObject());
                    member = inner;
                }
                member.SetMemberValue2(key[key.Length - 1], at < 0 ? "" : Uri.UnescapeDataString(pair.Substring(at + 1)));
            }
            Print(edvServer.edvar(arg.Substring(0, ask), client, null)?.Where(arguments, client));
        }
        else if (eq < 0)
            Print(edvServer.edvar(arg, client, null)?.Value);
        else
            (edvServer.edvar(arg.Substring(0, eq), client, null) ?? edvServer.Find(arg.Substring(0, eq), true)).Value = arg.Substring(eq + 1);
    }

    static void Print(object value) => Console.WriteLine(Microsoft.JScript.Convert.ToString(value, true));

    /// <summary>Runs one step; an error it throws, or one that a script left in edvServer.Error, goes to stderr, and
    /// what a script left in edvServer.Info to stdout. A step starts with no error, the empty text (a script reads the
    /// error's length: IMPORT.ALL.IMPORTATION.RESULT).</summary>
    static void Run(Action step)
    {
        edvServer.Error = "";
        edvServer.Info = null;
        try { step(); }
        catch (Exception e)
        {
            while (e is TargetInvocationException && e.InnerException != null)
                e = e.InnerException;
            Console.Error.WriteLine("Error: " + e.Message);
        }
        if (!string.IsNullOrEmpty(edvServer.Error))
            Console.Error.WriteLine("edvServer.Error: " + edvServer.Error);
        if (!string.IsNullOrEmpty(edvServer.Info))
            Console.WriteLine("edvServer.Info: " + edvServer.Info);
    }
}
