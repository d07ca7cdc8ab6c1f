using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace Scripts.Tests
{
    /// <summary>The start program (Start.exe under Mono, as the README runs it) with the shipped settings pointed at
    /// the test database, and the state the start leaves in the host.</summary>
    public class StartTests : IClassFixture<Application>
    {
        private readonly Application app;

        public StartTests(Application app)
        {
            this.app = app;
        }

        /// <summary>Runs Start.exe with a copy of the shipped settings whose data sources name the test database;
        /// gives what it printed on stdout and on stderr.</summary>
        static (string output, string errors) Start(params string[] args)
        {
            string settings = Application.Settings();
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(Application.Folder, "Start.exe") + "\" \"" + settings + "\" "
                + string.Join(" ", args.Select(a => "\"" + a + "\"")))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process process = Process.Start(start))
            {
                var errors = process.StandardError.ReadToEndAsync();
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return (output, errors.Result);
            }
        }

        [Fact]
        public void StartWithTheShippedSettingsRunsOnLoadToTheEndWithoutErrors()
        {
            Assert.Null(app.StartError);
            Assert.Equal(true, app[".{VELDETEC}.SYSTEM.EDVAPPLI.ONLOAD.DONE"]);
            Assert.Equal("", app[".{VELDETEC}.SYSTEM.EDVAPPLI.ERRORS"]);

            var (output, errors) = Start(".{VELDETEC}.SYSTEM.EDVAPPLI.ONLOAD.DONE", ".{VELDETEC}.SYSTEM.EDVAPPLI.ERRORS");
            Assert.Equal("", errors);
            Assert.Contains("true\n\n", output);
        }

        [Fact]
        public void StartHandsNameQueryArgumentsToTheWhereScript()
        {
            var (output, _) = Start(".{VELDETEC}.TRIGGERS.CHARGEMENT.ADDED?CodeSite=A&NoChar=7");
            Assert.EndsWith("edvServer.Info: .{VELDETEC}.TRIGGERS.CHARGEMENT.ADDED(A, 7)\n", output);
        }
    }
}
