/*
 * Drives the synchronisation and console scripts of a shared `Application` fixture through its
 * keyed values, and checks the database, folders, FTP server and values they leave. One
 * `Application` serves every test of the class, so its settings, relations table, triggers and
 * rows carry from one test to the next. For that reason most tests install triggers with
 * `SYNCHRO.INITDB` and remove them with `SYNCHRO.INITDB.CLEARTRIGGERS`, often in a finally block.
 * The helpers at the top set the relations table, point the synchronisation folders into a
 * per-test temporary folder, drop received change files, and build small shell programs that
 * record their arguments. The tests then set trigger keys and read back results.
 */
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
        /// <summary>
        /// Prefix of every script key used here; each key is the prefix followed by a dotted path
        /// such as SYNCHRO.EXPORT.
        /// </summary>
        const string V = ".{VELDETEC}.";
        /// <summary>
        /// Shared by all tests of the class through `IClassFixture`, so anything a test changes in
        /// it stays for the next test unless that test puts it back.
        /// </summary>
        private readonly Application app;
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so each test gets its own folder
        /// with a fresh GUID, created in the constructor and deleted in `Dispose`.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "jobs4-" + Guid.NewGuid().ToString("N"));

        public Jobs4Tests(Application app)
        {
            this.app = app;
            Directory.CreateDirectory(folder);
        }

        /// <summary>
        /// Recursive delete removes everything the test left under its folder, including the
        /// Synchro tree, the recorder scripts and their output files.
        /// </summary>
        public void Dispose() => Directory.Delete(folder, true);

        /// <summary>
        /// Lists the journal that the triggers and scripts write, in insertion order by UID,
        /// leaving out TRUNC rows. Each row is TableName, Action, PK; a composite key shows as its
        /// parts joined by a tab and a bar, such as "S1\t|C1".
        /// </summary>
        DataTable Journal() => app.Sql("SELECT TableName, Action, PK FROM edvsync WHERE Action <> 'TRUNC' ORDER BY UID");

        /// <summary>
        /// Sixteen tab-separated column names; a suffix after a colon gives the column's type. A
        /// relation line gives the first nine cells, and `Relations` pads the last seven.
        /// </summary>
        const string RelationsHeader = "Local\tDistant\tEnabled:Boolean\tMedia\tMediaEnabled:Boolean\tPath\tPeriod:Integer\tDirections:Integer"
            + "\tFollow:Boolean\tRunTime:DateTime\tLocalToDistant:Boolean\tLastError\tLastReceive\tLastSend\tExportErrorCounter:Integer\tImportErrorCounter:Integer";

        /// <summary>Sets the relations table as the settings page does (XML, then XML.SET): one line a relation, its
        /// cells Local, Distant, Enabled, Media, MediaEnabled, Path, Period, Directions, Follow separated by tabs.</summary>
        DataTable Relations(params string[] rows)
        {
            // Each row gets a leading "\n" and a padding of six tabs, then "0\t0". Cells 10 to 14
            // (RunTime to LastSend) are left empty and both error counters are set to 0, so every
            // line has all sixteen cells of the header.
            app[V + "SYNCHRO.RELATIONS.XML"] = RelationsHeader + string.Concat(rows.Select(r => "\n" + r + "\t\t\t\t\t\t0\t0"));
            // Setting XML alone only stores the text; XML.SET turns it into the relations table.
            // Without it, the read below would return the previous relations.
            app[V + "SYNCHRO.RELATIONS.XML.SET"] = true;
            // The returned table is the one the scripts read. Tests change its rows directly, and
            // they read RunTime from it after the scripts have run.
            return (DataTable)app[V + "SYNCHRO.RELATIONS"];
        }

        /// <summary>A relation line of this poste (CAVE1.C1.P1) with another, enabled, every 60 s, both ways.</summary>
        static string Relation(string distant, string media, string path, bool follow = false) =>
            "CAVE1.C1.P1\t" + distant + "\ttrue\t" + media + "\ttrue\t" + path + "\t60\t0\t" + follow.ToString().ToLowerInvariant();

        /// <summary>Points the synchronisation's folders into the test's folder (root: the relations of medium Dir
        /// share it) and gives the root: this poste exports from root/CAVE1.C1.P1/Export/, imports into
        /// root/CAVE1.C1.P1/Import/.</summary>
        string Root()
        {
            // Every path below sits under this root. The root is also the path of the test's Dir
            // relations, so this poste's own folders and the shared folders coincide.
            string root = Path.Combine(folder, "Synchro");
            app[V + "SYNCHRO.PATH.ROOTPATH"] = root;
            // Export and import paths end with a forward slash. The log lines checked later are
            // built by appending a file name directly to them.
            app[V + "SYNCHRO.PATH.EXPORT"] = root + "/CAVE1.C1.P1/Export/";
            app[V + "SYNCHRO.PATH.IMPORT"] = root + "/CAVE1.C1.P1/Import/";
            return root;
        }

        /// <summary>A change file as another poste's export writes it, put where that poste sends it to this one.</summary>
        static string Received(string folder, string name, string json)
        {
            // Creates the receiving folder, because the tests drop files there before or without
            // MAKEDIRECTORIES.
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, name);
            File.WriteAllText(file, json, System.Text.Encoding.UTF8);
            // Writes the ".ok" companion after the content, the same pair that a sent file has
            // (J27 checks that a sent .jso has its .ok).
            File.WriteAllText(file + ".ok", "1");
            return file;
        }

        /// <summary>A program that writes the arguments it was started with, one a line, to the file named.</summary>
        string Recorder(string file)
        {
            // The script is named after the output file without its extension. Two recorders for
            // files of the same base name therefore reuse, and overwrite, one script.
            string program = Path.Combine(folder, Path.GetFileNameWithoutExtension(file) + ".sh");
            // `printf '%s\n' "$@"` writes each argument on its own line and overwrites the output
            // file on each run. J34 reads those lines back one per argument.
            File.WriteAllText(program, "#!/bin/sh\nprintf '%s\\n' \"$@\" > '" + file + "'\n");
            // Waits for chmod to finish so the script is executable before any test starts it.
            // This relies on /bin/sh and chmod being present.
            System.Diagnostics.Process.Start("chmod", "+x " + program).WaitForExit();
            return program;
        }

        // J26
        [Fact]
        public void AutomatonTickExportsThenImportsOnceEnabled()
        {
            // Relation P1 to P2 over Dir, with its path at the root, so P2's import folder is
            // root/CAVE1.C1.P2/Import/From CAVE1.C1.P1.
            string root = Root();
            Relations(Relation("CAVE1.C1.P2", "Dir", root));
            // Creates the relation folders, including the P2 import folder that the export later
            // writes to.
            app[V + "SYNCHRO.RELATIONS.MAKEDIRECTORIES"] = true;
            app[V + "SYNCHRO.INITDB"] = true;
            // Empties the journal after trigger setup, so the export below sends only the R1
            // insert that the triggers journal on the next line.
            app.Sql("DELETE FROM edvsync");
            app.Sql("INSERT INTO Ramassage (IdRamassage, Désignation) VALUES ('R1', 'MACHINE')");
            // A change file from P2 that inserts R2. The import during the automaton's tick must
            // apply it.
            Received(Path.Combine(root, "CAVE1.C1.P1/Import/From CAVE1.C1.P2"), "edvSync.jlt.CAVE1.C1.P2.1.jso",
                "{\"ramassage\":{\"pk\":[\"IdRamassage\"],\"columns\":[\"IdRamassage\",\"Désignation\"],\"inserted\":[[\"R2\",\"MAIN\"]]}}");
            // One second back, so that times stamped within the same second still fall inside the
            // `InRange` checks.
            DateTime before = DateTime.Now.AddSeconds(-1);

            // While the automaton is not enabled, a tick reads back false and runs no export: the
            // export time stays before the start of the test.
            app[V + "SYNCHRO.AUTOMATE"] = true;
            Assert.Equal(false, app[V + "SYNCHRO.AUTOMATE"]);
            Assert.True((DateTime)app[V + "SYNCHRO.EXPORT.LASTTIME"] < before);

            // Enabled takes the string "true", not a boolean.
            app[V + "SYNCHRO.AUTOMATE.ENABLED"] = "true";
            try
            {
                Assert.Equal(true, app[V + "SYNCHRO.AUTOMATE.RUN"]);
                // With the automaton enabled, one tick exports the journal and then imports the
                // waiting file.
                app[V + "SYNCHRO.AUTOMATE"] = true;
            }
            finally
            {
                // Turns the automaton off and removes the triggers even if an assertion fails, so
                // later tests on the shared fixture are not journaled or ticked.
                app[V + "SYNCHRO.AUTOMATE.ENABLED"] = "false";
                app[V + "SYNCHRO.INITDB.CLEARTRIGGERS"] = true;
            }
            Assert.Equal(false, app[V + "SYNCHRO.AUTOMATE.RUN"]);
            var exported = (DateTime)app[V + "SYNCHRO.EXPORT.LASTTIME"];
            Assert.InRange(exported, before, DateTime.Now);
            // A second tick after disabling does nothing: the tick reads false and the export time
            // equals the one from the enabled tick.
            app[V + "SYNCHRO.AUTOMATE"] = true;
            Assert.Equal(false, app[V + "SYNCHRO.AUTOMATE"]);
            Assert.Equal(exported, app[V + "SYNCHRO.EXPORT.LASTTIME"]);
            Assert.InRange((DateTime)app[V + "SYNCHRO.IMPORT.LASTTIME"], before, DateTime.Now);
            Assert.Equal(false, app[V + "SYNCHRO.EXPORT"]);
            Assert.Equal(false, app[V + "SYNCHRO.IMPORT"]);
            // The export sent exactly one file, holding the journaled R1 insert, into P2's import
            // folder for changes from P1.
            Assert.Single(Directory.GetFiles(Path.Combine(root, "CAVE1.C1.P2/Import/From CAVE1.C1.P1"), "*.jso"));
            Assert.Equal("MAIN", app.Sql("SELECT Désignation FROM Ramassage WHERE IdRamassage = 'R2'").Rows[0][0]);
            // The journal is empty: the export consumed the R1 row, and the imported R2 row was
            // not journaled.
            Assert.Empty(Journal().Rows);
            var next = (DateTime)((DataTable)app[V + "SYNCHRO.RELATIONS"]).Rows[0]["RunTime"];
            // The tick sets the relation's next RunTime about 30 s ahead, not its 60 s period. The
            // range is before+29 to now+31 seconds.
            Assert.InRange(next, before.AddSeconds(29), DateTime.Now.AddSeconds(31));
        }

        // J27
        [Fact]
        public void ExportWritesTheJournalsChangesToAFileAndSendsItToTheOtherPoste()
        {
            string root = Root();
            // Two opposite relations over the same root, so both P1 to P2 and P2 to P1 have
            // folders after MAKEDIRECTORIES.
            Relations(Relation("CAVE1.C1.P2", "Dir", root), "CAVE1.C1.P2\tCAVE1.C1.P1\ttrue\tDir\ttrue\t" + root + "\t60\t0\tfalse");
            app[V + "SYNCHRO.RELATIONS.MAKEDIRECTORIES"] = true;
            app[V + "SYNCHRO.INITDB"] = true;
            app.Sql("DELETE FROM edvsync");
            // Journals three INSERTs, then two UPDATEs (G2, G3), then one DELETE (G1), which gives
            // the six rows that COUNTROWS reports.
            app.Sql("INSERT INTO Groupement (IdGrp, Nom) VALUES ('G1', 'NORD'), ('G2', 'SUD'), ('G3', 'EST')");
            app.Sql("UPDATE Groupement SET Nom = 'OUEST' WHERE IdGrp IN ('G2', 'G3')");
            app.Sql("DELETE FROM Groupement WHERE IdGrp = 'G1'");
            Assert.Equal("6 lignes", app[V + "SYNCHRO.EXPORT.COUNTROWS"]);
            // Drops G3's INSERT, leaving only its UPDATE. This shows how the export turns the
            // remaining rows per key into one section each.
            app.Sql("DELETE FROM edvsync WHERE PK = 'G3' AND Action = 'INSERT'");

            // Worked result: G1 was inserted then deleted, so only "deleted":[["G1"]] is left. G2
            // has INSERT and UPDATE, so it is listed under inserted with its current Nom OUEST. G3
            // has only UPDATE, so it is listed under updated with OUEST. Sections are written in
            // the order deleted, updated, inserted.
            app[V + "SYNCHRO.EXPORT.NOW"] = true;
            // Removes the triggers right after the export, so none of the later statements are
            // journaled.
            app[V + "SYNCHRO.INITDB.CLEARTRIGGERS"] = true;
            Assert.Equal(false, app[V + "SYNCHRO.EXPORT"]);
            // After a successful export the journal is empty, and COUNTROWS gives an empty string
            // instead of "0 lignes".
            Assert.Equal("", app[V + "SYNCHRO.EXPORT.COUNTROWS"]);
            string[] sent = Directory.GetFiles(Path.Combine(root, "CAVE1.C1.P2/Import/From CAVE1.C1.P1"), "edvSync.jlt.CAVE1.C1.P1.*.jso");
            Assert.Single(sent);
            Assert.True(File.Exists(sent[0] + ".ok"));
            Assert.Equal("{\"groupement\":{\"pk\":[\"IdGrp\"],\"columns\":[\"IdGrp\",\"Nom\"],\"deleted\":[[\"G1\"]],"
                + "\"updated\":[[\"G3\",\"OUEST\"]],\"inserted\":[[\"G2\",\"OUEST\"]]}}", File.ReadAllText(sent[0]));
            // The export builds the file in Export/, sends a copy to P2 and moves its own copy
            // into a subfolder of Export/Done. Export/ itself keeps no .jso.
            Assert.Empty(Directory.GetFiles(Path.Combine(root, "CAVE1.C1.P1/Export"), "*.jso"));
            Assert.Single(Directory.GetFiles(Path.Combine(root, "CAVE1.C1.P1/Export/Done"), "*.jso", SearchOption.AllDirectories));
            // The log holds the key name, the action text, the export path plus the file name, and
            // a CRLF ending.
            Assert.Equal(V + "SYNCHRO.EXPORT - exportation de " + root + "/CAVE1.C1.P1/Export/" + Path.GetFileName(sent[0]) + "\r\n", app[V + "SYNCHRO.LOG"]);

            // A change of a table whose key is unknown ends the export with its error, not half done.
            app.Sql("INSERT INTO edvsync (TableName, Action, PK) VALUES ('journal', 'UPDATE', '1')");
            app[V + "SYNCHRO.EXPORT.NOW"] = true;
            Assert.Equal(false, app[V + "SYNCHRO.EXPORT"]);
            // The failure is reported in `edvServer.Error`; the export flag reads back false as it
            // does after success.
            Assert.Contains("clé primaire inconnue journal", edvServer.Error);
        }

        [Fact]
        public void ExportSendsByFtpWhenThePosteHasAnFtpUserAndKeepsTheFilesOtherwise()
        {
            // Starts a local FTP server with one account and gives its port to the system
            // settings, so the scripts connect to it instead of the default port.
            using (var ftp = LocalServer.Ftp("veldetec", "veldetec"))
            {
                app[".{SYS}.FTP.PORT"] = ftp.Port;
                string root = Root();
                // An Ftp relation has no path; its files go to the server under
                // Synchro/<distant>/From <local>.
                Relations(Relation("CAVE1.C2.P1", "Ftp", ""));
                app[V + "SYNCHRO.RELATIONS.MAKEDIRECTORIES"] = true;
                app[V + "SYNCHRO.INITDB"] = true;
                app.Sql("DELETE FROM edvsync");
                // Files that cannot be sent over FTP wait in this poste's Export/To <distant>
                // folder.
                string waiting = Path.Combine(root, "CAVE1.C1.P1/Export/To CAVE1.C2.P1");
                try
                {
                    // With an empty FTP user, the export only writes the file into the waiting
                    // folder and does not connect.
                    app[V + "SYNCHRO.EXPORT.FTP.USER"] = "";
                    app.Sql("INSERT INTO Tare (IdTare, Valeur) VALUES (1, 2.5)");
                    app[V + "SYNCHRO.EXPORT.NOW"] = true;
                    Assert.Single(Directory.GetFiles(waiting, "*.jso"));

                    app[V + "SYNCHRO.EXPORT.FTP.USER"] = "veldetec";
                    app.Sql("INSERT INTO Tare (IdTare, Valeur) VALUES (2, 3.5)");
                    // With the user set, the second export sends the waiting file and the new one.
                    // That is two .jso files and two .ok files, hence four on the server.
                    app[V + "SYNCHRO.EXPORT.NOW"] = true;
                }
                finally
                {
                    app[V + "SYNCHRO.INITDB.CLEARTRIGGERS"] = true;
                }
                // The waiting folder is empty once both files are sent.
                Assert.Empty(Directory.GetFiles(waiting));
                string[] sent = Directory.GetFiles(Path.Combine(ftp.Folder, "Synchro/CAVE1.C2.P1/From CAVE1.C1.P1"));
                Assert.Equal(4, sent.Length);
                // Numbers in a change file are written unquoted, so the Tare row (2, 3.5) appears
                // as [[2,3.5]].
                Assert.Contains(sent.Where(f => f.EndsWith(".jso")).Select(File.ReadAllText), t => t.Contains("[[2,3.5]]"));
                Assert.Equal("Ok", app[V + "SYNCHRO.EXPORT.FTP.STATUS"]);
            }
        }

        // J28
        [Fact]
        public void ImportAppliesTheReceivedChangesWithoutJournalingThem()
        {
            string root = Root();
            Relations(Relation("CAVE1.C1.P2", "Dir", root));
            // S1 and S3 are inserted before `SYNCHRO.INITDB`, so they exist without being
            // journaled.
            app.Sql("INSERT INTO Site (CodeSite, Nom) VALUES ('S1', 'BLAYE'), ('S3', 'BOURG')");
            app[V + "SYNCHRO.INITDB"] = true;
            app.Sql("DELETE FROM edvsync");
            // The file deletes S1, updates S3 to CARS and inserts S2. Expected result: S2 TAURIAC,
            // S3 CARS.
            string file = Received(Path.Combine(root, "CAVE1.C1.P1/Import/From CAVE1.C1.P2"), "edvSync.jlt.CAVE1.C1.P2.1.jso",
                "{\"site\":{\"pk\":[\"CodeSite\"],\"columns\":[\"CodeSite\",\"Nom\",\"IdChai\",\"Password\"],\"deleted\":[[\"S1\"]],"
                + "\"updated\":[[\"S3\",\"CARS\",\"C1\",null]],\"inserted\":[[\"S2\",\"TAURIAC\",\"C1\",null]]}}");

            // Triggers are installed at this point, yet the journal stays empty after the import.
            app[V + "SYNCHRO.IMPORT.NOW"] = true;
            app[V + "SYNCHRO.INITDB.CLEARTRIGGERS"] = true;
            Assert.Equal(false, app[V + "SYNCHRO.IMPORT"]);
            Assert.Equal(new[] { "S2 TAURIAC", "S3 CARS" }, app.Sql("SELECT CodeSite, Nom FROM Site ORDER BY CodeSite").Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));
            Assert.Empty(Journal().Rows);
            // The import moves the file out of Import/From CAVE1.C1.P2 into Import/ (the path the
            // log shows) and, after success, into a subfolder of Import/Done.
            Assert.False(File.Exists(file));
            Assert.Single(Directory.GetFiles(Path.Combine(root, "CAVE1.C1.P1/Import/Done"), "edvSync.jlt.CAVE1.C1.P2.1.jso", SearchOption.AllDirectories));
            Assert.Equal(V + "SYNCHRO.IMPORT - importation de " + root + "/CAVE1.C1.P1/Import/edvSync.jlt.CAVE1.C1.P2.1.jso\r\n", app[V + "SYNCHRO.LOG"]);
            // The relation row of the sending poste records the received file name in LastReceive.
            Assert.Contains("edvSync.jlt.CAVE1.C1.P2.1.jso", (string)((DataTable)app[V + "SYNCHRO.RELATIONS"]).Rows[0]["LastReceive"]);

            // A followed poste's changes go on to the other postes, not back to it.
            Relations(Relation("CAVE1.C1.P2", "Dir", root, true), Relation("CAVE1.C2.P1", "Dir", root));
            // Creates the Export/To folders of both relations, where the forwarding checked below
            // writes.
            app[V + "SYNCHRO.RELATIONS.MAKEDIRECTORIES"] = true;
            Received(Path.Combine(root, "CAVE1.C1.P1/Import/From CAVE1.C1.P2"), "edvSync.jlt.CAVE1.C1.P2.4.jso",
                "{\"ramassage\":{\"pk\":[\"IdRamassage\"],\"columns\":[\"IdRamassage\",\"Désignation\"],\"inserted\":[[\"RD\",\"DIR\"]]}}");
            app[V + "SYNCHRO.IMPORT.NOW"] = true;
            // P2 is followed, so its file is copied under its own name into the export folder for
            // C2.P1 and not into the one for P2.
            Assert.True(File.Exists(Path.Combine(root, "CAVE1.C1.P1/Export/To CAVE1.C2.P1/edvSync.jlt.CAVE1.C1.P2.4.jso")));
            Assert.False(File.Exists(Path.Combine(root, "CAVE1.C1.P1/Export/To CAVE1.C1.P2/edvSync.jlt.CAVE1.C1.P2.4.jso")));
        }

        [Fact]
        public void ImportInsertsWhatItCannotUpdateUpdatesWhatItCannotInsertAndSkipsOtherPostesTables()
        {
            string root = Root();
            Relations(Relation("CAVE1.C1.P2", "Dir", root));
            app.Sql("DELETE FROM edvsync");
            // I1 already exists, so the "inserted" I1 row below cannot be inserted and is applied
            // as an update.
            app.Sql("INSERT INTO InfoChargnt2 (IdInfoChargnt2, Désignation) VALUES ('I1', 'ANCIEN')");
            // "updated" I2 does not exist and is inserted. The infochargnt1 section carries "to"
            // for another poste (P3), so this poste skips it.
            Received(Path.Combine(root, "CAVE1.C1.P1/Import/From CAVE1.C1.P2"), "edvSync.jlt.CAVE1.C1.P2.2.jso",
                "{\"infochargnt2\":{\"pk\":[\"IdInfoChargnt2\"],\"columns\":[\"IdInfoChargnt2\",\"Désignation\"],"
                + "\"updated\":[[\"I2\",\"NOUVEAU\"]],\"inserted\":[[\"I1\",\"REMPLACE\"]],\"requested\":[[\"I1\"]]},"
                + "\"infochargnt1\":{\"to\":\"CAVE1.C1.P3\",\"pk\":[\"IdInfoChargnt1\"],\"columns\":[\"IdInfoChargnt1\",\"Désignation\"],\"inserted\":[[\"X\",\"X\"]]}}");

            app[V + "SYNCHRO.IMPORT.NOW"] = true;
            Assert.Equal(new[] { "I1 REMPLACE", "I2 NOUVEAU" },
                app.Sql("SELECT * FROM InfoChargnt2 ORDER BY 1").Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));
            // The table addressed to P3 stays empty.
            Assert.Empty(app.Sql("SELECT * FROM InfoChargnt1").Rows);
            // No triggers are installed here, yet the journal holds one INSERT for I1, the key
            // listed under "requested".
            Assert.Equal(new[] { "infochargnt2 INSERT I1" }, Journal().Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]));
            // Empties the journal so the I1 row is not exported by a later test.
            app.Sql("DELETE FROM edvsync");
        }

        [Fact]
        public void ImportOfABadFileChangesNothingAndKeepsIt()
        {
            string root = Root();
            Relations(Relation("CAVE1.C1.P2", "Dir", root));
            app.Sql("INSERT INTO Qualité (IdQualité, Désignation) VALUES ('QB', 'BONNE')");
            // The qualité section has no columns, and "inconnue" names a table that does not
            // exist. The import must fail without deleting QB.
            Received(Path.Combine(root, "CAVE1.C1.P1/Import/From CAVE1.C1.P2"), "edvSync.jlt.CAVE1.C1.P2.3.jso",
                "{\"qualité\":{\"pk\":[\"IdQualité\"],\"deleted\":[[\"QB\"]]},\"inconnue\":{\"pk\":[\"Id\"],\"deleted\":[[\"1\"]]}}");
            // Cleared first, so `StartsWith` can only match an error raised by this import.
            edvServer.Error = null;
            app[V + "SYNCHRO.IMPORT.NOW"] = true;
            // The error names the key, the file path in Import/, and the step "table.deleted"
            // where the import stopped.
            Assert.StartsWith(V + "SYNCHRO.IMPORT.ONCHANGING - " + root + "/CAVE1.C1.P1/Import/edvSync.jlt.CAVE1.C1.P2.3.jso\r\n- Etape : table.deleted", edvServer.Error);
            // QB is still there, so the deletion from the failed file was not kept.
            Assert.Single(app.Sql("SELECT * FROM Qualité WHERE IdQualité = 'QB'").Rows);
            Assert.True(File.Exists(Path.Combine(root, "CAVE1.C1.P1/Import/edvSync.jlt.CAVE1.C1.P2.3.jso")));
            Assert.Equal(false, app[V + "SYNCHRO.IMPORT"]);
            // The failed file stays in Import/ with its .ok beside it. Both moved there from the
            // From folder.
            File.Delete(Path.Combine(root, "CAVE1.C1.P1/Import/edvSync.jlt.CAVE1.C1.P2.3.jso.ok"));
        }

        [Fact]
        public void ImportReceivesByFtpAndForwardsToTheOtherPostesWhenFollowed()
        {
            using (var ftp = LocalServer.Ftp("veldetec", "veldetec"))
            {
                app[".{SYS}.FTP.PORT"] = ftp.Port;
                string root = Root();
                // The Ftp relation with C2.P1 is followed, and the P1-to-P2 Dir relation is where
                // its changes are forwarded.
                Relations(Relation("CAVE1.C2.P1", "Ftp", "", true), Relation("CAVE1.C1.P2", "Dir", root));
                app[V + "SYNCHRO.RELATIONS.MAKEDIRECTORIES"] = true;
                // The file waits on the FTP server in the folder for this poste from C2.P1.
                Received(Path.Combine(ftp.Folder, "Synchro/CAVE1.C1.P1/From CAVE1.C2.P1"), "edvSync.jlt.CAVE1.C2.P1.1.jso",
                    "{\"ramassage\":{\"pk\":[\"IdRamassage\"],\"columns\":[\"IdRamassage\",\"Désignation\"],\"inserted\":[[\"RF\",\"FTP\"]]}}");

                app[V + "SYNCHRO.IMPORT.FTP.USER"] = "";
                // With no import FTP user, FTP.RUN reads back false and the following import finds
                // nothing: RF is not inserted.
                app[V + "SYNCHRO.IMPORT.FTP.RUN"] = true;
                Assert.Equal(false, app[V + "SYNCHRO.IMPORT.FTP.RUN"]);
                app[V + "SYNCHRO.IMPORT.NOW"] = true;
                Assert.Empty(app.Sql("SELECT * FROM Ramassage WHERE IdRamassage = 'RF'").Rows);

                app[V + "SYNCHRO.IMPORT.FTP.USER"] = "veldetec";
                // Clears RunTime only on the row whose Local is P1 and Distant is C2.P1; the pairs
                // after "clear" select the row.
                app.Where(V + "SYNCHRO.RELATIONS.UPDATEROWS", "clear", "RunTime", "Local", "CAVE1.C1.P1", "Distant", "CAVE1.C2.P1");
                app[V + "SYNCHRO.IMPORT.NOW"] = true;
                Assert.Equal("FTP", app.Sql("SELECT Désignation FROM Ramassage WHERE IdRamassage = 'RF'").Rows[0][0]);
                // Once fetched, the file and its .ok are gone from the server folder.
                Assert.Empty(Directory.GetFiles(Path.Combine(ftp.Folder, "Synchro/CAVE1.C1.P1/From CAVE1.C2.P1")));
                // Because the FTP relation is followed, the fetched file is forwarded under its
                // own name to the export folder for P2.
                Assert.True(File.Exists(Path.Combine(root, "CAVE1.C1.P1/Export/To CAVE1.C1.P2/edvSync.jlt.CAVE1.C2.P1.1.jso")));
            }
        }

        // J29
        [Fact]
        public void SynchronisationSetupJournalsTheChangesOfEveryTableButTheExcludedOnes()
        {
            app[V + "SYNCHRO.INITDB"] = true;
            app.Sql("DELETE FROM edvsync");
            // Journals two INSERTs, then an UPDATE of 02 and a DELETE of 01, in that order by UID.
            app.Sql("INSERT INTO Commune (IdCommune, Nom) VALUES ('01', 'BLAYE'), ('02', 'BOURG')");
            app.Sql("UPDATE Commune SET Nom = 'CARS' WHERE IdCommune = '02'");
            app.Sql("DELETE FROM Commune WHERE IdCommune = '01'");
            // Cuve's key is composite, so its PK is written as CodeSite, a tab and a bar, then
            // IdCuve: "S1\t|C1".
            app.Sql("INSERT INTO Cuve (IdCuve, CodeSite) VALUES ('C1', 'S1')");
            // localparameter is in the excluded list, so this insert is not journaled.
            app.Sql("INSERT INTO localparameter (Domain, IdParam, Value) VALUES ('DB', 'VERSION', '1')");
            Assert.Equal(new[] { "commune INSERT 01", "commune INSERT 02", "commune UPDATE 02", "commune DELETE 01", "cuve INSERT S1\t|C1" },
                Journal().Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]));

            app[V + "SYNCHRO.INITDB.CLEARTRIGGERS"] = true;
            // CLEARTRIGGERS removes every trigger of the current schema. MySQL returns COUNT(*) as
            // a long, hence 0L.
            Assert.Equal(0L, app.Sql("SELECT COUNT(*) FROM information_schema.TRIGGERS WHERE TRIGGER_SCHEMA = DATABASE()").Rows[0][0]);

            // A list of excluded tables that ends with a line break excludes no other table.
            app[V + "SYNCHRO.INITDB.EXCLUDEDTABLES"] = "localparameter\r\nlog\r\n";
            try
            {
                app[V + "SYNCHRO.INITDB"] = true;
                // Commune gets three triggers, one each for insert, update and delete.
                Assert.Equal(3L, app.Sql("SELECT COUNT(*) FROM information_schema.TRIGGERS WHERE TRIGGER_SCHEMA = DATABASE() AND EVENT_OBJECT_TABLE = 'commune'").Rows[0][0]);
            }
            finally
            {
                // Restores the list without the trailing break and removes the triggers, so the
                // shared fixture goes back to its usual setup.
                app[V + "SYNCHRO.INITDB.EXCLUDEDTABLES"] = "localparameter\r\nlog";
                app[V + "SYNCHRO.INITDB.CLEARTRIGGERS"] = true;
            }
        }

        [Fact]
        public void SynchronisationTriggersSkipTheImportsOwnChangesAndTablesWithoutKey()
        {
            edvServer.Error = null;
            app[V + "SYNCHRO.INITDB"] = true;
            // A table without a primary key is not an error: `SYNCHRO.INITDB` reports it through
            // `edvServer.Info`.
            Assert.Null(edvServer.Error);
            Assert.Equal("journal n'a pas de clé primaire. Cette table n'est pas synchronisée.", edvServer.Info);
            var tables = app.Sql("SELECT DISTINCT EVENT_OBJECT_TABLE FROM information_schema.TRIGGERS WHERE TRIGGER_SCHEMA = DATABASE()")
                .Rows.Cast<DataRow>().Select(r => (string)r[0]).ToList();
            // journal has no key, log is excluded, and edvsync is the journal itself, so none of
            // them get triggers. chargement is an ordinary table and does.
            Assert.DoesNotContain("journal", tables);
            Assert.DoesNotContain("log", tables);
            Assert.DoesNotContain("edvsync", tables);
            Assert.Contains("chargement", tables);

            app.Sql("DELETE FROM edvsync");
            // Connects as the edvsync database account instead of the application's own
            // connection.
            var source = new MySqlConnectionStringBuilder { Server = "localhost", UserID = "edvsync", Password = "edvsync", Database = Application.Database };
            using (var cx = new MySqlConnection(source.ConnectionString))
            {
                cx.Open();
                new MySqlCommand("INSERT INTO Tare (IdTare, Valeur) VALUES (9, 1.5)", cx).ExecuteNonQuery();
            }
            // The insert made through that account is not journaled, although the Tare triggers
            // are installed.
            Assert.Empty(Journal().Rows);
            app[V + "SYNCHRO.INITDB.CLEARTRIGGERS"] = true;
        }

        // J31
        [Fact]
        public void SynchronisationLogPageShowsTheLastLineAndTheQueueThenClearsThem()
        {
            // Each write of SYNCHRO.LOG replaces its current line and also adds the line to the
            // log queue.
            app[V + "SYNCHRO.LOG"] = "exportation de edvSync.jlt.1.jso";
            app[V + "SYNCHRO.LOG"] = "exportation de edvSync.jlt.2.jso";
            string page = (string)app[V + "SYNCHRO.LOG.HTML"];
            // The page shows the key name followed by the last line in a pre block, and lists
            // every queued line as a list item.
            Assert.Contains(".{VELDETEC}.SYNCHRO.LOG<pre>exportation de edvSync.jlt.2.jso</pre>", page);
            Assert.Contains("<li>exportation de edvSync.jlt.1.jso</li>", page);
            Assert.Contains("<li>exportation de edvSync.jlt.2.jso</li>", page);

            // "clear"/"queue" empties the queue and returns an empty string. "clear"/"log" then
            // empties the current line.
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
            // Writes into the live relations table. The log page turns ExportErrorCounter and
            // LastError into "3 erreurs d'exportation : …".
            relations.Rows[0]["ExportErrorCounter"] = 3;
            relations.Rows[0]["LastError"] = "répertoire inexistant";
            try
            {
                Assert.Contains("3 erreurs d'exportation : répertoire inexistant", (string)app[V + "SYNCHRO.LOG.HTML"]);
            }
            finally
            {
                // Resets only the counter. LastError keeps its text for the later tests.
                relations.Rows[0]["ExportErrorCounter"] = 0;
            }

            // 130 lines, ligne 0 to ligne 129. REDUCE keeps the newest 128, so ligne 0 and ligne 1
            // are dropped and ligne 129 is last.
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
            // The root setter creates the folder and stores the path with a trailing backslash
            // added.
            Assert.Equal(root + "\\", app[V + "SYNCHRO.PATH.ROOTPATH"]);
            Assert.True(Directory.Exists(root));
            app[V + "SYNCHRO.TRACE.PATH"] = folder;
            Assert.Equal(folder + "\\", app[V + "SYNCHRO.TRACE.PATH"]);

            app[V + "SYNCHRO.TRACE"] = true;
            // Setting TRACE raises an error saying its change handler is obsolete. It is set back
            // to false afterwards.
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
            // Dates the old file three months back. The recent file keeps its current write time
            // and must not move.
            File.SetLastWriteTime(old, date);
            app[V + "SYNCHRO.TRACE.PATH"] = folder;
            // Setting the node's Script to null makes the trace scripts bind again. The move to
            // folder/yyyy/MM/ (year, then two-digit month of the file's date) happens then.
            edvServer.Find(V + "SYNCHRO.TRACE", false).Script = null;
            Assert.True(File.Exists(Path.Combine(folder, date.ToString("yyyy"), date.ToString("MM"), "edvTrace.Sync.old.log")));
            Assert.False(File.Exists(old));
            Assert.True(File.Exists(recent));
        }

        // J30
        [Fact]
        public void RelationsTableGoesToAndFromItsTextSortedAndItsRowsAreUpdatedFromTheForm()
        {
            // Lines are given out of order: P2's relation comes first. SORT puts P1's row first.
            Relations("CAVE1.C1.P2\tCAVE1.C1.P1\ttrue\tDir\ttrue\t/x\t60\t0\tfalse", "CAVE1.C1.P1\tCAVE1.C1.P2\ttrue\tDir\ttrue\t/x\t60\t0\tfalse");
            app[V + "SYNCHRO.RELATIONS.SORT"] = true;
            var form = new Microsoft.JScript.JSObject();
            // Each form value is a comma list whose i-th item goes to the i-th row of the sorted
            // table. An empty item or a non-number item ("x" for Directions) leaves the cell
            // empty.
            foreach (var (name, value) in new[] { ("Local", "CAVE1.C1.P1,CAVE1.C1.P2"), ("Distant", "CAVE1.C1.P2,CAVE1.C1.P1"), ("Enabled", "false,true"),
                ("MediaEnabled", "true,true"), ("Follow", "true,false"), ("Media", "Ftp,Dir"), ("Path", ",/y"), ("Period", "30,"), ("Directions", "1,x") })
                form.SetMemberValue2(name, value);
            app.Where(V + "SYNCHRO.RELATIONS.UPDATEROWS", "synchro", form);
            app[V + "SYNCHRO.RELATIONS.XML.GET"] = true;
            // XML.GET writes the header and rows with CRLF line ends and a final CRLF, booleans as
            // True/False, and empty cells for the cleared Period and Directions.
            Assert.Equal(RelationsHeader
                + "\r\nCAVE1.C1.P1\tCAVE1.C1.P2\tFalse\tFtp\tTrue\t\t30\t1\tTrue\t\t\t\t\t\t0\t0"
                + "\r\nCAVE1.C1.P2\tCAVE1.C1.P1\tTrue\tDir\tTrue\t/y\t\t\tFalse\t\t\t\t\t\t0\t0\r\n",
                app[V + "SYNCHRO.RELATIONS.XML"]);

            // Reading UPDATEROWS with no arguments returns "arguments manquants".
            Assert.Equal("arguments manquants", app[V + "SYNCHRO.RELATIONS.UPDATEROWS"]);
            // When no row matches the selecting pairs, the reply quotes the arguments as JSON.
            Assert.Equal("Ligne introuvable : {\"clear\":\"LastError\",\"Local\":\"CAVE1.C1.P1\",\"Distant\":\"CAVE1.C1.P9\"}",
                app.Where(V + "SYNCHRO.RELATIONS.UPDATEROWS", "clear", "LastError", "Local", "CAVE1.C1.P1", "Distant", "CAVE1.C1.P9"));
        }

        [Fact]
        public void RelationsMakeTheirFoldersHereAndOnTheFtpServer()
        {
            using (var ftp = LocalServer.Ftp("veldetec", "veldetec"))
            {
                app[".{SYS}.FTP.PORT"] = ftp.Port;
                string shared = Path.Combine(folder, "shared");
                // P1 and P2 share one Dir path in both directions, and P1 reaches C2.P1 over Ftp.
                Relations("CAVE1.C1.P1\tCAVE1.C1.P2\ttrue\tDir\ttrue\t" + shared + "\t60\t0\tfalse",
                    "CAVE1.C1.P1\tCAVE1.C2.P1\ttrue\tFtp\ttrue\t\t60\t0\tfalse",
                    "CAVE1.C1.P2\tCAVE1.C1.P1\ttrue\tDir\ttrue\t" + shared + "\t60\t0\tfalse");
                // This poste's own folders go under this root, apart from the shared path.
                app[V + "SYNCHRO.PATH.ROOTPATH"] = Path.Combine(folder, "root");
                app[V + "SYNCHRO.RELATIONS.MAKEDIRECTORIES"] = true;
                Assert.Equal("", app[V + "SYNCHRO.RELATIONS.MAKEDIRECTORIES.ERRORS"]);
                // The shared path gets folders for both postes. The root gets only this poste's
                // (P1) import and export folders for P2.
                foreach (string made in new[] { "shared/CAVE1.C1.P2/Import/From CAVE1.C1.P1", "shared/CAVE1.C1.P1/Import/From CAVE1.C1.P2",
                    "shared/CAVE1.C1.P2/Export/To CAVE1.C1.P1", "root/CAVE1.C1.P1/Import/From CAVE1.C1.P2", "root/CAVE1.C1.P1/Export/To CAVE1.C1.P2" })
                    Assert.True(Directory.Exists(Path.Combine(folder, made)), made);
                // For the Ftp relation, the folders are made on the server in both directions: to
                // C2.P1 from P1, and to P1 from C2.P1.
                Assert.True(Directory.Exists(Path.Combine(ftp.Folder, "Synchro/CAVE1.C2.P1/From CAVE1.C1.P1")));
                Assert.True(Directory.Exists(Path.Combine(ftp.Folder, "Synchro/CAVE1.C1.P1/From CAVE1.C2.P1")));
                // No folders for the other poste (P2) are made under this poste's root.
                Assert.False(Directory.Exists(Path.Combine(folder, "root/CAVE1.C1.P2")));
            }
        }

        [Fact]
        public void RelationsOfTheClientAreEditedAsACrossTable()
        {
            Relations("CAVE1.C1.P1\tCAVE1.C1.P2\ttrue\tDir\ttrue\t/x\t60\t0\tfalse", "CAVE1.C1.P2\tCAVE1.C1.P1\ttrue\tDir\ttrue\t/x\t60\t0\tfalse");
            // OPEN builds one row per Local poste with a column per distant poste. The cell holds
            // Enabled, or DBNull where no relation exists, such as a poste with itself.
            app[V + "SYNCHRO.RELATIONS.VISUAL.CLIENTRELATIONS.OPEN"] = true;
            var cross = (DataTable)app[V + "SYNCHRO.RELATIONS.VISUAL.CLIENTRELATIONS"];
            Assert.Equal(new[] { "CAVE1.C1.P1", "CAVE1.C1.P2" }, cross.Rows.Cast<DataRow>().Select(r => r["Local"]));
            Assert.Equal(true, cross.Rows[0]["CAVE1.C1.P2"]);
            Assert.Equal(DBNull.Value, cross.Rows[0]["CAVE1.C1.P1"]);
            string page = (string)app[V + "SYNCHRO.RELATIONS.VISUAL.CLIENTRELATIONS.VISUAL.HTML"];
            // Each poste row shows its name and a label cell on the page.
            Assert.Contains("<td>CAVE1.C1.P1</td><td>C1.P1 - Bascule 1</td>", page);

            // "Media <distant>" and "Follow <distant>" columns carry those cells next to each
            // Enabled column.
            cross.Rows[0]["CAVE1.C1.P2"] = false;
            cross.Rows[0]["Media CAVE1.C1.P2"] = "Ftp";
            cross.Rows[1]["Follow CAVE1.C1.P2"] = true;
            // Setting P2's own P2 column to true adds a P2-to-P2 relation when the table is
            // validated.
            cross.Rows[1]["CAVE1.C1.P2"] = true;
            cross.Rows[1]["Media CAVE1.C1.P2"] = "Dir";
            // VALIDATE writes the cross table back into the relations table: P1 to P2 becomes
            // disabled Ftp, P2 to P1 keeps its values, and the new P2-to-P2 relation comes last.
            app[V + "SYNCHRO.RELATIONS.VISUAL.CLIENTRELATIONS.VALIDATE"] = true;
            var relations = (DataTable)app[V + "SYNCHRO.RELATIONS"];
            Assert.Equal(new[] { "CAVE1.C1.P1 CAVE1.C1.P2 False Ftp", "CAVE1.C1.P2 CAVE1.C1.P1 True Dir", "CAVE1.C1.P2 CAVE1.C1.P2 True Dir" },
                relations.Rows.Cast<DataRow>().Select(r => r["Local"] + " " + r["Distant"] + " " + r["Enabled"] + " " + r["Media"]));
        }

        [Fact]
        public void ResetTimesMakesTheRelationsOfThisPosteRunNowOneSecondApart()
        {
            var relations = Relations("CAVE1.C1.P1\tCAVE1.C1.P2\ttrue\tDir\ttrue\t/x\t60\t0\tfalse", "CAVE1.C1.P1\tCAVE1.C1.P3\tfalse\tDir\ttrue\t/x\t60\t0\tfalse",
                "CAVE1.C1.P2\tCAVE1.C1.P1\ttrue\tDir\ttrue\t/x\t60\t0\tfalse");
            DateTime before = DateTime.Now.AddSeconds(-1);
            // Only rows whose Local is this poste (P1) get a RunTime, disabled ones included. Each
            // gets a time one second later than the row before: row 0 at now, row 1 at now+1 s.
            app[V + "SYNCHRO.RELATIONS.RESETTIMES"] = true;
            var enabled = (DateTime)relations.Rows[0]["RunTime"];
            Assert.InRange(enabled, before, DateTime.Now);
            Assert.Equal(enabled.AddSeconds(1), relations.Rows[1]["RunTime"]);
            // The reset also sets LocalToDistant to false.
            Assert.Equal(false, relations.Rows[0]["LocalToDistant"]);
            // P2's relation keeps an empty RunTime.
            Assert.Equal(DBNull.Value, relations.Rows[2]["RunTime"]);
        }

        [Fact]
        public void SynchronisationSettingsPageListsTheRelationsAndTheAutomaton()
        {
            // The P3-to-P2 relation does not involve this poste, so the page leaves it out.
            Relations(Relation("CAVE1.C1.P2", "Dir", "/x"), "CAVE1.C1.P2\tCAVE1.C1.P1\tfalse\tFtp\ttrue\t\t60\t0\tfalse", "CAVE1.C1.P3\tCAVE1.C1.P2\ttrue\tDir\ttrue\t/x\t60\t0\tfalse");
            string page = (string)app[V + "ADMIN.PARAMETRAGE.SYNCHRO.HTML"];
            Assert.Contains("<legend>Synchronisations en référence à CAVE1.C1.P1</legend>", page);
            Assert.Contains("<tr class=\"poste-local\">", page);
            // The P2-to-P1 relation is disabled, so its row carries the "disabled" class next to
            // "poste-distant".
            Assert.Contains("<tr class=\"poste-distant disabled\">", page);
            Assert.DoesNotContain("CAVE1.C1.P3", page);
            Assert.Contains("name=\".{VELDETEC}.SYNCHRO.AUTOMATE.PERIOD.SECONDS\" value=\"60\"", page);
            // The page text is HTML-encoded: ê and é appear as numeric character references.
            Assert.Contains("Automate arr&#234;t&#233;", page);

            // RUN resets the times in a background task. The test waits up to 10 s for the FTP
            // task flag to drop before reading RunTime.
            app[V + "SYNCHRO.RELATIONS.RESETTIMES.RUN"] = true;
            Assert.True(edvServer.WaitWhile(V + "GLOBAL.FTP.TASKS.PLAYING", 10000, null, null));
            Assert.IsType<DateTime>(((DataTable)app[V + "SYNCHRO.RELATIONS"]).Rows[0]["RunTime"]);
        }

        // J32
        [Fact]
        public void ManualResynchronisationTouchesTheRowsOfTheChosenTables()
        {
            string page = (string)app[V + "ADMIN.SYNCHRO.VISUAL.HTML"];
            // Each table choice is a checkbox named edvargs.tables.<choice>; the qualité choice
            // appears percent-encoded.
            foreach (string choice in new[] { "Exploitations", "Quotas", "Appellations", "Cuves", "qualit%E9", "groupement" })
                Assert.Contains("name=\"edvargs.tables." + choice + "\"", page);
            Assert.DoesNotContain("edvargs.tables.edvsync", page);
            Assert.Contains("L'automate est désactivé", page);

            // The rows are inserted before `SYNCHRO.INITDB`, so only ADDTASKS can journal them.
            app.Sql("INSERT INTO Cuve (IdCuve, CodeSite) VALUES ('V1', 'S1'), ('V2', 'S1')");
            app.Sql("INSERT INTO Qualité (IdQualité) VALUES ('Q1')");
            app.Sql("INSERT INTO Sélection (IdSélection) VALUES ('A1')");
            app.Sql("INSERT INTO CépageSélection (Cépage, Sélection) VALUES ('M', 'A1')");
            app.Sql("INSERT INTO Commune (IdCommune, Nom) VALUES ('09', 'CARS')");
            app[V + "SYNCHRO.INITDB"] = true;
            app.Sql("DELETE FROM edvsync");
            // Appellations covers both sélection and cépagesélection. Communes are not chosen, so
            // commune 09 gets no row.
            Assert.Equal("", app.Where(V + "ADMIN.SYNCHRO.ADDTASKS", "tables", Application.Arguments("Cuves", "on", "Appellations", "on", "qualité", "on")));
            // Each existing row of the chosen tables is journaled as an UPDATE with its key, in
            // the order the tables are processed.
            Assert.Equal(new[] { "cuve UPDATE S1\t|V1", "cuve UPDATE S1\t|V2", "sélection UPDATE A1", "cépagesélection UPDATE M\t|A1", "qualité UPDATE Q1" },
                Journal().Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]));
            app[V + "SYNCHRO.INITDB.CLEARTRIGGERS"] = true;

            var relation = ((DataTable)app[V + "SYNCHRO.RELATIONS"]).Select("Local = 'CAVE1.C1.P1'")[0];
            // Adding tasks also sets this poste's relation to run now, within the last minute.
            Assert.InRange((DateTime)relation["RunTime"], DateTime.Now.AddMinutes(-1), DateTime.Now);
            // Called without arguments, ADDTASKS answers with this message instead of an empty
            // string.
            Assert.Equal("Aucune table sélectionnée.", app.Where(V + "ADMIN.SYNCHRO.ADDTASKS"));
        }

        // J33
        [Fact]
        public void ConsoleOpensItsWindowAfterTheLoadAndItsMenuStartsThePrograms()
        {
            string started = Path.Combine(folder, "admin.args");
            // The admin program is the recorder, so the test can see that the menu started it.
            app[V + "ADMIN.EXE"] = Recorder(started);
            app[V + "CONSOLE.SHOWLOG"] = true;
            app[V + "CONSOLE.SELFOPEN"] = true;
            // SELFOPEN opens the window once loading is done. The test waits up to 60 s for the
            // window key to become true.
            Assert.True(edvServer.WaitUntil(V + "CONSOLE.VISUAL.WIN", 60000, null, null), "the console opens");
            // With SHOWLOG on, the window is 600 wide and 250 high. Without the log it is 350 by
            // 150 (next test).
            Assert.Equal(250, app[V + "CONSOLE.VISUAL.WIN.HEIGHT"]);
            Assert.Equal(600, app[V + "CONSOLE.VISUAL.WIN.WIDTH"]);

            app[V + "CONSOLE.VISUAL.WIN.CTRLMENUSTRIP.MNUADMIN"] = true;
            Assert.Equal(V + "CONSOLE.VISUAL.WIN.CTRLMENUSTRIP.MNUADMIN.ONCHANGING", edvServer.Info);
            // Waits up to 10 s for the admin program to exit, then checks that it wrote its
            // argument file.
            Assert.True(edvServer.WaitWhile(V + "ADMIN.EXE.OPEN", 10000, null, null), "the admin program ends");
            Assert.True(File.Exists(started));
            app[V + "CONSOLE.VISUAL.WIN.CTRLMENUSTRIP.MNUAPPORTS"] = true;
            Assert.True(edvServer.WaitUntil(V + "EDVSTATS.APPORTS.VISUAL.WIN", 60000, null, null), "the deliveries window opens");
            app[V + "EDVSTATS.APPORTS.VISUAL.WIN.CLOSE"] = true;

            // Cleared first, so the check after closing shows that closing the console saved the
            // data.
            app[V + "SYSTEM.EDVAPPLI.DATA.SAVE"] = false;
            app[V + "CONSOLE.VISUAL.WIN.CLOSE"] = true;
            Assert.True(edvServer.WaitWhile(V + "CONSOLE.VISUAL.WIN", 20000, null, null), "the console closes");
            Assert.Equal(true, app[V + "SYSTEM.EDVAPPLI.DATA.SAVE"]);
            // Closing the console also closes the deliveries window it opened.
            Assert.True(edvServer.WaitWhile(V + "EDVSTATS.APPORTS.VISUAL.WIN", 20000, null, null));
        }

        [Fact]
        public void ConsoleDoesNotOpenBeforeTheLoadIsDoneAndIsSmallerWithoutLog()
        {
            app[V + "CONSOLE.VISUAL.WIN.SHOW"] = false;
            // While loading is not done, SELFOPEN does not show the window. Setting DONE back to
            // true lets the later tests open it.
            app[V + "SYSTEM.EDVAPPLI.ONLOAD.DONE"] = false;
            app[V + "CONSOLE.SELFOPEN"] = true;
            Assert.NotEqual(true, app[V + "CONSOLE.VISUAL.WIN.SHOW"]);
            app[V + "SYSTEM.EDVAPPLI.ONLOAD.DONE"] = true;

            app[V + "CONSOLE.SHOWLOG"] = false;
            // Runs the window's load handler directly, so the size is taken from SHOWLOG without
            // opening the window.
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
            // The default printer is appended as printer:= when the command's arguments give none.
            app[".{SYS}.PRINT.DEFAULTPRINTER"] = "Zebra";
            app.Where(V + "ADMIN.SAISIE.CHARGEMENT.PRINT", "CodeSite", "S1", "NoChar", "42");
            Assert.True(edvServer.WaitWhile(V + "CONSOLE.FILE.OPEN", 10000, null, null));
            // One line per argument, in the order exec, the caller's pairs, edv, the session id,
            // the printer and pwd.
            Assert.Equal(new[] { "exec:=Char.Print", "CodeSite:=S1", "NoChar:=42", "edv:=1", "edvsessionid:=" + app.Client.SessionID, "printer:=Zebra", "pwd:=<password>" },
                File.ReadAllLines(file));
        }

        [Fact]
        public void ExternalCommandKeepsAGivenPrinterAndNeedsACommand()
        {
            app[".{SYS}.PRINT.DEFAULTPRINTER"] = "Zebra";
            app[V + "CONSOLE.FILE"] = Recorder(Path.Combine(folder, "console.args"));
            // Cleared first, so the check below shows that an EXECUTE without a command builds no
            // arguments.
            app[V + "CONSOLE.FILE.ARGUMENTS"] = "";
            // Read without arguments, EXECUTE returns undefined, converted here with the JScript
            // rules.
            Assert.Equal("undefined", Microsoft.JScript.Convert.ToString(app[V + "CONSOLE.EXECUTE"], true));
            Assert.Equal("", app[V + "CONSOLE.FILE.ARGUMENTS"]);

            // Because args already holds printer:=Laser, the default printer is not added.
            app.Where(V + "CONSOLE.EXECUTE", "command", "Char.Print", "args", "NoChar:=7 printer:=Laser");
            // The arguments form one space-separated string: exec, the given args as written, then
            // edv, the session id and pwd.
            Assert.Equal("exec:=Char.Print NoChar:=7 printer:=Laser edv:=1 edvsessionid:=" + app.Client.SessionID + " pwd:=<password>", app[V + "CONSOLE.FILE.ARGUMENTS"]);
            Assert.True(edvServer.WaitWhile(V + "CONSOLE.FILE.OPEN", 10000, null, null));
        }
    }
}
