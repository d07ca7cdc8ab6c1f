using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using EDV.EDVServer;
using MySqlConnector;
using Xunit;

namespace Scripts.Tests
{
    /// <summary>Jobs J26-J34: the synchronisation (automaton, export, import, triggers, relations, logs, manual
    /// re-synchronisation) and the console (tray window, external command).</summary>
    public class Jobs4Tests : IClassFixture<Application>, IDisposable
    {
        const string V = ".{VELDETEC}.";
        private readonly Application app;
        private readonly string folder = Path.Combine(Path.GetTempPath(), "jobs4-" + Guid.NewGuid().ToString("N"));

        public Jobs4Tests(Application app)
        {
            this.app = app;
            Directory.CreateDirectory(folder);
        }

        public void Dispose() => Directory.Delete(folder, true);

        DataTable Journal() => app.Sql("SELECT TableName, Action, PK FROM edvsync WHERE Action <> 'TRUNC' ORDER BY UID");

        /// <summary>A program that writes the arguments it was started with, one a line, to the file named.</summary>
        string Recorder(string file)
        {
            string program = Path.Combine(folder, Path.GetFileNameWithoutExtension(file) + ".sh");
            File.WriteAllText(program, "#!/bin/sh\nprintf '%s\\n' \"$@\" > '" + file + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x " + program).WaitForExit();
            return program;
        }

        // J29
        [Fact]
        public void SynchronisationSetupJournalsTheChangesOfEveryTableButTheExcludedOnes()
        {
            app[V + "SYNCHRO.INITDB"] = true;
            app.Sql("DELETE FROM edvsync");
            app.Sql("INSERT INTO Commune (IdCommune, Nom) VALUES ('01', 'BLAYE'), ('02', 'BOURG')");
            app.Sql("UPDATE Commune SET Nom = 'CARS' WHERE IdCommune = '02'");
            app.Sql("DELETE FROM Commune WHERE IdCommune = '01'");
            app.Sql("INSERT INTO Cuve (IdCuve, CodeSite) VALUES ('C1', 'S1')");
            app.Sql("INSERT INTO localparameter (Domain, IdParam, Value) VALUES ('DB', 'VERSION', '1')");
            Assert.Equal(new[] { "commune INSERT 01", "commune INSERT 02", "commune UPDATE 02", "commune DELETE 01", "cuve INSERT S1\t|C1" },
                Journal().Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]));

            app[V + "SYNCHRO.INITDB.CLEARTRIGGERS"] = true;
            Assert.Equal(0L, app.Sql("SELECT COUNT(*) FROM information_schema.TRIGGERS WHERE TRIGGER_SCHEMA = DATABASE()").Rows[0][0]);
        }

        [Fact]
        public void SynchronisationTriggersSkipTheImportsOwnChangesAndTablesWithoutKey()
        {
            edvServer.Error = null;
            app[V + "SYNCHRO.INITDB"] = true;
            Assert.Null(edvServer.Error);
            Assert.Equal("journal n'a pas de clé primaire. Cette table n'est pas synchronisée.", edvServer.Info);
            var tables = app.Sql("SELECT DISTINCT EVENT_OBJECT_TABLE FROM information_schema.TRIGGERS WHERE TRIGGER_SCHEMA = DATABASE()")
                .Rows.Cast<DataRow>().Select(r => (string)r[0]).ToList();
            Assert.DoesNotContain("journal", tables);
            Assert.DoesNotContain("log", tables);
            Assert.DoesNotContain("edvsync", tables);
            Assert.Contains("chargement", tables);

            app.Sql("DELETE FROM edvsync");
            var source = new MySqlConnectionStringBuilder { Server = "localhost", UserID = "edvsync", Password = "edvsync", Database = Application.Database };
            using (var cx = new MySqlConnection(source.ConnectionString))
            {
                cx.Open();
                new MySqlCommand("INSERT INTO Tare (IdTare, Valeur) VALUES (9, 1.5)", cx).ExecuteNonQuery();
            }
            Assert.Empty(Journal().Rows);
            app[V + "SYNCHRO.INITDB.CLEARTRIGGERS"] = true;
        }

        // J31
        [Fact]
        public void SynchronisationLogPageShowsTheLastLineAndTheQueueThenClearsThem()
        {
            app[V + "SYNCHRO.LOG"] = "exportation de edvSync.jlt.1.jso";
            app[V + "SYNCHRO.LOG"] = "exportation de edvSync.jlt.2.jso";
            string page = (string)app[V + "SYNCHRO.LOG.HTML"];
            Assert.Contains(".{VELDETEC}.SYNCHRO.LOG<pre>exportation de edvSync.jlt.2.jso</pre>", page);
            Assert.Contains("<li>exportation de edvSync.jlt.1.jso</li>", page);
            Assert.Contains("<li>exportation de edvSync.jlt.2.jso</li>", page);

            Assert.Equal("", app.Where(V + "SYNCHRO.LOG.HTML", "clear", "queue"));
            Assert.Empty((Queue)app[V + "SYNCHRO.LOG.LOGQUEUE"]);
            Assert.DoesNotContain("<li>", (string)app[V + "SYNCHRO.LOG.HTML"]);
            Assert.Equal("", app.Where(V + "SYNCHRO.LOG.HTML", "clear", "log"));
            Assert.Equal("", app[V + "SYNCHRO.LOG"]);
        }

        [Fact]
        public void SynchronisationLogPageTellsTheRelationsErrorsAndTheQueueKeepsItsLast128Lines()
        {
            var relations = (DataTable)app[V + "SYNCHRO.RELATIONS"];
            relations.Rows[0]["ExportErrorCounter"] = 3;
            relations.Rows[0]["LastError"] = "répertoire inexistant";
            try
            {
                Assert.Contains("3 erreurs d'exportation : répertoire inexistant", (string)app[V + "SYNCHRO.LOG.HTML"]);
            }
            finally
            {
                relations.Rows[0]["ExportErrorCounter"] = 0;
            }

            for (int i = 0; i < 130; i++)
                app[V + "SYNCHRO.LOG"] = "ligne " + i;
            app[V + "SYNCHRO.LOG.LOGQUEUE.REDUCE"] = true;
            var queue = (Queue)app[V + "SYNCHRO.LOG.LOGQUEUE"];
            Assert.Equal(128, queue.Count);
            Assert.Equal("ligne 129", queue.ToArray().Last());
        }

        [Fact]
        public void SynchronisationPathsEndWithTheSeparatorAndTheTraceIsObsolete()
        {
            string root = Path.Combine(folder, "Synchro");
            app[V + "SYNCHRO.PATH.ROOTPATH"] = root;
            Assert.Equal(root + "\\", app[V + "SYNCHRO.PATH.ROOTPATH"]);
            Assert.True(Directory.Exists(root));
            app[V + "SYNCHRO.TRACE.PATH"] = folder;
            Assert.Equal(folder + "\\", app[V + "SYNCHRO.TRACE.PATH"]);

            app[V + "SYNCHRO.TRACE"] = true;
            Assert.Equal(V + "SYNCHRO.TRACE.ONCHANGING : " + V + "SYNCHRO.TRACE.ONCHANGING is obsolète", edvServer.Error);
            app[V + "SYNCHRO.TRACE"] = false;
        }

        [Fact]
        public void TraceFilesOlderThanAMonthAreArchivedByMonthWhenTheScriptsAreBound()
        {
            string old = Path.Combine(folder, "edvTrace.Sync.old.log"), recent = Path.Combine(folder, "edvTrace.Sync.new.log");
            File.WriteAllText(old, "old");
            File.WriteAllText(recent, "new");
            DateTime date = DateTime.Now.AddMonths(-3);
            File.SetLastWriteTime(old, date);
            app[V + "SYNCHRO.TRACE.PATH"] = folder;
            edvServer.Find(V + "SYNCHRO.TRACE", false).Script = null;
            Assert.True(File.Exists(Path.Combine(folder, date.ToString("yyyy"), date.ToString("MM"), "edvTrace.Sync.old.log")));
            Assert.False(File.Exists(old));
            Assert.True(File.Exists(recent));
        }

        // J32
        [Fact]
        public void ManualResynchronisationTouchesTheRowsOfTheChosenTables()
        {
            string page = (string)app[V + "ADMIN.SYNCHRO.VISUAL.HTML"];
            foreach (string choice in new[] { "Exploitations", "Quotas", "Appellations", "Cuves", "qualit%E9", "groupement" })
                Assert.Contains("name=\"edvargs.tables." + choice + "\"", page);
            Assert.DoesNotContain("edvargs.tables.edvsync", page);
            Assert.Contains("L'automate est désactivé", page);

            app.Sql("INSERT INTO Cuve (IdCuve, CodeSite) VALUES ('V1', 'S1'), ('V2', 'S1')");
            app.Sql("INSERT INTO Qualité (IdQualité) VALUES ('Q1')");
            app.Sql("INSERT INTO Sélection (IdSélection) VALUES ('A1')");
            app.Sql("INSERT INTO CépageSélection (Cépage, Sélection) VALUES ('M', 'A1')");
            app.Sql("INSERT INTO Commune (IdCommune, Nom) VALUES ('09', 'CARS')");
            app[V + "SYNCHRO.INITDB"] = true;
            app.Sql("DELETE FROM edvsync");
            var tables = new Microsoft.JScript.JSObject();
            tables.SetMemberValue2("Cuves", "on");
            tables.SetMemberValue2("Appellations", "on");
            tables.SetMemberValue2("qualité", "on");
            Assert.Equal("", app.Where(V + "ADMIN.SYNCHRO.ADDTASKS", "tables", tables));
            Assert.Equal(new[] { "cuve UPDATE S1\t|V1", "cuve UPDATE S1\t|V2", "sélection UPDATE A1", "cépagesélection UPDATE M\t|A1", "qualité UPDATE Q1" },
                Journal().Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]));
            app[V + "SYNCHRO.INITDB.CLEARTRIGGERS"] = true;

            var relation = ((DataTable)app[V + "SYNCHRO.RELATIONS"]).Select("Local = 'CAVE1.C1.P1'")[0];
            Assert.InRange((DateTime)relation["RunTime"], DateTime.Now.AddMinutes(-1), DateTime.Now);
            Assert.Equal("Aucune table sélectionnée.", app.Where(V + "ADMIN.SYNCHRO.ADDTASKS"));
        }

        // J33
        [Fact]
        public void ConsoleOpensItsWindowAfterTheLoadAndItsMenuStartsThePrograms()
        {
            string started = Path.Combine(folder, "admin.args");
            app[V + "ADMIN.EXE"] = Recorder(started);
            app[V + "CONSOLE.SHOWLOG"] = true;
            app[V + "CONSOLE.SELFOPEN"] = true;
            Assert.True(edvServer.WaitUntil(V + "CONSOLE.VISUAL.WIN", 20000, null, null));
            Assert.Equal(250, app[V + "CONSOLE.VISUAL.WIN.HEIGHT"]);
            Assert.Equal(600, app[V + "CONSOLE.VISUAL.WIN.WIDTH"]);

            app[V + "CONSOLE.VISUAL.WIN.CTRLMENUSTRIP.MNUADMIN"] = true;
            Assert.Equal(V + "CONSOLE.VISUAL.WIN.CTRLMENUSTRIP.MNUADMIN.ONCHANGING", edvServer.Info);
            Assert.True(edvServer.WaitWhile(V + "ADMIN.EXE.OPEN", 10000, null, null));
            Assert.True(File.Exists(started));
            app[V + "CONSOLE.VISUAL.WIN.CTRLMENUSTRIP.MNUAPPORTS"] = true;
            Assert.True(edvServer.WaitUntil(V + "EDVSTATS.APPORTS.VISUAL.WIN", 20000, null, null));
            app[V + "EDVSTATS.APPORTS.VISUAL.WIN.CLOSE"] = true;

            app[V + "SYSTEM.EDVAPPLI.DATA.SAVE"] = false;
            app[V + "CONSOLE.VISUAL.WIN.CLOSE"] = true;
            Assert.True(edvServer.WaitWhile(V + "CONSOLE.VISUAL.WIN", 20000, null, null));
            Assert.Equal(true, app[V + "SYSTEM.EDVAPPLI.DATA.SAVE"]);
            Assert.True(edvServer.WaitWhile(V + "EDVSTATS.APPORTS.VISUAL.WIN", 20000, null, null));
        }

        [Fact]
        public void ConsoleDoesNotOpenBeforeTheLoadIsDoneAndIsSmallerWithoutLog()
        {
            app[V + "CONSOLE.VISUAL.WIN.SHOW"] = false;
            app[V + "SYSTEM.EDVAPPLI.ONLOAD.DONE"] = false;
            app[V + "CONSOLE.SELFOPEN"] = true;
            Assert.NotEqual(true, app[V + "CONSOLE.VISUAL.WIN.SHOW"]);
            app[V + "SYSTEM.EDVAPPLI.ONLOAD.DONE"] = true;

            app[V + "CONSOLE.SHOWLOG"] = false;
            app.Where(V + "CONSOLE.VISUAL.WIN.ONLOAD");
            Assert.Equal(150, app[V + "CONSOLE.VISUAL.WIN.HEIGHT"]);
            Assert.Equal(350, app[V + "CONSOLE.VISUAL.WIN.WIDTH"]);
        }

        // J34
        [Fact]
        public void ExternalCommandStartsTheConsoleProgramWithItsArguments()
        {
            string file = Path.Combine(folder, "console.args");
            app[V + "CONSOLE.FILE"] = Recorder(file);
            app[".{SYS}.PRINT.DEFAULTPRINTER"] = "Zebra";
            app.Where(V + "ADMIN.SAISIE.CHARGEMENT.PRINT", "CodeSite", "S1", "NoChar", "42");
            Assert.True(edvServer.WaitWhile(V + "CONSOLE.FILE.OPEN", 10000, null, null));
            Assert.Equal(new[] { "exec:=Char.Print", "CodeSite:=S1", "NoChar:=42", "edv:=1", "edvsessionid:=" + app.Client.SessionID, "printer:=Zebra", "pwd:=<password>" },
                File.ReadAllLines(file));
        }

        [Fact]
        public void ExternalCommandKeepsAGivenPrinterAndNeedsACommand()
        {
            app[".{SYS}.PRINT.DEFAULTPRINTER"] = "Zebra";
            app[V + "CONSOLE.FILE"] = Recorder(Path.Combine(folder, "console.args"));
            app[V + "CONSOLE.FILE.ARGUMENTS"] = "";
            Assert.Equal("undefined", Microsoft.JScript.Convert.ToString(app[V + "CONSOLE.EXECUTE"], true));
            Assert.Equal("", app[V + "CONSOLE.FILE.ARGUMENTS"]);

            app.Where(V + "CONSOLE.EXECUTE", "command", "Char.Print", "args", "NoChar:=7 printer:=Laser");
            Assert.Equal("exec:=Char.Print NoChar:=7 printer:=Laser edv:=1 edvsessionid:=" + app.Client.SessionID + " pwd:=<password>", app[V + "CONSOLE.FILE.ARGUMENTS"]);
            Assert.True(edvServer.WaitWhile(V + "CONSOLE.FILE.OPEN", 10000, null, null));
        }
    }
}
