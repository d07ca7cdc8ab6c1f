/*
 * Drives the application's variable tree through xUnit facts: each fact sets variables on the
 * shared Application fixture through its indexer and checks what the scripts derive. The areas
 * covered are the FTP account and server count taken from the client, chai and poste tables,
 * lookups and dictionaries, database version upgrades, the MySQL purge, dump import from a local
 * file or from FTP, retrieval of postes' backups, and purges. Identity and Sites load
 * tab-separated tables and choose the current poste. Folder and Zip build temporary files and FTP
 * trees, and Keys lists the members of a JScript object. xUnit shares one fixture instance across
 * all facts of the class, so facts put back flags they change (ISDEV, FTP port, password) at their
 * end or in finally blocks.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using EDV;
using EDV.EDVServer;
using Xunit;

namespace Scripts.Tests
{
    /// <summary>Jobs J19-J25: workstation identity, reference lookups, database upgrade, conversion, import, retrieval
    /// of the sites' backups, purges.</summary>
    public class Jobs3Tests : IClassFixture<Application>
    {
        /// <summary>
        /// Root prefix put in front of every variable path used below.
        /// </summary>
        const string V = ".{VELDETEC}";
        /// <summary>
        /// Tab-separated tables with a header row; the ":Integer" suffix makes NbServers read back
        /// as an int, as the asserts on SYSTEM.DB.SERVERS expect.
        /// </summary>
        const string Clients = "IdClient\tNom\tFtpUser\tFtpPwd\tNbServers:Integer\nCAVE1\tCave 1\tftpcave1\tpwcave1\t3\nCAVE2\tCave 2\tftpcave2\tpwcave2\t2\nDEMO\tDémo\tdemo\tdemo\t1";
        /// <summary>
        /// CAVE2's C1 and DEMO's D1 leave the FTP and server fields empty, so choosing them keeps
        /// the client's values; only CAVE1's C1 has its own account (ftpc1, 4 servers).
        /// </summary>
        const string Chais = "IdClient\tIdChai\tNom\tFtpUser\tFtpPwd\tNbServers:Integer\nCAVE1\tC1\tChai Nord\tftpc1\tpwc1\t4\nCAVE2\tC1\tChai Sud\t\t\t\nDEMO\tD1\tChai démo\t\t\t";
        /// <summary>
        /// Only CAVE1.C1.P2 carries its own FTP account and server count (ftpp2, 5); the other
        /// postes fall back to their chai or client.
        /// </summary>
        const string Postes = "IdClient\tIdChai\tIdPoste\tNom\tFtpUser\tFtpPwd\tNbServers:Integer\nCAVE1\tC1\tP1\tBascule 1\t\t\t\nCAVE1\tC1\tP2\tBascule 2\tftpp2\tpwp2\t5\nCAVE2\tC1\tP1\tQuai\t\t\t\nDEMO\tD1\tP1\tDémo\t\t\t";

        /// <summary>
        /// Fixture shared by every fact of this class, so state left here is seen by the next fact.
        /// </summary>
        private readonly Application app;

        public Jobs3Tests(Application app)
        {
            this.app = app;
        }

        /// <summary>The tables of clients, chais and postes above, this poste being CAVE1.C1.P1 (not a developer's).</summary>
        void Identity()
        {
            // Cleared first so the choices below apply the tables as on an ordinary poste; the
            // tables are loaded before the client, chai and poste are chosen from them.
            app[V + ".SYSTEM.ISDEV"] = false;
            app[V + ".SYSTEM.CLIENTS"] = Clients;
            app[V + ".SYSTEM.CHAIS"] = Chais;
            app[V + ".SYSTEM.POSTES"] = Postes;
            app[V + ".SYSTEM.POSTE.CHAI.CLIENT"] = "CAVE1";
            app[V + ".SYSTEM.POSTE.CHAI"] = "C1";
            app[V + ".SYSTEM.POSTE"] = "P1";
        }

        static string Folder()
        {
            // A GUID in "N" format gives a name no other call can share; callers delete the folder
            // themselves.
            string folder = Path.Combine(Path.GetTempPath(), "jobs3-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>A zip holding the files given (entry name, text).</summary>
        static void Zip(string file, params string[] entries)
        {
            // The FTP tree paths are several levels deep, so the parent directories are created
            // before the file.
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // Entries come in pairs of name then text; the loop condition i + 1 < Length drops an
            // odd last item, so ("a", "x", "b") writes only entry a.
            using (var zip = new ZipArchive(File.Create(file), ZipArchiveMode.Create))
                for (int i = 0; i + 1 < entries.Length; i += 2)
                    using (var writer = new StreamWriter(zip.CreateEntry(entries[i]).Open()))
                        writer.Write(entries[i + 1]);
        }

        /// <summary>The names of a JScript object's members.</summary>
        static string[] Keys(object o)
        {
            var keys = new System.Collections.Generic.List<string>();
            // Enumerates the object's member names the way a JScript for...in loop would.
            for (IEnumerator e = Microsoft.JScript.ForIn.JScriptGetEnumerator(o); e.MoveNext();)
                keys.Add(e.Current.ToString());
            return keys.ToArray();
        }

        // J19
        [Fact]
        public void ChoosingClientChaiAndPosteSetsTheirFtpAccountServersAndKey()
        {
            // Starts from CAVE1.C1.P1; switching the client to CAVE2 brings in CAVE2's user and 2
            // servers.
            Identity();
            app[V + ".SYSTEM.POSTE.CHAI.CLIENT"] = "CAVE2";
            Assert.Equal("ftpcave2", app[V + ".GLOBAL.FTP.USER"]);
            Assert.Equal(2, app[V + ".SYSTEM.DB.SERVERS"]);
            // Choosing CAVE1's chai C1, which has its own account, replaces the client's password
            // and count with pwc1 and 4.
            app[V + ".SYSTEM.POSTE.CHAI.CLIENT"] = "CAVE1";
            app[V + ".SYSTEM.POSTE.CHAI"] = "C1";
            Assert.Equal("pwc1", app[V + ".GLOBAL.FTP.PASSWORD"]);
            Assert.Equal(4, app[V + ".SYSTEM.DB.SERVERS"]);
            // P2's own account overrides the chai's, and the key joins client, chai and poste with
            // dots.
            app[V + ".SYSTEM.POSTE"] = "P2";
            Assert.Equal("ftpp2", app[V + ".GLOBAL.FTP.USER"]);
            Assert.Equal("pwp2", app[V + ".GLOBAL.FTP.PASSWORD"]);
            Assert.Equal(5, app[V + ".SYSTEM.DB.SERVERS"]);
            Assert.Equal("CAVE1.C1.P2", app[V + ".SYSTEM.POSTE.KEY"]);
        }

        [Fact]
        public void AChaiOrPosteWithoutFtpAccountAndADevelopersPosteKeepWhatTheClientGave()
        {
            Identity();
            app[V + ".SYSTEM.POSTE.CHAI.CLIENT"] = "CAVE2";
            app[V + ".SYSTEM.POSTE.CHAI"] = "C1";
            app[V + ".SYSTEM.POSTE"] = "P1";
            // CAVE2's chai C1 and poste P1 have empty FTP fields, so the client's user and 2
            // servers remain.
            Assert.Equal("ftpcave2", app[V + ".GLOBAL.FTP.USER"]);
            Assert.Equal(2, app[V + ".SYSTEM.DB.SERVERS"]);
            // ISDEV is given as a string here. On a developer's poste, switching to CAVE1 brings
            // in CAVE1's user while the server count stays at CAVE2's 2.
            app[V + ".SYSTEM.ISDEV"] = "true";
            app[V + ".SYSTEM.POSTE.CHAI.CLIENT"] = "CAVE1";
            Assert.Equal("ftpcave1", app[V + ".GLOBAL.FTP.USER"]);
            Assert.Equal(2, app[V + ".SYSTEM.DB.SERVERS"]);
            // Put back so later facts run on an ordinary poste.
            app[V + ".SYSTEM.ISDEV"] = "false";
        }

        [Fact]
        public void ClearingTheClientClearsChaiAndPosteAndANewKeyStopsTheSynchronisation()
        {
            Identity();
            // Emptying the client also empties the chai and poste chosen under it.
            app[V + ".SYSTEM.POSTE.CHAI.CLIENT"] = "";
            Assert.Equal("", app[V + ".SYSTEM.POSTE.CHAI"]);
            Assert.Equal("", app[V + ".SYSTEM.POSTE"]);
            app[V + ".SYNCHRO.AUTOMATE.ENABLED"] = true;
            // Setting a key that differs from the chosen poste turns the automatic synchronisation
            // off.
            app[V + ".SYSTEM.POSTE.KEY"] = "CAVE2.C1.P1";
            Assert.Equal(false, app[V + ".SYNCHRO.AUTOMATE.ENABLED"]);
            // Puts back an expression over POSTES.GETKEY so the key follows the chosen poste
            // again.
            app[V + ".SYSTEM.POSTE.KEY"] = "<?=.{VELDETEC}.SYSTEM.POSTES.GETKEY?>";
        }

        [Fact]
        public void RemovingTheOtherClientsKeepsThisOneAndTheDemoButNotOnADevelopersPoste()
        {
            Identity();
            // Removal is refused on a developer's poste: the error is set and all three clients
            // stay.
            app[V + ".SYSTEM.ISDEV"] = true;
            edvServer.Error = null;
            app[V + ".SYSTEM.ISDEV.REMOVEOTHERS"] = true;
            Assert.Equal("Impossible sur un poste en développement.", edvServer.Error);
            Assert.Equal(3, app[V + ".SYSTEM.CLIENTS.ROWSCOUNT"]);
            app[V + ".SYSTEM.ISDEV"] = false;
            // Set to false first so the following true is a new change rather than the same value
            // again.
            app[V + ".SYSTEM.ISDEV.REMOVEOTHERS"] = false;
            app[V + ".SYSTEM.ISDEV.REMOVEOTHERS"] = true;
            var clients = (DataTable)app[V + ".SYSTEM.CLIENTS"];
            // Only the chosen client CAVE1 and DEMO remain, with their 2 chais and 3 postes
            // (CAVE1's P1 and P2, DEMO's P1).
            Assert.Equal(new[] { "CAVE1", "DEMO" }, clients.Rows.Cast<DataRow>().Select(r => (string)r["IdClient"]));
            Assert.Equal(2, app[V + ".SYSTEM.CHAIS.ROWSCOUNT"]);
            Assert.Equal(3, app[V + ".SYSTEM.POSTES.ROWSCOUNT"]);
        }

        [Fact]
        public void TableViewShowsOneTableAtATime()
        {
            // The three setters exclude one another: setting one makes TABLEVIEW name its table
            // and turns off the one set before.
            app[V + ".SYSTEM.VISUAL.TABLEVIEW.SETCHAIS"] = true;
            Assert.Equal("Chais", app[V + ".SYSTEM.VISUAL.TABLEVIEW"]);
            app[V + ".SYSTEM.VISUAL.TABLEVIEW.SETPOSTES"] = true;
            Assert.Equal("Postes", app[V + ".SYSTEM.VISUAL.TABLEVIEW"]);
            Assert.Equal(false, app[V + ".SYSTEM.VISUAL.TABLEVIEW.SETCHAIS"]);
            app[V + ".SYSTEM.VISUAL.TABLEVIEW.SETCLIENTS"] = true;
            Assert.Equal("Clients", app[V + ".SYSTEM.VISUAL.TABLEVIEW"]);
            Assert.Equal(false, app[V + ".SYSTEM.VISUAL.TABLEVIEW.SETPOSTES"]);
        }

        // J20
        [Fact]
        public void LookupsGiveTheNamesAndKeyOfThePosteChosenOrAsked()
        {
            Identity();
            app[V + ".SYSTEM.POSTE"] = "P2";
            // Long names join the client, chai and poste names with " - "; the poste lookups end
            // with two CRLF pairs while the chai and client ones do not.
            Assert.Equal("Cave 1 - Chai Nord - Bascule 2\r\n\r\n", app[V + ".SYSTEM.POSTES.GETNOMLONG"]);
            Assert.Equal("Cave 1 - Chai Nord", app[V + ".SYSTEM.CHAIS.GETNOMLONG"]);
            Assert.Equal("CAVE1.C1.P2", app[V + ".SYSTEM.POSTES.GETKEY"]);
            // Where passes named parameters as name/value pairs, so any row can be asked for, not
            // only the chosen one.
            Assert.Equal("Chai Sud", app.Where(V + ".SYSTEM.CHAIS.GETNOM", "idClient", "CAVE2", "idChai", "C1"));
            Assert.Equal("Quai\r\n\r\n", app.Where(V + ".SYSTEM.POSTES.GETNOM", "idClient", "CAVE2", "idChai", "C1", "idPoste", "P1"));
            // A poste or client that is not found gives this marker text instead of a name,
            // keeping the poste lookup's trailing CRLF pairs.
            Assert.Equal("!0?\r\n\r\n", app.Where(V + ".SYSTEM.POSTES.GETNOM", "idPoste", "P9"));
            Assert.Equal("!0?", app.Where(V + ".SYSTEM.CLIENTS.GETNOM", "idClient", "CAVE9"));
        }

        [Fact]
        public void DictionariesOfClientsChaisAndPostesCarryKeysAndLongNames()
        {
            Identity();
            // The postes dictionary has one member per row of the table, 4 here.
            var postes = edvServer.edvar(V + ".SYSTEM.POSTES.JSO", app.Client, null).Where();
            Assert.Equal(4, Keys(postes).Length);
            // Poste entries are looked up by their dotted key and carry NomLong without the
            // trailing CRLF pairs that GETNOMLONG adds.
            var poste = (Microsoft.JScript.JSObject)app.Where(V + ".SYSTEM.POSTES.JSO", "key", "CAVE2.C1.P1");
            Assert.Equal("Cave 2 - Chai Sud - Quai", poste["NomLong"]);
            Assert.Equal("CAVE2.C1.P1", poste["Key"]);
            // Client entries are keyed by the client id alone.
            var client = (Microsoft.JScript.JSObject)app.Where(V + ".SYSTEM.CLIENTS.JSO", "key", "DEMO");
            Assert.Equal("demo", client["FtpUser"]);
        }

        [Fact]
        public void SitesComeFromTheDatabaseAndAnUnknownSiteIsItsCode()
        {
            // Table contents are replaced so the site list is exactly A and B.
            app.Sql("DELETE FROM Site");
            app.Sql("INSERT INTO Site (CodeSite, Nom) VALUES ('A', 'Site Nord'), ('B', 'Sud & Est')");
            app[V + ".GLOBAL.JSO"] = true;
            var site = (Microsoft.JScript.JSObject)app.Where(V + ".GLOBAL.SITES", "codeSite", "B");
            Assert.Equal("Sud & Est", site["Nom"]);
            // NomHtml escapes the ampersand and turns spaces into non-breaking spaces.
            Assert.Equal("Sud&nbsp;&amp;&nbsp;Est", site["NomHtml"]);
            // An unknown code still yields an object, whose Nom is the code itself.
            Assert.Equal("Z", ((Microsoft.JScript.JSObject)app.Where(V + ".GLOBAL.SITES", "codeSite", "Z"))["Nom"]);
            // The dictionary's members are the site codes, in the order A, B.
            Assert.Equal(new[] { "A", "B" }, Keys(edvServer.edvar(V + ".GLOBAL.SITES", app.Client, null).Where()));
        }

        // J21
        [Fact]
        public void UpgradeRunsTheNewerVersionsInTheirOrderAndRecordsTheLast()
        {
            // Each version script is a code variable under this prefix, named vNN-NNN-NNN.
            string upgrade = V + ".SYSTEM.DB.VERSION.UPGRADE.";
            app.Sql("DELETE FROM localparameter WHERE Domain = '{SYS}' AND IdParam = 'DBVERSION'");
            // With DBVERSION at v02-000-000, v01-900-000 is older and is skipped; v02-001-000 and
            // then v02-002-000 run in that order.
            app.Sql("INSERT INTO localparameter (Domain, IdParam, Value) VALUES ('{SYS}', 'DBVERSION', 'v02-000-000')");
            // Statements split on semicolons and line breaks run one by one, inserting 1 and 2.
            app.Client.Variable(upgrade + "v02-001-000", "CREATE TABLE jobs3_upgrade (Id INT);\r\nINSERT INTO jobs3_upgrade VALUES (1); INSERT INTO jobs3_upgrade VALUES (2)", EDVType.Code);
            app.Client.Variable(upgrade + "v01-900-000", "INSERT INTO jobs3_upgrade VALUES (9)", EDVType.Code);
            // The second statement fails on a table that does not exist, so 3 is inserted and 5
            // never is.
            app.Client.Variable(upgrade + "v02-002-000", "INSERT INTO jobs3_upgrade VALUES (3); INSERT INTO jobs3_nowhere VALUES (4); INSERT INTO jobs3_upgrade VALUES (5)", EDVType.Code);
            try
            {
                app[V + ".SYSTEM.DB.VERSION.UPGRADE"] = true;
                Assert.Equal("v02-002-000", app[V + ".SYSTEM.DB.VERSION"]);
                Assert.Equal(new[] { 1, 2, 3 }, app.Sql("SELECT Id FROM jobs3_upgrade ORDER BY Id").Rows.Cast<DataRow>().Select(r => (int)r["Id"]));
                // The failed script's path and the database error are kept in VERSION.ERROR, while
                // the version is still recorded as v02-002-000.
                Assert.StartsWith("Exécution de la version " + upgrade + "v02-002-000\r\n\tErreur : ", (string)app[V + ".SYSTEM.DB.VERSION.ERROR"]);
                Assert.Equal("v02-002-000", app.Sql("SELECT Value FROM localparameter WHERE Domain = '{SYS}' AND IdParam = 'DBVERSION'").Rows[0][0]);

                // With no recorded version, the only script left, v01-900-000, runs and is
                // recorded, and the error is emptied. The table then holds 1, 2, 3 and 9, four
                // rows.
                app.Sql("DELETE FROM localparameter WHERE Domain = '{SYS}' AND IdParam = 'DBVERSION'");
                app.Client.Remove(upgrade + "v02-001-000");
                app.Client.Remove(upgrade + "v02-002-000");
                app[V + ".SYSTEM.DB.VERSION.UPGRADE"] = true;
                Assert.Equal("", app[V + ".SYSTEM.DB.VERSION.ERROR"]);
                Assert.Equal("v01-900-000", app.Sql("SELECT Value FROM localparameter WHERE Domain = '{SYS}' AND IdParam = 'DBVERSION'").Rows[0][0]);
                Assert.Equal(4, app.Sql("SELECT Id FROM jobs3_upgrade").Rows.Count);
            }
            finally
            {
                // Removes the remaining script and the table so that reruns start from the same
                // state.
                app.Client.Remove(upgrade + "v01-900-000");
                app.Sql("DROP TABLE IF EXISTS jobs3_upgrade");
            }
        }

        // J22
        [Fact]
        public void MySqlPurgeEmptiesTheCampaignTablesAndKeepsTheOthers()
        {
            // Rows in the campaign tables log and Coopérateur, and one in Commune, which must
            // survive the purge.
            app.Sql("INSERT INTO log (IdSite, domain, param, label, data) VALUES ('A', 'd', 'p', 'l', 'x'), ('B', 'd', 'p', 'l', 'y')");
            app.Sql("INSERT INTO Coopérateur (IdCoopérateur, Nom) VALUES (901, 'Un'), (902, 'Deux')");
            app.Sql("INSERT INTO Commune (IdCommune, Nom) VALUES ('J3', 'COLMAR')");
            // The conversion source points at the test database itself, so the purge acts on the
            // rows just inserted.
            app[V + ".SYSTEM.DB.CONVERT.MYSQL.SOURCE"] = "DBServer=localhost;DBName=" + Application.Database + ";DBUser=veldetec;DBPassword=veldetec";
            app[V + ".SYSTEM.DB.CONVERT.MYSQL.PURGE"] = true;
            Assert.Equal(0L, app.Sql("SELECT COUNT(*) FROM log").Rows[0][0]);
            Assert.Equal(0L, app.Sql("SELECT COUNT(*) FROM Coopérateur").Rows[0][0]);
            Assert.Equal(1L, app.Sql("SELECT COUNT(*) FROM Commune WHERE IdCommune = 'J3'").Rows[0][0]);
            // The kept Commune row is removed by hand.
            app.Sql("DELETE FROM Commune WHERE IdCommune = 'J3'");
        }

        // J23
        [Fact]
        public void ImportRestoresALocalDumpIntoTheDatabase()
        {
            string folder = Folder(), dump = Path.Combine(folder, "import.sql");
            // The dump drops its table first so it can be imported again on a rerun.
            File.WriteAllText(dump, "DROP TABLE IF EXISTS jobs3_import;\nCREATE TABLE jobs3_import (Id INT, Nom VARCHAR(20));\nINSERT INTO jobs3_import VALUES (1, 'un'), (2, 'deux');\n");
            // Saved so the finally block can put the password back for other facts.
            object password = app[".{APPLICATIONS}.MYSQL.AUTOBACKUP.PARAMS.PASSWORD"];
            try
            {
                app[".{APPLICATIONS}.MYSQL.AUTOBACKUP.PARAMS.PASSWORD"] = "pa%s.s%&wo|rd"; // cmd's special characters
                app[V + ".SYSTEM.DB.IMPORT.SOURCE.TYPE"] = "local";
                // The source is given as "path,name"; after the import it reads back as the path
                // alone.
                app[V + ".SYSTEM.DB.IMPORT.SOURCE"] = dump + ",import.sql";
                app[V + ".SYSTEM.DB.IMPORT.GO"] = 1;
                Assert.Equal("", app[V + ".SYSTEM.DB.IMPORT.GO.ERROR"]);
                Assert.Equal(dump, app[V + ".SYSTEM.DB.IMPORT.SOURCE"]);
                Assert.Equal(new[] { "un", "deux" }, app.Sql("SELECT Nom FROM jobs3_import ORDER BY Id").Rows.Cast<DataRow>().Select(r => (string)r[0]));
                // The batch file is deleted once the import has run.
                Assert.False(File.Exists((string)app[V + ".SYSTEM.DB.IMPORT.BAT"]));
                // In the batch text each % is doubled and the password argument is quoted, so &, |
                // and % reach mysql literally instead of being read by cmd.
                Assert.Contains(" -u root \"-ppa%%s.s%%&wo|rd\" %base% < \"%file%\"\r\n", (string)app[V + ".SYSTEM.DB.IMPORT.BAT.CONTENTTOWRITE"]);
            }
            finally
            {
                app[".{APPLICATIONS}.MYSQL.AUTOBACKUP.PARAMS.PASSWORD"] = password;
                app.Sql("DROP TABLE IF EXISTS jobs3_import");
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ImportRefusesWithoutSourceTypeOrFileAndItsPageOffADevelopersPoste()
        {
            // The checks come in order, source type, then an empty source, then a missing file,
            // and each message ends with the text after " - ".
            app[V + ".SYSTEM.DB.IMPORT.SOURCE.TYPE"] = "";
            app[V + ".SYSTEM.DB.IMPORT.GO"] = 1;
            Assert.EndsWith(" - Le type de source n'existe pas.", (string)app[V + ".SYSTEM.DB.IMPORT.GO.ERROR"]);
            app[V + ".SYSTEM.DB.IMPORT.SOURCE.TYPE"] = "local";
            app[V + ".SYSTEM.DB.IMPORT.SOURCE"] = "";
            app[V + ".SYSTEM.DB.IMPORT.GO"] = 1;
            Assert.EndsWith(" - La source n'existe pas.", (string)app[V + ".SYSTEM.DB.IMPORT.GO.ERROR"]);
            app[V + ".SYSTEM.DB.IMPORT.SOURCE"] = "/nowhere/jobs3.sql";
            app[V + ".SYSTEM.DB.IMPORT.GO"] = 1;
            Assert.EndsWith(" - Le fichier source n'existe pas.", (string)app[V + ".SYSTEM.DB.IMPORT.GO.ERROR"]);

            app[V + ".SYSTEM.ISDEV"] = false;
            // Off a developer's poste, the import page is only a refusal message.
            Assert.Equal("Impossible d'effectuer cette opération sur ce poste.", app[V + ".SYSTEM.DB.IMPORT.VISUAL.HTML"]);
            // Identity clears ISDEV, so it is set back to true afterwards to show the full page.
            Identity();
            app[V + ".SYSTEM.ISDEV"] = true;
            string page = (string)app[V + ".SYSTEM.DB.IMPORT.VISUAL.HTML"];
            Assert.Contains("<pre class=\"edvError\">", page);
            // The page shows the last error HTML-encoded, with the apostrophe as &#39;.
            Assert.Contains(" - Le fichier source n&#39;existe pas.", page);
            // Each poste appears as an option whose value is its dotted key and whose text is its
            // long name.
            Assert.Contains("<option value=\"CAVE2.C1.P1\"", page);
            Assert.Contains(">Cave 2 - Chai Sud - Quai</option>", page);
            app[V + ".SYSTEM.ISDEV"] = false;
        }

        [Fact]
        public void ImportFetchesAPostesBackupFromFtpAndRestoresItsDump()
        {
            Identity();
            using (LocalServer ftp = LocalServer.Ftp("veldetec", "secret"))
            {
                // The backup is a zip of the poste's folder; the dump to restore sits at
                // Veldetec/Données/veldetec.sql.
                Zip(Path.Combine(ftp.Folder, "cave2", "Backup", "CAVE2.C1.P1", "veldetec.zip"), "Veldetec/Données/veldetec.sql",
                    "CREATE TABLE jobs3_ftpimport (Id INT);\nINSERT INTO jobs3_ftpimport VALUES (7);\n");
                // Points FTP traffic at the local server; the finally block sets the port back to
                // 2121.
                app[".{SYS}.FTP.PORT"] = ftp.Port.ToString();
                try
                {
                    app[V + ".SYSTEM.DB.IMPORT.SOURCE.TYPE"] = "ftp";
                    app[V + ".SYSTEM.DB.IMPORT.SOURCE.POSTE"] = "CAVE2.C1.P1";
                    // A wrong password makes the FTP login fail and the error start with code 530.
                    app[V + ".SYSTEM.DB.IMPORT.FTP.PASSWORD.SETTER"] = "wrong";
                    app[V + ".SYSTEM.DB.IMPORT.GO"] = 1;
                    Assert.StartsWith("Ftp : 530", (string)app[V + ".SYSTEM.DB.IMPORT.GO.ERROR"]);
                    app[V + ".SYSTEM.DB.IMPORT.FTP.PASSWORD.SETTER"] = "secret";
                    // The setter does not keep the password readable; it reads back empty once
                    // set.
                    Assert.Equal("", app[V + ".SYSTEM.DB.IMPORT.FTP.PASSWORD.SETTER"]);
                    app[V + ".SYSTEM.DB.IMPORT.GO"] = 1;
                    Assert.Equal("", app[V + ".SYSTEM.DB.IMPORT.GO.ERROR"]);
                    Assert.Equal(7, app.Sql("SELECT Id FROM jobs3_ftpimport").Rows[0][0]);
                }
                finally
                {
                    app.Sql("DROP TABLE IF EXISTS jobs3_ftpimport");
                    app[".{SYS}.FTP.PORT"] = "2121";
                }
            }
        }

        /// <summary>Two postes of CAVE1 and one of the demo client; the client's FTP account serves its postes' backups.</summary>
        void Sites()
        {
            // CAVE1's FTP account cave1/secret matches the local server started in the retrieval
            // fact.
            app[V + ".SYSTEM.CLIENTS"] = "IdClient\tNom\tFtpUser\tFtpPwd\tNbServers:Integer\nCAVE1\tCave 1\tcave1\tsecret\t1\nDEMO\tDémo\tdemo\tdemo\t1";
            app[V + ".SYSTEM.CHAIS"] = "IdClient\tIdChai\tNom\tFtpUser\tFtpPwd\tNbServers:Integer\nCAVE1\tC1\tChai Nord\t\t\t\nDEMO\tD1\tChai démo\t\t\t";
            app[V + ".SYSTEM.POSTES"] = "IdClient\tIdChai\tIdPoste\tNom\tFtpUser\tFtpPwd\tNbServers:Integer\nCAVE1\tC1\tP1\tBascule 1\t\t\t\nCAVE1\tC1\tP2\tBascule 2\t\t\t\nDEMO\tD1\tP1\tDémo\t\t\t";
            app[V + ".SYSTEM.POSTE.CHAI.CLIENT"] = "CAVE1";
            app[V + ".SYSTEM.POSTE.CHAI"] = "C1";
            app[V + ".SYSTEM.POSTE"] = "P1";
            // Opening the sources fills the SOURCES table with one row per poste.
            app[V + ".SYSTEM.RESTORE.SOURCES.OPEN"] = true;
        }

        /// <summary>
        /// Finds a sources row by its dotted key; Single throws when no row or several rows match.
        /// </summary>
        static DataRow Source(DataTable sources, string poste) => sources.Rows.Cast<DataRow>().Single(r => (string)r["IdClient"] + "." + r["IdChai"] + "." + r["IdPoste"] == poste);

        // J24
        [Fact]
        public void RetrievalFetchesTheSelectedPostesBackupsTheOldestFirst()
        {
            string folder = Folder();
            using (LocalServer ftp = LocalServer.Ftp("cave1", "secret"))
            {
                // Only P1 has a backup on the server; P2 has none.
                Zip(Path.Combine(ftp.Folder, "Backup", "CAVE1.C1.P1", "veldetec.zip"), "Veldetec/Données/Veldetec.ini", "[Site]\nPoste=P1\n");
                app[".{SYS}.FTP.PORT"] = ftp.Port.ToString();
                // Files from the backup are copied into this folder; the trailing slash marks it
                // as a directory.
                app[V + ".GLOBAL.RESTORE.COPYFILES.TO"] = folder + "/";
                try
                {
                    Sites();
                    // Retrieval only runs on a developer's poste.
                    app[V + ".SYSTEM.ISDEV"] = true;
                    var log = (Queue)app[V + ".SYSTEM.RESTORE.LOG.LOGQUEUE"];
                    // Emptied so that the messages checked below come from this fact's runs.
                    log.Clear();
                    // Setting RUNNING performs one retrieval before returning and leaves RUNNING
                    // false again.
                    app[V + ".SYSTEM.RESTORE.RUNNING"] = true;
                    Assert.Equal(false, app[V + ".SYSTEM.RESTORE.RUNNING"]);
                    var sources = (DataTable)app[V + ".SYSTEM.RESTORE.SOURCES"];
                    DataRow p1 = Source(sources, "CAVE1.C1.P1");
                    Assert.Equal("", p1["Comment"]);
                    Assert.IsType<DateTime>(p1["BackupDate"]);
                    Assert.StartsWith("CAVE1 - Chai Nord - Bascule 1", (string)p1["Nom"]);
                    // Veldetec.ini, stored under Veldetec/Données/ in the zip, lands at the top of
                    // the copy folder.
                    Assert.Equal("[Site]\nPoste=P1\n", File.ReadAllText(Path.Combine(folder, "Veldetec.ini")));
                    Assert.Contains("Récupération du poste terminée avec succés", log.Cast<string>());

                    // The second run takes P2, which has never been fetched. It records a missing
                    // backup in its comment, sets LastDate but no BackupDate, and leaves P2 as the
                    // chosen poste.
                    app[V + ".SYSTEM.RESTORE.RUNNING"] = true;
                    DataRow p2 = Source(sources, "CAVE1.C1.P2");
                    Assert.Contains("\tLa sauvegarde n'existe pas.", (string)p2["Comment"]);
                    Assert.IsType<DateTime>(p2["LastDate"]);
                    Assert.Equal(DBNull.Value, p2["BackupDate"]);
                    Assert.Equal("CAVE1.C1.P2", app[V + ".SYSTEM.POSTE.KEY"]);
                    // DEMO's poste is not selected, so it is never fetched and its LastDate stays
                    // empty.
                    Assert.Equal(DBNull.Value, Source(sources, "DEMO.D1.P1")["LastDate"]);

                    // A third run finds P1's backup unchanged and logs that it is already up to
                    // date.
                    app[V + ".SYSTEM.RESTORE.RUNNING"] = true;
                    Assert.Contains("Récupération du poste déjà à jour.", log.Cast<string>());
                    Assert.Contains("<td>CAVE1.C1.P2</td>", (string)app[V + ".SYSTEM.RESTORE.SOURCES.VISUAL.HTML"]);
                    Assert.Contains("edvHtml.min.js", (string)app[V + ".SYSTEM.RESTORE.VISUAL.HTML.HEAD"]);

                    // Automatic mode with a period of 1 lets the clock run the retrieval; the fact
                    // waits up to 20 seconds for DONE.
                    app[V + ".SYSTEM.RESTORE.AUTOMATIC"] = "true";
                    app[V + ".SYSTEM.RESTORE.AUTOMATIC.PERIOD"] = "1";
                    app[V + ".SYSTEM.RESTORE.RUNNING"] = true;
                    app[V + ".SYSTEM.RESTORE.DONE"] = false;
                    Assert.True(edvServer.WaitUntil(V + ".SYSTEM.RESTORE.DONE", 20000, app.Client, null), "the clock's tick runs the retrieval");
                    log.Clear();
                    // Turning automatic mode off stops the clock, after which no new retrieval
                    // start appears in the emptied log.
                    app[V + ".SYSTEM.RESTORE.AUTOMATIC"] = "false";
                    Assert.True(edvServer.WaitWhile(V + ".SYSTEM.RESTORE.PULSE.RUN", 20000, app.Client, null), "the clock stops");
                    Assert.DoesNotContain("Démarrage du processus de récupération des sauvegardes", log.Cast<string>());
                    // Leaving automatic mode puts the key back to the poste chosen before
                    // retrieval moved it.
                    Assert.Equal("CAVE1.C1.P1", app[V + ".SYSTEM.POSTE.KEY"]);
                }
                finally
                {
                    // Stops the clock in case an assert failed while it was running.
                    app[V + ".SYSTEM.RESTORE.PULSE.RUN"] = false;
                    app[V + ".SYSTEM.ISDEV"] = false;
                    app[".{SYS}.FTP.PORT"] = "2121";
                    Directory.Delete(folder, true);
                }
            }
        }

        [Fact]
        public void RetrievalIsForADevelopersPosteAndTheAutomaticModeComesBackToThePoste()
        {
            Sites();
            var sources = (DataTable)app[V + ".SYSTEM.RESTORE.SOURCES"];
            // Postes of the chosen client CAVE1 start selected and DEMO's does not.
            Assert.Equal(new object[] { true, true, false }, sources.Rows.Cast<DataRow>().Select(r => r["Select"]));
            app[V + ".SYSTEM.ISDEV"] = false;
            // Off a developer's poste, retrieval is refused with an error and RUNNING falls back
            // to false.
            app[V + ".SYSTEM.RESTORE.RUNNING"] = true;
            Assert.Equal("Impossible de faire cette opération sur un poste qui ne soit pas en développement.", edvServer.Error);
            Assert.Equal(false, app[V + ".SYSTEM.RESTORE.RUNNING"]);

            // Switching automatic mode on records the current key so it can be brought back later.
            app[V + ".SYSTEM.RESTORE.AUTOMATIC"] = "true";
            Assert.Equal("CAVE1.C1.P1", app[V + ".SYSTEM.RESTORE.AUTOMATIC.ORIGINALKEY"]);
            app[V + ".SYSTEM.POSTE"] = "P2";
            // Switching it off after the poste changed restores P1 and reports the restored key in
            // edvServer.Info.
            app[V + ".SYSTEM.RESTORE.AUTOMATIC"] = "false";
            Assert.Equal("Attention, la référence du poste a changé : CAVE1.C1.P1", edvServer.Info);
            Assert.Equal("P1", app[V + ".SYSTEM.POSTE"]);
            // Cleared so later facts do not restore this key.
            app[V + ".SYSTEM.RESTORE.AUTOMATIC.ORIGINALKEY"] = "";

            Source(sources, "CAVE1.C1.P1")["LastDate"] = DateTime.Now;
            Source(sources, "CAVE1.C1.P2")["LastDate"] = DateTime.Now;
            // RESETDATE empties LastDate only for the row named by the three ids, P2 here;
            // RESETDATES empties it for every row.
            app[V + ".SYSTEM.RESTORE.RESETDATE.IDCLIENT"] = "CAVE1";
            app[V + ".SYSTEM.RESTORE.RESETDATE.IDCHAI"] = "C1";
            app[V + ".SYSTEM.RESTORE.RESETDATE.IDPOSTE"] = "P2";
            app[V + ".SYSTEM.RESTORE.RESETDATE"] = true;
            Assert.Equal(DBNull.Value, Source(sources, "CAVE1.C1.P2")["LastDate"]);
            Assert.IsType<DateTime>(Source(sources, "CAVE1.C1.P1")["LastDate"]);
            app[V + ".SYSTEM.RESTORE.RESETDATES"] = true;
            Assert.Equal(DBNull.Value, Source(sources, "CAVE1.C1.P1")["LastDate"]);
        }

        // J25
        [Fact]
        public void PurgeDeletesHalfTheTemporaryVarsFilesWithTheirOkFiles()
        {
            string folder = Folder();
            // Five .edvars files, each with a matching .ok file, plus one unrelated file that must
            // survive.
            foreach (string name in new[] { "a", "b", "c", "d", "e" })
            {
                File.WriteAllText(Path.Combine(folder, name + ".edvars"), "");
                File.WriteAllText(Path.Combine(folder, name + ".edvars.ok"), "");
            }
            File.WriteAllText(Path.Combine(folder, "other.txt"), "");
            // Runs Start.exe under mono in a separate process, passing the settings and an
            // assignment that triggers the purge of temporary files.
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(Application.Folder, "Start.exe") + "\" \"" + Application.Settings() + "\" "
                + "\"" + V + ".SYSTEM.PURGE.TEMPFILES=1\"") { UseShellExecute = false, RedirectStandardOutput = true };
            // MONO_IOMAP=all makes Mono ignore case in file paths; TMPDIR makes Path.GetTempPath
            // in that process return this folder.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            start.EnvironmentVariables["TMPDIR"] = folder;
            try
            {
                string output;
                using (Process process = Process.Start(start))
                {
                    // Standard output is read to its end before WaitForExit, so a full pipe cannot
                    // block the child process.
                    output = process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                }
                // The purge reports the 5 .edvars files it found.
                Assert.Contains("edvServer.Info: " + V + ".SYSTEM.PURGE.TEMPFILES.ONCHANGING : 5 fichier(s)", output);
                string[] left = Directory.GetFiles(folder).Select(Path.GetFileName).ToArray();
                // Two .edvars files remain, each still with its .ok file, so three were deleted
                // with theirs: 2 + 2 + other.txt gives 5 files.
                Assert.Equal(2, left.Count(f => f.EndsWith(".edvars")));
                Assert.All(left.Where(f => f.EndsWith(".edvars")), f => Assert.Contains(f + ".ok", left));
                Assert.Equal(5, left.Length);
                Assert.Contains("other.txt", left);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void StartOfCampaignPurgeLeavesTheSynchronisationAsItWas()
        {
            app[V + ".SYNCHRO.AUTOMATE.ENABLED"] = true;
            // Starting the campaign purge with synchronisation on leaves it enabled and running
            // afterwards.
            app[V + ".SYSTEM.PURGE.DEBUTCAMPAGNE"] = true;
            Assert.Equal(true, app[V + ".SYNCHRO.AUTOMATE.ENABLED"]);
            Assert.Equal(true, app[V + ".SYNCHRO.AUTOMATE.RUN"]);
            app[V + ".SYNCHRO.AUTOMATE.ENABLED"] = false;
            // Same check with synchronisation off; DEBUTCAMPAGNE is set back to false first so
            // that true is a new change.
            app[V + ".SYSTEM.PURGE.DEBUTCAMPAGNE"] = false;
            app[V + ".SYSTEM.PURGE.DEBUTCAMPAGNE"] = true;
            Assert.Equal(false, app[V + ".SYNCHRO.AUTOMATE.ENABLED"]);
            Assert.Equal(false, app[V + ".SYNCHRO.AUTOMATE.RUN"]);
        }
    }
}
