// Starts the application's scripts in the script-host stand-in: sets .{VELDETEC}.SYSTEM.EDVAPPLI to true,
// then for each argument sets NAME=VALUE or prints the value of NAME.
using System;
using EDV.EDVServer;

static class Program
{
    static void Main(string[] args)
    {
        var client = new Client();
        edvServer.Load(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.JSCAssembly).Assembly, client);
        edvServer.edvar(".{VELDETEC}.SYSTEM.EDVAPPLI", client, null).Value = true;
        foreach (string arg in args)
        {
            int eq = arg.IndexOf('=');
            var variable = edvServer.edvar(eq < 0 ? arg : arg.Substring(0, eq), client, null);
            if (eq < 0)
                Console.WriteLine(Microsoft.JScript.Convert.ToString(variable.Value, true));
            else
                variable.Value = arg.Substring(eq + 1);
        }
    }
}
