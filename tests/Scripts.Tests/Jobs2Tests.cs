/*
 * Runs the jobs against one shared Application fixture by setting and reading its variables
 * through the indexer, with local FTP and SMTP servers and throwaway files. Each test instance
 * gets its own temporary folder, made in the constructor and deleted in Dispose. The fixture's
 * variables carry over between tests, so several tests put back what they changed before they end.
 * Helpers write files, start an FTP server and point groups of settings at the folder; then a test
 * sets the variable that starts a job and checks Info, Error, the variables left behind and the
 * files.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using EDV.EDVServer;
using Xunit;

namespace Scripts.Tests
{
    /// <summary>Jobs J09 to J18: updates, releases and packages, parameters, terminology, data source, backup and restore,
    /// FTP, companion programs and settings forms, run as their users run them.</summary>
    public class Jobs2Tests : IClassFixture<Application>, IDisposable
    {
        /// <summary>
        /// Prefix put before every variable name of the application domain, so V +
        /// "GLOBAL.ROOTPATH" reads ".{VELDETEC}.GLOBAL.ROOTPATH".
        /// </summary>
        const string V = ".{VELDETEC}.";
        /// <summary>
        /// Shared by all tests of the class through IClassFixture, so a value one test assigns is
        /// still there for the next.
        /// </summary>
        private readonly Application app;
        /// <summary>
        /// The Guid's "N" format gives 32 hex digits without hyphens, so each test instance works
        /// in a folder of its own.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "jobs2-" + Guid.NewGuid().ToString("N"));

        public Jobs2Tests(Application app)
        {
            this.app = app;
            Directory.CreateDirectory(folder);
            // Points the data source at a parameters file holding only its header row of six
            // tab-separated columns, so jobs that open parameters start from no rows.
            app[V + "SYSTEM.EDVAPPLI.DATA.SOURCE.DBNAME"] = File(Path.Combine(folder, "Veldetec.Data.txt"), "IdParam\tValue\tVisual\tTitle\tUserLevel\tCategory\r\n");
        }

        /// <summary>
        /// Recursive delete is needed because jobs create subfolders such as app, Setup and Restore
        /// under the folder.
        /// </summary>
        public void Dispose() => Directory.Delete(folder, true);

        /// <summary>Writes a file (its folder made) and gives its path.</summary>
        static string File(string path, string text)
        {
            // The parent folder is created first because WriteAllText fails on a missing
            // directory; an existing file is overwritten, which tests use to rewrite an ini or
            // versions file in place.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            System.IO.File.WriteAllText(path, text);
            return path;
        }

        /// <summary>An FTP server whose user is the settings' one, the settings pointed at its port.</summary>
        LocalServer Ftp()
        {
            // The user and password given here match the password values the tests assign; J10
            // shows a different value failing.
            LocalServer ftp = LocalServer.Ftp("veldetec", "veldetec");
            // The port is written as a string into the system FTP setting, so jobs started
            // afterwards reach this server; callers dispose the server through using.
            app[".{SYS}.FTP.PORT"] = ftp.Port.ToString();
            return ftp;
        }

        /// <summary>
        /// Lists a zip's entry paths in ordinal order so assertions can compare exact arrays;
        /// ordinal order puts a name starting with "V" before one starting with "v", as with J14's
        /// data files and dump.
        /// </summary>
        static string[] Entries(string zip)
        {
            // The archive is opened read-only and disposed once the names are copied into the
            // array.
            using (ZipArchive archive = ZipFile.OpenRead(zip))
                return archive.Entries.Select(e => e.FullName).OrderBy(n => n, StringComparer.Ordinal).ToArray();
        }

        /// <summary>The application file to update or publish, the domain that a save writes and its backup folder.</summary>
        string AppFile(string text)
        {
            // Backups made by a save go into the test folder.
            app[".{SYS}.PATH.BACKUP"] = folder;
            // The regex is anchored at the start and selects only names beginning with the VERSION
            // branch of SYSTEM.EDVAPPLI.
            app[V + "SYSTEM.EDVAPPLI.SAVE.DOMAINS"] = @"^\.\{VELDETEC\}\.SYSTEM\.EDVAPPLI\.VERSION";
            // An indexer assignment yields the assigned value, here the path File returned, so the
            // cast hands back the same path SAVE.FILE now holds.
            return (string)(app[V + "SYSTEM.EDVAPPLI.SAVE.FILE"] = File(Path.Combine(folder, "app", "Veldetec.Global.edvars"), text));
        }

        /// <summary>
        /// RELEASE alone only checks: the local file stays "old" and no error is set. With
        /// RELEASE.INSTALL also true, the next RELEASE replaces the file with the server's copy,
        /// keeps the old text in a .bak beside it, reports the version as current and sets RELEASE
        /// back to false.
        /// </summary>
        [Fact]
        public void J09_UpdateCheckDownloadsAndInstallsANewerApplication()
        {
            using (LocalServer ftp = Ftp())
            {
                // Versions file in the server's Release folder, with keys edvars, edv and EDVSetup
                // and each version part padded to three digits.
                File(Path.Combine(ftp.Folder, "Release", "lastVersions.jso"), "{ \"edvars\" : \"003.001.000.012\", \"edv\" : \"001.000.000.000\", \"EDVSetup\" : \"SetupEDV.msi\" }");
                File(Path.Combine(ftp.Folder, "Release", "Veldetec.Global.edvars"), "new");
                string file = AppFile("old");
                // Cleared so the next assertion sees only an error raised by this check.
                edvServer.Error = null;
                app[V + "SYSTEM.EDVAPPLI.VERSION.RELEASE"] = true;
                Assert.Null(edvServer.Error);
                Assert.Equal("old", System.IO.File.ReadAllText(file));
                // The install switch is set before RELEASE is set again; the first RELEASE above
                // left the file untouched.
                app[V + "SYSTEM.EDVAPPLI.VERSION.RELEASE.INSTALL"] = true;
                app[V + "SYSTEM.EDVAPPLI.VERSION.RELEASE"] = true;

                Assert.Equal("new", System.IO.File.ReadAllText(file));
                Assert.Equal("old", System.IO.File.ReadAllText(file + ".bak"));
                Assert.Equal("Votre version de serveur est à jour.", edvServer.Info);
                Assert.Equal(false, app[V + "SYSTEM.EDVAPPLI.VERSION.RELEASE"]);
            }
        }

        [Fact]
        public void J09_UpdateCheckComparesEachVersionPartAsThreeDigitsAndReportsWhatIsMissing()
        {
            using (LocalServer ftp = Ftp())
            {
                string file = AppFile("old");
                app[V + "SYSTEM.EDVAPPLI.VERSION.RELEASE"] = true;
                Assert.Equal("Impossible d'accéder aux mises à jour disponibles.", edvServer.Error);

                // 3.1.0.12 is this version: as plain text "3.1.0.9" would come after it.
                File(Path.Combine(ftp.Folder, "Release", "lastVersions.jso"), "{ \"edvars\" : \"003.001.000.012\", \"edv\" : \"004.002.001.005\", \"EDVSetup\" : \"SetupEDV.msi\" }");
                File(Path.Combine(ftp.Folder, "Release", "SetupEDV.msi"), "setup");
                app[V + "SYSTEM.EDVAPPLI.VERSION.REVISION"] = 12;
                edvServer.Error = null;
                app[V + "SYSTEM.EDVAPPLI.VERSION.RELEASE"] = true;
                Assert.Equal("old", System.IO.File.ReadAllText(file));
                // The setup lands in folder/app, next to the application file SAVE.FILE points at.
                Assert.Equal("setup", System.IO.File.ReadAllText(Path.Combine(folder, "app", "SetupEDV.msi")));
                Assert.StartsWith("La mise à jour à installer est disponible : ", edvServer.Info);
                Assert.Null(edvServer.Error);
            }
        }

        /// <summary>
        /// Three releases on the server are named by twelve-digit numbers. LOCAL is 240201000000,
        /// so only the two larger ones, 240301120000 and 240401120000, are fetched and unzipped,
        /// and LOCAL moves to the largest. The download runs through the FTP task queue, hence the
        /// wait on TASKS.PLAYING before asserting.
        /// </summary>
        [Fact]
        public void J09_ReleaseDownloadFetchesAndUnzipsTheReleasesNewerThanTheLocalOneWhichANewStartKeeps()
        {
            using (LocalServer ftp = Ftp())
            {
                // Each release is a zip with one text entry under a top folder, named and filled
                // with the release number, so the unzipped files show which releases came down.
                foreach (string release in new[] { "240101120000", "240301120000", "240401120000" })
                    using (var zip = ZipFile.Open(Path.Combine(Directory.CreateDirectory(Path.Combine(ftp.Folder, "Release")).FullName, "Veldetec" + release + ".zip"), ZipArchiveMode.Create))
                    using (var writer = new StreamWriter(zip.CreateEntry("Veldetec/" + release + ".txt").Open()))
                        writer.Write(release);
                // Both the application path and the unzip destination are in the test folder; the
                // entries land one level down because of the zip's top folder.
                app[V + "SYSTEM.EDVAPPLI.PATH"] = folder;
                app[V + "SYSTEM.RELEASE.DOWNLOAD.UNZIP.DESTINATION"] = Path.Combine(folder, "Release");
                app[V + "SYSTEM.RELEASE.LOCAL"] = "240201000000";
                // Matches the password of the server started by Ftp().
                app[V + "SYSTEM.FTP.PASSWORD.SETTER"] = "veldetec";
                app[V + "SYSTEM.RELEASE.DOWNLOAD"] = true;
                // Blocks while the queue's PLAYING flag is set, with a timeout of 10000, so the
                // assertions see the finished download.
                edvServer.WaitWhile(V + "SYSTEM.FTP.TASKS.PLAYING", 10000, null, null);

                Assert.Equal("240401120000", app[V + "SYSTEM.RELEASE.LOCAL"]);
                Assert.Equal(new[] { "240301120000.txt", "240401120000.txt" }, Directory.GetFiles(Path.Combine(folder, "Release", "Veldetec")).Select(Path.GetFileName).OrderBy(n => n));

                // A new start: the settings' LOCAL, then the parameters file (ONLOAD's DATA.OPEN); nothing is fetched again.
                app[V + "SYSTEM.RELEASE.LOCAL"] = "0";
                // Opening the parameters file restores LOCAL from "0" to 240401120000, the value
                // the download left.
                app[V + "SYSTEM.EDVAPPLI.DATA.OPEN"] = true;
                Assert.Equal("240401120000", app[V + "SYSTEM.RELEASE.LOCAL"]);
                // With LOCAL at the largest release nothing on the server is newer, and Info says
                // so.
                app[V + "SYSTEM.RELEASE.DOWNLOAD"] = false;
                Assert.Equal("Aucune mise à jour n'est disponible.", edvServer.Info);
            }
        }

        /// <summary>
        /// Without CONFIRMED the console update switch falls back to false and the package download
        /// is not started. Once it is confirmed and the token file is on the server, the console
        /// window is closed and the downloaded setup runs. Here that setup is a tar archive that
        /// SETUP.ARGUMENTS extracts into root.
        /// </summary>
        [Fact]
        public void J09_ConsoleUpdateNeedsTheConfirmationThenDownloadsAndStartsThePackage()
        {
            using (LocalServer ftp = Ftp())
            {
                // p is the download variable's prefix; output is where the zip is fetched and
                // unpacked; root receives what the setup unpacks.
                string p = V + "SYSTEM.PACKAGE.DOWNLOAD", output = Path.Combine(folder, "Setup", "Output"), root = Directory.CreateDirectory(Path.Combine(folder, "root")).FullName;
                app[p] = false;
                app[V + "CONSOLE.UPDATEJARLOT.CONFIRMED"] = false;
                app[V + "CONSOLE.UPDATEJARLOT"] = true;
                Assert.Equal(false, app[V + "CONSOLE.UPDATEJARLOT"]);
                Assert.Equal(false, app[p]);

                // The package as the package upload sends it: its setup (a tar here) zipped under its path, then the token file.
                File(Path.Combine(folder, "package", "Lisezmoi.txt"), "v2");
                // Runs /bin/tar to completion so the archive exists before it is zipped; the test
                // needs tar at that path and joins paths with "/".
                System.Diagnostics.Process.Start("/bin/tar", "-cf " + folder + "/SetupVeldetec.exe -C " + folder + "/package .").WaitForExit();
                using (var zip = ZipFile.Open(Path.Combine(Directory.CreateDirectory(Path.Combine(ftp.Folder, "download")).FullName, "Veldetec.zip"), ZipArchiveMode.Create))
                    zip.CreateEntryFromFile(Path.Combine(folder, "SetupVeldetec.exe"), "Veldetec/Setup/Output/SetupVeldetec.exe");
                // The zip is fetched into Output and unpacked there, so the setup appears under
                // its nested entry path inside Output, the path SETUP.ARGUMENTS passes to tar.
                app[p + ".UNZIP.SOURCE"] = Path.Combine(output, "Veldetec.zip");
                app[p + ".UNZIP.DESTINATION"] = output;
                app[p + ".SETUP.ARGUMENTS"] = "-xf " + output + "/Veldetec/Setup/Output/SetupVeldetec.exe -C " + root;
                app[V + "SYSTEM.FTP.PASSWORD.SETTER"] = "veldetec";
                // Assigned as the string "1"; with no .ok token beside the zip on the server, no
                // update is reported.
                app[p] = "1";
                Assert.Equal("Aucune mise à jour n'est disponible.", edvServer.Info);

                // An empty token file beside the zip; without it the previous step found no
                // update.
                File(Path.Combine(ftp.Folder, "download", "Veldetec.zip.ok"), "");
                app[V + "CONSOLE.UPDATEJARLOT.CONFIRMED"] = true;
                app[V + "CONSOLE.UPDATEJARLOT"] = true;
                Assert.Equal(true, app[V + "CONSOLE.VISUAL.WIN.CLOSE"]);
                // Waits on SETUP.OPEN so the extraction has finished before root is read.
                edvServer.WaitWhile(p + ".SETUP.OPEN", 10000, null, null);
                Assert.Equal("v2", System.IO.File.ReadAllText(Path.Combine(root, "Lisezmoi.txt")));
            }
        }

        [Fact]
        public void J10_ReleaseUploadSendsTheApplicationTheSetupAndTheVersionFile()
        {
            using (LocalServer ftp = Ftp())
            {
                Directory.CreateDirectory(Path.Combine(ftp.Folder, "Release"));
                string setup = File(Path.Combine(folder, "SetupEDV.msi"), "setup");
                AppFile("");
                app[V + "SYSTEM.EDVAPPLI.DATA.SAVE"] = false;
                app[V + "SYSTEM.EDVAPPLI.VERSION.REVISION"] = 4;
                app[V + "SYSTEM.EDVAPPLI.VERSION.RELEASE.UPLOAD.EDVSETUP"] = true;
                app[V + "SYSTEM.EDVAPPLI.VERSION.RELEASE.UPLOAD.EDVSETUP.FILE"] = setup;
                app[V + "SYSTEM.EDVAPPLI.VERSION.RELEASE.UPLOAD"] = true;

                Assert.Equal("Fichier de versions envoyé.", edvServer.Info);
                // The saved file holds each variable as name:Type=value, here REVISION:Integer=5.
                Assert.Contains(V + "SYSTEM.EDVAPPLI.VERSION.REVISION:Integer=5", System.IO.File.ReadAllText(Path.Combine(ftp.Folder, "Release", "Veldetec.Global.edvars")));
                Assert.Equal("setup", System.IO.File.ReadAllText(Path.Combine(ftp.Folder, "Release", "SetupEDV.msi")));
                // Revision 5 is padded to three digits after 003.001.000, giving 003.001.000.005.
                Assert.Contains("\"edvars\" : \"003.001.000.005\"", System.IO.File.ReadAllText(Path.Combine(ftp.Folder, "Release", "lastVersions.jso")));
                Assert.Equal(false, app[V + "SYSTEM.EDVAPPLI.VERSION.RELEASE.UPLOAD"]);

                app[V + "SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.PASSWORD"] = "wrong";
                app[V + "SYSTEM.EDVAPPLI.VERSION.RELEASE.UPLOAD"] = true;
                Assert.Equal("Impossible d'envoyer l'application.", edvServer.Error);
                // Put back so later tests on the shared fixture log in again.
                app[V + "SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.PASSWORD"] = "veldetec";
            }
        }

        /// <summary>
        /// RELEASE.UPLOAD zips the application folder and sends it through the FTP task queue. Of
        /// the two edvars files in the folder, only the Global one ends up in the zip; the test
        /// waits on TASKS.PLAYING before reading the server's Release folder.
        /// </summary>
        [Fact]
        public void J10_ReleaseOfTheApplicationFolderIsZippedAndSentThroughTheTaskQueue()
        {
            using (LocalServer ftp = Ftp())
            {
                string root = Path.Combine(folder, "veldetec");
                File(Path.Combine(root, "Veldetec.Global.edvars"), "app");
                File(Path.Combine(root, "Veldetec.local.edvars"), "local");
                // The chained assignment gives ROOTPATH and EDVAPPLI.PATH the same folder.
                app[V + "GLOBAL.ROOTPATH"] = app[V + "SYSTEM.EDVAPPLI.PATH"] = root;
                app[V + "SYSTEM.FTP.PASSWORD.SETTER"] = "veldetec";
                app[V + "SYSTEM.RELEASE.UPLOAD"] = true;
                edvServer.WaitWhile(V + "SYSTEM.FTP.TASKS.PLAYING", 10000, null, null);

                // The name has a variable part, matched by the wildcard, and Single also asserts
                // that exactly one zip was sent.
                string zip = Directory.GetFiles(Path.Combine(ftp.Folder, "Release"), "Veldetec*.zip").Single();
                Assert.Equal(new[] { "Veldetec/Veldetec.Global.edvars" }, Entries(zip));
                // ROOTPATH goes back to the value J18's expected backup path starts with.
                app[V + "GLOBAL.ROOTPATH"] = "/var/lib/veldetec";
            }
        }

        /// <summary>The package's Setup folder (script, program, Output) with its settings pointed at it, and the application
        /// file; gives the Setup folder.</summary>
        string Package()
        {
            // Setup holds the script, the program and an empty Output folder; Output receives the
            // built package, the zip, the token and the versions file.
            string setup = Path.Combine(folder, "Setup"), output = Path.Combine(setup, "Output");
            // A minimal script whose AppVerName line the upload rewrites with the version.
            File(Path.Combine(setup, "Veldetec.iss"), "[Setup]\r\nAppName=Veldetec\r\nAppVerName=Veldetec 1\r\nOutputDir=Output\r\n");
            File(Path.Combine(setup, "Veldetec.exe"), "program");
            Directory.CreateDirectory(output);
            string p = V + "SYSTEM.PACKAGE.UPLOAD";
            app[p + ".SCRIPT"] = Path.Combine(setup, "Veldetec.iss");
            // These are tar arguments: they pack the Setup folder, leaving out ./Output, into
            // Output/SetupVeldetec.exe.
            app[p + ".COMPILE.ARGUMENTS"] = "-cf " + output + "/SetupVeldetec.exe -C " + setup + " --exclude=./Output .";
            // The built package is also the file that gets zipped.
            app[p + ".PACKAGE"] = app[p + ".ZIP.SOURCE"] = Path.Combine(output, "SetupVeldetec.exe");
            app[p + ".ZIP.DESTINATION"] = Path.Combine(output, "Veldetec.zip");
            app[p + ".ZIP.DESTINATION.OK"] = Path.Combine(output, "Veldetec.zip.ok");
            app[p + ".VERSIONS"] = Path.Combine(output, "Veldetec.versions.txt");
            // Also points the save at an empty application file and the version domain.
            AppFile("");
            app[V + "SYSTEM.FTP.PASSWORD.SETTER"] = "veldetec";
            return setup;
        }

        /// <summary>
        /// One upload rewrites the script's AppVerName with the new 3.1.0.N version. It then
        /// builds, zips and sends the zip with its .ok token and a versions file, and clears
        /// RUNNING. After the Setup folder is deleted, the next upload fails because the package
        /// file is missing.
        /// </summary>
        [Fact]
        public void J10_PackageUploadBuildsZipsAndSendsThePackageWithItsTokenAndVersions()
        {
            using (LocalServer ftp = Ftp())
            {
                string setup = Package(), output = Path.Combine(setup, "Output"), p = V + "SYSTEM.PACKAGE.UPLOAD";
                app[p] = true;

                Assert.Equal(false, app[p + ".RUNNING"]);
                // Read after the upload, so it is the revision the upload produced; revision 6,
                // for instance, gives 3.1.0.6.
                string version = "3.1.0." + app[V + "SYSTEM.EDVAPPLI.VERSION.REVISION"];
                Assert.Contains("\nAppVerName=Veldetec Update v" + version + " du ", System.IO.File.ReadAllText(Path.Combine(setup, "Veldetec.iss")));
                Assert.Equal(new[] { "Veldetec.versions.txt", "Veldetec.zip", "Veldetec.zip.ok" }, Directory.GetFiles(Path.Combine(ftp.Folder, "download")).Select(Path.GetFileName).OrderBy(n => n));
                // The versions file is one tab-separated line: the name, a fourteen-digit field,
                // any field and the version, with the version's dots escaped for the regex.
                Assert.Matches(@"^Veldetec\t\d{14}\t.*\t" + version.Replace(".", "\\.") + @"\s*$", System.IO.File.ReadAllText(Path.Combine(ftp.Folder, "download", "Veldetec.versions.txt")));
                Assert.Single(Entries(Path.Combine(ftp.Folder, "download", "Veldetec.zip")), e => e.EndsWith("/SetupVeldetec.exe"));
                // Setting ZIP.SOURCE.DELETE removes the built package from Output.
                app[p + ".ZIP.SOURCE.DELETE"] = true;
                Assert.False(System.IO.File.Exists(Path.Combine(output, "SetupVeldetec.exe")));

                // The script and program go too, so the build cannot produce the file the error
                // names.
                Directory.Delete(setup, true);
                app[p] = true;
                Assert.Equal("Le fichier " + Path.Combine(output, "SetupVeldetec.exe") + " n'existe pas.", edvServer.Error);
            }
        }

        /// <summary>
        /// The saved domains are widened to include PACKAGE. After one upload, the saved
        /// application file is reopened as a new start would, and a second upload follows. The
        /// revision survives the reload, so the second upload gives revision + 1: a first upload
        /// ending at 7 makes the versions file end with tab 3.1.0.8.
        /// </summary>
        [Fact]
        public void J10_ASecondPackageGoesOutAfterANewStartThatOpensTheSavedApplication()
        {
            using (LocalServer ftp = Ftp())
            {
                Package();
                string p = V + "SYSTEM.PACKAGE.UPLOAD";
                app[V + "SYSTEM.EDVAPPLI.SAVE.DOMAINS"] = @"^\.\{VELDETEC\}\.SYSTEM\.(EDVAPPLI\.VERSION|PACKAGE)";
                app[p] = true;
                int revision = Convert.ToInt32(app[V + "SYSTEM.EDVAPPLI.VERSION.REVISION"]);
                // Reloads the variables from the file the first upload saved.
                app.Client.OpenVarsFile((string)app[V + "SYSTEM.EDVAPPLI.SAVE.FILE"], null);
                app[p] = true;

                Assert.Equal(revision + 1, Convert.ToInt32(app[V + "SYSTEM.EDVAPPLI.VERSION.REVISION"]));
                Assert.EndsWith("\t3.1.0." + (revision + 1), System.IO.File.ReadAllText(Path.Combine(ftp.Folder, "download", "Veldetec.versions.txt")).TrimEnd());
            }
        }

        /// <summary>
        /// Of the inserted rows, only the USERTYPE domain appears in the cache, ordered by
        /// SortIndex: AD (1) comes before OP (2) though OP was inserted first. An "image" key
        /// appears only where Image is not NULL, and "list" maps each IdParam to its Label.
        /// </summary>
        [Fact]
        public void J11_ParametersOfTheListedDomainsAreCachedInTheirOrder()
        {
            app.Sql("INSERT INTO parameter (Domain, IdParam, Label, Value, Image, SortIndex) VALUES ('USERTYPE', 'OP', 'Opérateur', '2', NULL, 2), "
                + "('USERTYPE', 'AD', 'Administrateur', '1', 'imgAdmin', 1), ('Qualite', 'A', 'Qualité A', '1', NULL, 1)");
            app[V + "GLOBAL.PARAMS.RESETALL"] = true;
            Assert.Equal("{\"USERTYPE\":{\"AD\":{\"Label\":\"Administrateur\",\"Value\":\"1\",\"image\":\"imgAdmin\"},\"OP\":{\"Label\":\"Opérateur\",\"Value\":\"2\"},"
                + "\"list\":{\"AD\":\"Administrateur\",\"OP\":\"Opérateur\"}}}", app[V + "GLOBAL.PARAMS.TOSTRING"]);
            // Rebuilding the cache leaves HAVECHANGED false.
            Assert.Equal(false, app[V + "GLOBAL.PARAMS.HAVECHANGED"]);

            // RESET read without arguments returns its own name followed by a missing-arguments
            // message.
            Assert.Equal(V + "GLOBAL.PARAMS.RESET - arguments manquants", app[V + "GLOBAL.PARAMS.RESET"]);
        }

        /// <summary>
        /// With an empty ini source the lookup gives JScript's Empty even when a default is passed.
        /// Once the file is set, a found key gives its value and a missing key gives the default. A
        /// rewritten file is seen only after RESETCACHE.
        /// </summary>
        [Fact]
        public void J11_IniParametersAreReadFromTheIniFileWithADefault()
        {
            string ini = File(Path.Combine(folder, "Veldetec.ini"), "[Quotas]\r\nUseDateGrp=1\r\n[Ftp]\r\nHost=ftp.example.org\r\n");
            app[V + "EDVSTATS.PARAMS.INI.ALL.SOURCE.DBNAME"] = "";
            app[V + "GLOBAL.PARAM.RESETCACHE"] = true;
            // Assert.Same requires the very Empty.Value object, not just an equal value.
            Assert.Same(Microsoft.JScript.Empty.Value, app.Where(V + "GLOBAL.PARAM", "section", "Quotas", "key", "UseDateGrp", "value", "0"));

            app[V + "EDVSTATS.PARAMS.INI.ALL.SOURCE.DBNAME"] = ini;
            Assert.Equal("1", app.Where(V + "GLOBAL.PARAM", "section", "Quotas", "key", "UseDateGrp", "value", "0"));
            Assert.Equal("ftp.example.org", app.Where(V + "GLOBAL.PARAM", "section", "Ftp", "key", "Host"));
            // Port is not in the file, so the passed default "21" comes back.
            Assert.Equal("21", app.Where(V + "GLOBAL.PARAM", "section", "Ftp", "key", "Port", "value", "21"));

            // The ini is rewritten with UseDateGrp=0; the cached "1" stays until the cache is
            // reset.
            File(ini, "[Quotas]\r\nUseDateGrp=0\r\n");
            Assert.Equal("1", app.Where(V + "GLOBAL.PARAM", "section", "Quotas", "key", "UseDateGrp"));
            app[V + "GLOBAL.PARAM.RESETCACHE"] = true;
            Assert.Equal("0", app.Where(V + "GLOBAL.PARAM", "section", "Quotas", "key", "UseDateGrp"));
        }

        /// <summary>
        /// GETTITRE returns a listed Variable's Titre, the name itself for Degré, and "?" for
        /// InfoChargnt2 and for an empty name. After TERMINOLOGIE.JSO, the titles become column
        /// aliases in the GRANDLIVRE select, such as Qualité AS `Qualité vendange`.
        /// </summary>
        [Fact]
        public void J12_TerminologyGivesTheLabelsOfTheFields()
        {
            app.Sql("INSERT INTO terminologie (Variable, Titre) VALUES ('Qualité', 'Qualité vendange'), ('InfoChargnt1', 'Tri')");
            // RESETALL after the insert so the new rows are read.
            app[V + "GLOBAL.RESETALL"] = true;
            Func<string, object> titre = name => app.Where(V + "GLOBAL.TERMINOLOGIE.GETTITRE", "lsVariable", name);
            Assert.Equal("Qualité vendange", titre("Qualité"));
            Assert.Equal("Degré", titre("Degré"));
            Assert.Equal("?", titre("InfoChargnt2"));
            Assert.Equal("?", titre(""));

            app[V + "GLOBAL.TERMINOLOGIE.JSO"] = true;
            string sql = (string)app[V + "EDVSTATS.{LOCAL}.GRANDLIVRE.SQLSELECT"];
            Assert.Contains("C.Qualité AS `Qualité vendange`", sql);
            Assert.Contains("InfoChargnt1 AS `Tri`", sql);
        }

        /// <summary>
        /// GETVALUES shows the test database's four connection settings on CRLF-separated lines,
        /// and TEST on a working source leaves Info empty. Once DBNAME names a missing database and
        /// the source is reassigned, TEST names that database in Info. Through a new web session
        /// GETVALUES gives DBNull.
        /// </summary>
        [Fact]
        public void J13_DataSourceSettingsAreShownAndTested()
        {
            Assert.Equal("DBServer=localhost\r\nDBName=" + Application.Database + "\r\nDBUser=veldetec\r\nDBPassword=veldetec", app[V + "GLOBAL.DATASOURCE.GETVALUES"]);
            app[V + "GLOBAL.DATASOURCE.TEST"] = 1;
            Assert.Equal("", edvServer.Info);

            string source = V + "SYNCHRO.DATASOURCE";
            app[source + ".TEST"] = 2;
            Assert.Equal("", edvServer.Info);
            app[source + ".DBNAME"] = "jobs2_nothing";
            // Reassigned after each DBNAME change, before TEST is run.
            app[source] = source;
            app[source + ".TEST"] = 3;
            Assert.EndsWith("database 'jobs2_nothing'", edvServer.Info);
            app[source + ".DBNAME"] = Application.Database;
            app[source] = source;

            Client web = edvServer.OpenSession("J13", V + "SYSTEM.EDVAPPLI");
            // The finally puts app.Client back as the server's client, so later tests run as the
            // fixture's client.
            try { Assert.IsType<DBNull>(edvServer.edvar(V + "GLOBAL.DATASOURCE.GETVALUES", web, null).Value); }
            finally { edvServer.Client = app.Client; }
        }

        /// <summary>The backup's settings pointed at this test: root path, dump of the test database, zip, FTP and SMTP.</summary>
        string Backup(LocalServer ftp, LocalServer smtp)
        {
            // Two data files give the zip something besides the dump.
            string root = Path.Combine(folder, "veldetec");
            File(Path.Combine(root, "Données", "Veldetec.ini"), "[Quotas]\r\nUseDateGrp=1\r\n");
            File(Path.Combine(root, "Données", "Apports.jtk"), "jtk");
            app[V + "GLOBAL.ROOTPATH"] = root;
            app[V + "SYSTEM.EDVAPPLI.DBBACKUP.BAT"] = Path.Combine(folder, "DBBackup.bat");
            // The arguments are the word now, the database and the output folder; the dump is then
            // expected at MySQL.<database>.now.sql in that folder, the path ZIP.SOURCE names.
            app[V + "SYSTEM.EDVAPPLI.DBBACKUP.BAT.ARGUMENTS"] = "now " + Application.Database + " " + folder + "/";
            app[V + "SYSTEM.EDVAPPLI.DBBACKUP.ZIP.SOURCE"] = Path.Combine(folder, "MySQL." + Application.Database + ".now.sql");
            // The same zip path is both the backup's destination and the mail's attachment.
            app[V + "GLOBAL.BACKUP.ZIP.DESTINATION"] = app[V + "GLOBAL.BACKUP.EMAIL.ATTACHMENTS"] = Path.Combine(folder, "veldetec.zip");
            // Without an SMTP server the port is set to 0.
            app[V + "GLOBAL.BACKUP.EMAIL.SMTP.PORT"] = smtp?.Port ?? 0;
            return root;
        }

        /// <summary>
        /// DOWORK dumps the database and zips it with the data files, then sends the zip to
        /// Backup/CAVE1.C1.P1 on the FTP server. The dump is stored as veldetec.sql and holds the
        /// parameter table's CREATE TABLE. SENDASYNCHRON then sends one mail with the zip attached,
        /// and the copy job copies the zip into the folder.
        /// </summary>
        [Fact]
        public void J14_BackupDumpsZipsAndUploadsTheDataThenMailsIt()
        {
            using (LocalServer ftp = Ftp())
            using (LocalServer smtp = LocalServer.Smtp())
            {
                Backup(ftp, smtp);
                app[V + "SYSTEM.POSTE.NOMLONG"] = "Bascule 1"; // plain text, so that the subject is not encoded
                app[V + "GLOBAL.BACKUP.DOWORK"] = true;

                Assert.Equal("Backup terminé", edvServer.Info);
                Assert.Equal(false, app[V + "GLOBAL.BACKUP.RUNNING"]);
                string zip = Path.Combine(ftp.Folder, "Backup", "CAVE1.C1.P1", "veldetec.zip");
                Assert.Equal(new[] { "Veldetec/Données/Apports.jtk", "Veldetec/Données/Veldetec.ini", "Veldetec/Données/veldetec.sql" }, Entries(zip).Where(e => e.StartsWith("Veldetec/")));
                Assert.Contains("CREATE TABLE `parameter`", new StreamReader(ZipFile.OpenRead(zip).GetEntry("Veldetec/Données/veldetec.sql").Open()).ReadToEnd());

                app[V + "GLOBAL.BACKUP.EMAIL.SENDASYNCHRON"] = true;
                // Single also asserts that exactly one message reached the SMTP server.
                string message = smtp.Messages().Single();
                Assert.Contains("To: admin@mail.example", message);
                Assert.Contains("Subject: Veldetec - Sauvegarde de CAVE1.C1.P1", message);
                Assert.Contains("filename=veldetec.zip", message);

                app[V + "GLOBAL.BACKUP.COPY.SOURCE"] = Path.Combine(folder, "veldetec.zip");
                app[V + "GLOBAL.BACKUP.COPY.PATH"] = folder;
                app[V + "GLOBAL.BACKUP.COPY.RUNNING"] = true;
                Assert.True(System.IO.File.Exists(Path.Combine(folder, "veldetec.zip")));
                app[V + "GLOBAL.ROOTPATH"] = "/var/lib/veldetec";
            }
        }

        /// <summary>
        /// A dump of a missing database stops the backup with an error before any upload, so the
        /// server has no Backup folder. While ZIP is true, sending the mail is refused as busy and
        /// no zip is made. A destination in a missing folder gives a compression error. A backup
        /// whose zip cannot be written leaves the server's existing zip untouched.
        /// </summary>
        [Fact]
        public void J14_BackupStopsOnAFailedDumpAndTheMailAndUploadOnABusyOrFailedZip()
        {
            using (LocalServer ftp = Ftp())
            {
                Backup(ftp, null);
                app[V + "SYSTEM.EDVAPPLI.DBBACKUP.BAT.ARGUMENTS"] = "now jobs2_nothing " + folder + "/";
                app[V + "GLOBAL.BACKUP.DOWORK"] = true;
                Assert.StartsWith("Erreur lors de la sauvegarde MySQL : ", edvServer.Error);
                Assert.False(Directory.Exists(Path.Combine(ftp.Folder, "Backup")));

                // Marks a compression as running, so the mail's own compression is refused.
                app[V + "GLOBAL.BACKUP.ZIP"] = true;
                app[V + "GLOBAL.BACKUP.EMAIL.SEND"] = true;
                Assert.Equal(false, app[V + "GLOBAL.BACKUP.EMAIL.SEND"]);
                Assert.Equal("La compression est en cours d'utilisation. Réessayez plus tard.", app[V + "GLOBAL.BACKUP.EMAIL.STATUS"]);
                Assert.Equal(true, app[V + "GLOBAL.BACKUP.ZIP"]); // no second compression runs
                Assert.False(System.IO.File.Exists(Path.Combine(folder, "veldetec.zip")));
                // Cleared so the next send is not refused as busy.
                app[V + "GLOBAL.BACKUP.ZIP"] = false;

                // The "none" folder does not exist, so compression fails.
                app[V + "GLOBAL.BACKUP.ZIP.DESTINATION"] = Path.Combine(folder, "none", "veldetec.zip");
                app[V + "GLOBAL.BACKUP.EMAIL.SEND"] = true;
                Assert.Equal(false, app[V + "GLOBAL.BACKUP.EMAIL.SEND"]);
                Assert.StartsWith("Erreur de compression : ", (string)app[V + "GLOBAL.BACKUP.EMAIL.STATUS"]);

                // A backup whose zip fails: its upload fails too, and the server's backup stays as it was.
                string zip = File(Path.Combine(ftp.Folder, "Backup", "CAVE1.C1.P1", "veldetec.zip"), "good");
                // A working dump again, so the failure comes from the zip step, whose missing
                // destination folder also makes the upload fail.
                app[V + "SYSTEM.EDVAPPLI.DBBACKUP.BAT.ARGUMENTS"] = "now " + Application.Database + " " + folder + "/";
                app[V + "GLOBAL.BACKUP.DOWORK"] = true;
                Assert.StartsWith("Could not find a part of the path", (string)app[V + "GLOBAL.FTP.STATUS"]);
                Assert.Equal("good", System.IO.File.ReadAllText(zip));
                app[V + "GLOBAL.ROOTPATH"] = "/var/lib/veldetec";
            }
        }

        /// <summary>
        /// With a period set and AUTO on, a clock tick starts the backup. The test waits for
        /// RUNNING to become true, then to clear, and finds the zip on the server. Setting AUTO to
        /// false resets DOWORK.RUN, and no further backup appears within the following second.
        /// </summary>
        [Fact]
        public void J14_AutomaticBackupRunsOnItsClockUntilAutoIsSetToFalse()
        {
            using (LocalServer ftp = Ftp())
            {
                Backup(ftp, null);
                string zip = Path.Combine(ftp.Folder, "Backup", "CAVE1.C1.P1", "veldetec.zip");
                try
                {
                    // Period and AUTO are given here as strings.
                    app[V + "GLOBAL.BACKUP.DOWORK.PERIOD"] = "300";
                    app[V + "GLOBAL.BACKUP.AUTO"] = "true";
                    Assert.True(edvServer.WaitUntil(V + "GLOBAL.BACKUP.RUNNING", 10000, app.Client, null), "the clock's tick runs the backup");
                    edvServer.WaitWhile(V + "GLOBAL.BACKUP.RUNNING", 20000, app.Client, null);
                    Assert.True(System.IO.File.Exists(zip));

                    app[V + "GLOBAL.BACKUP.AUTO"] = "false";
                    Assert.Equal(false, app[V + "GLOBAL.BACKUP.DOWORK.RUN"]);
                    edvServer.WaitWhile(V + "GLOBAL.BACKUP.RUNNING", 20000, app.Client, null);
                    System.IO.File.Delete(zip);
                    // Leaves a second for any remaining tick that would recreate the zip.
                    System.Threading.Thread.Sleep(1000);
                    Assert.False(System.IO.File.Exists(zip), "no backup after AUTO=false");
                }
                finally
                {
                    // Runs even when an assertion fails, so automatic backups stop before later
                    // tests on the shared fixture.
                    app[V + "GLOBAL.BACKUP.AUTO"] = false;
                    edvServer.WaitWhile(V + "GLOBAL.BACKUP.RUNNING", 20000, app.Client, null);
                    app[V + "GLOBAL.BACKUP.DOWORK.RUN"] = false;
                    app[V + "GLOBAL.BACKUP.DOWORK.PERIOD"] = 86400000;
                    app[V + "GLOBAL.ROOTPATH"] = "/var/lib/veldetec";
                }
            }
        }

        /// <summary>
        /// GETDATE reads the server backup's date, compared to the minute. DOWORK fetches the
        /// backup, unzips it into Restore and copies the data files to COPYFILES.TO, leaving
        /// Restore's Données folder empty, with or without a trailing separator. With the server
        /// file gone, Info says no backup is available.
        /// </summary>
        [Fact]
        public void J15_RestoreDownloadsThePostesBackupAndCopiesItsDataFiles()
        {
            using (LocalServer ftp = Ftp())
            {
                // The server file is named in capitals, while the local unzip source is lowercase.
                string backup = Path.Combine(Directory.CreateDirectory(Path.Combine(ftp.Folder, "Backup", "CAVE1.C1.P1")).FullName, "VELDETEC.ZIP");
                using (var zip = ZipFile.Open(backup, ZipArchiveMode.Create))
                    foreach (string name in new[] { "Veldetec.ini", "Apports.jtk" })
                        using (var writer = new StreamWriter(zip.CreateEntry("Veldetec/Données/" + name).Open()))
                            writer.Write(name);
                app[V + "GLOBAL.RESTORE.UNZIP.SOURCE"] = folder + "\\veldetec.zip";
                app[V + "GLOBAL.RESTORE.UNZIP.DESTINATION"] = Path.Combine(folder, "Restore");
                app[V + "GLOBAL.RESTORE.COPYFILES.TO"] = Path.Combine(folder, "Données") + "/";

                app[V + "GLOBAL.RESTORE.GETDATE"] = true;
                // Both dates are formatted to the minute, so differences in seconds or smaller
                // units do not fail the test.
                Assert.Equal(System.IO.File.GetLastWriteTime(backup).ToString("yyyy-MM-dd HH:mm"), ((DateTime)app[V + "GLOBAL.RESTORE.GETDATE.DATE"]).ToString("yyyy-MM-dd HH:mm"));
                app[V + "GLOBAL.RESTORE.DOWORK"] = true;

                Assert.Equal(new[] { "Apports.jtk", "Veldetec.ini" }, Directory.GetFiles(Path.Combine(folder, "Données")).Select(Path.GetFileName).OrderBy(n => n));
                Assert.Empty(Directory.GetFiles(Path.Combine(folder, "Restore", "Veldetec", "Données")));
                Assert.Equal(false, app[V + "GLOBAL.RESTORE.RUNNING"]);
                app[V + "GLOBAL.RESTORE.COPYFILES.TO"] = Path.Combine(folder, "Copie");
                app[V + "GLOBAL.RESTORE.DOWORK"] = true;
                Assert.Equal(new[] { "Apports.jtk", "Veldetec.ini" }, Directory.GetFiles(Path.Combine(folder, "Copie")).Select(Path.GetFileName).OrderBy(n => n));

                System.IO.File.Delete(backup);
                app[V + "GLOBAL.RESTORE.DOWORK"] = false;
                Assert.Equal("Aucun sauvegarde disponible", edvServer.Info);
            }
            // The SQL Server statement puts the file path in an N'...' literal with each backslash
            // doubled.
            app[V + "GLOBAL.RESTORE.SQLSERVER.FILE"] = @"D:\Backup\Veldetec.bak";
            Assert.Contains(@"N'D:\\Backup\\Veldetec.bak'", (string)app[V + "GLOBAL.RESTORE.SQLSERVER.SQLSELECT"]);
        }

        /// <summary>
        /// Five task rows follow the header: two uploads that wait on the FTP script, then two
        /// assignments around one to a missing variable. Playing uploads both files and sets
        /// NOMLONG to "Bascule 9". It stops at the missing variable with an error and leaves that
        /// row and the "Bascule 8" row, 2 of the 5, in the table.
        /// </summary>
        [Fact]
        public void J16_TaskQueuePlaysItsRowsInTurnWaitingForEachTransfer()
        {
            using (LocalServer ftp = Ftp())
            {
                Directory.CreateDirectory(Path.Combine(ftp.Folder, "Tasks"));
                string one = File(Path.Combine(folder, "one.txt"), "one"), two = File(Path.Combine(folder, "two.txt"), "two");
                // Columns are tab-separated and rows end with \n; a row with an empty Script
                // assigns Value to Variable.
                app[V + "GLOBAL.FTP.TASKS"] = "Script\tVariable\tValue\tWaitingScript\n"
                    + "..UploadFile(\"From\",\"" + one + "\",\"To\",\"Tasks/\")\tUploadFile\ttrue\t..Ftp\n"
                    + "..UploadFile(\"From\",\"" + two + "\",\"To\",\"Tasks/\")\tUploadFile\ttrue\t..Ftp\n"
                    + "\t" + V + "SYSTEM.POSTE.NOMLONG\tBascule 9\t\n"
                    + "\t" + V + "GLOBAL.FTP.NOTHING\ttrue\t\n"
                    + "\t" + V + "SYSTEM.POSTE.NOMLONG\tBascule 8\t";
                app[V + "GLOBAL.FTP.TASKS.PLAY"] = true;
                edvServer.WaitWhile(V + "GLOBAL.FTP.TASKS.PLAYING", 10000, null, null);

                Assert.Equal(new[] { "one.txt", "two.txt" }, Directory.GetFiles(Path.Combine(ftp.Folder, "Tasks")).Select(Path.GetFileName).OrderBy(n => n));
                Assert.Equal("Bascule 9", app[V + "SYSTEM.POSTE.NOMLONG"]);
                Assert.Equal("Exécution des tâches : La variable " + V + "GLOBAL.FTP.NOTHING n'existe pas.", edvServer.Error);
                // TASKS reads back as a DataTable, not as the text assigned.
                Assert.Equal(2, ((DataTable)app[V + "GLOBAL.FTP.TASKS"]).Rows.Count);
            }
        }

        /// <summary>
        /// The job renames a.txt to b.txt, removes an empty folder and reads a file's date,
        /// matching the name case-insensitively. Renaming or removing again, with value false,
        /// leaves a status other than Ok and LIST as the method. Asking for a missing file's date
        /// sets both FILENAME and DATE to "".
        /// </summary>
        [Fact]
        public void J16_FtpRenamesRemovesAndDatesOnlyWhatIsThere()
        {
            using (LocalServer ftp = Ftp())
            {
                File(Path.Combine(ftp.Folder, "Old", "a.txt"), "a");
                Directory.CreateDirectory(Path.Combine(ftp.Folder, "Empty"));
                app[V + "GLOBAL.FTP.RENAME.PATH"] = "Old/a.txt";
                app[V + "GLOBAL.FTP.RENAME.NEWNAME"] = "b.txt";
                app[V + "GLOBAL.FTP.RENAME"] = true;
                Assert.Equal(new[] { "b.txt" }, Directory.GetFiles(Path.Combine(ftp.Folder, "Old")).Select(Path.GetFileName));
                // a.txt no longer exists after the rename.
                app[V + "GLOBAL.FTP.RENAME.PATH"] = "Old/a.txt";
                app[V + "GLOBAL.FTP.RENAME"] = false;
                Assert.NotEqual("Ok", app[V + "GLOBAL.FTP.STATUS"]);
                Assert.Equal("LIST", app[V + "GLOBAL.FTP.METHOD"]);

                app[V + "GLOBAL.FTP.REMOVEDIR.PATH"] = "Empty";
                app[V + "GLOBAL.FTP.REMOVEDIR"] = true;
                Assert.False(Directory.Exists(Path.Combine(ftp.Folder, "Empty")));
                app[V + "GLOBAL.FTP.REMOVEDIR"] = false;
                Assert.Equal("LIST", app[V + "GLOBAL.FTP.METHOD"]);

                app[V + "GLOBAL.FTP.GETDATE.PATH"] = "Old";
                app[V + "GLOBAL.FTP.GETDATE.FILENAME"] = "B.TXT";
                app[V + "GLOBAL.FTP.GETDATE"] = true;
                // The name given in capitals is replaced by the server's own casing.
                Assert.Equal("b.txt", app[V + "GLOBAL.FTP.GETDATE.FILENAME"]);
                Assert.IsType<DateTime>(app[V + "GLOBAL.FTP.GETDATE.DATE"]);
                app[V + "GLOBAL.FTP.GETDATE.FILENAME"] = "c.txt";
                app[V + "GLOBAL.FTP.GETDATE"] = false;
                Assert.Equal("", app[V + "GLOBAL.FTP.GETDATE.FILENAME"]);
                Assert.Equal("", app[V + "GLOBAL.FTP.GETDATE.DATE"]);
            }
        }

        /// <summary>
        /// Starting the application runs the OPENADMIN program once: its batch file creates the
        /// started folder and DONE becomes true. The OPENJARLOT path names no file, so its DONE is
        /// not true. A second start does not run the admin program again, so the deleted folder
        /// stays gone.
        /// </summary>
        [Fact]
        public void J17_CompanionProgramsStartOnceWhenTheApplicationStarts()
        {
            string started = Path.Combine(folder, "started");
            app[V + "GLOBAL.OPENADMIN"] = true;
            // The batch file only creates the started folder, which the test then checks for.
            app[V + "GLOBAL.OPENADMIN.EXE"] = File(Path.Combine(folder, "Admin.bat"), "@echo off\r\nmkdir \"" + started + "\"\r\n");
            app[V + "GLOBAL.OPENJARLOT"] = true;
            app[V + "GLOBAL.OPENJARLOT.VELDETEC"] = Path.Combine(folder, "Jarlot.exe");
            app[V + "SYSTEM.EDVAPPLI"] = true;
            // Waits until the program is no longer open.
            edvServer.WaitWhile(V + "GLOBAL.OPENADMIN.EXE.OPEN", 10000, null, null);

            Assert.True(Directory.Exists(started));
            Assert.Equal(true, app[V + "GLOBAL.OPENADMIN.DONE"]);
            Assert.NotEqual(true, app[V + "GLOBAL.OPENJARLOT.DONE"]);

            Directory.Delete(started);
            app[V + "SYSTEM.EDVAPPLI"] = true;
            edvServer.WaitWhile(V + "GLOBAL.OPENADMIN.EXE.OPEN", 10000, null, null);
            Assert.False(Directory.Exists(started));
            // Switched off so the shared fixture starts no companion program in later tests.
            app[V + "GLOBAL.OPENADMIN"] = app[V + "GLOBAL.OPENJARLOT"] = false;
        }

        /// <summary>
        /// The settings form posts to ?edvroot=&lt;prefix&gt;GLOBAL.VISUAL, and its page wraps it
        /// with the library's stylesheet. The system page carries its root in a meta tag, a legend
        /// with the version, a category row per group and an input per setting. It also shows the
        /// user session as {}.
        /// </summary>
        [Fact]
        public void J18_SettingsFormsArePagesOfTheWebLibrary()
        {
            string form = (string)app[V + "GLOBAL.VISUAL.HTML"];
            Assert.StartsWith("<form class=\"EDVVisual\" method=\"post\" action=\"?edvroot=" + V + "GLOBAL.VISUAL\">", form);
            string page = (string)app[V + "GLOBAL.VISUAL.HTML.MAIN.HTML"];
            Assert.Contains("<link rel=\"stylesheet\" type=\"text/css\" href=\"/edv/css/edvHtml.css", page);
            Assert.Contains(form, page);

            string system = (string)app[V + "SYSTEM.EDVAPPLI.VISUAL.HTML.MAIN.HTML"];
            Assert.Contains("<meta name=\"edvRoot\" content=\"" + V + "SYSTEM.EDVAPPLI.\"/>", system);
            Assert.Contains("#MainInner {", system);
            Assert.Contains("<legend>Paramétrage de CAVE1.C1.P1 - version 3.1.0." + app[V + "SYSTEM.EDVAPPLI.VERSION.REVISION"] + "</legend>", system);
            // The expected backup path starts with /var/lib/veldetec, the root path that tests
            // changing GLOBAL.ROOTPATH set back.
            Assert.Contains("<tr class=\"category\"><td colspan=\"2\">Sauvegarde</tr><tr><td><span class=\"edvicon imgEDVTypeString\">Dossier des sauvegardes de la base</span>"
                + "<td><input type=\"text\" name=\"" + V + "SYSTEM.EDVAPPLI.DBBACKUP.PATH\" value=\"/var/lib/veldetec/backup/\"/></tr>", system);
            Assert.Contains("<h3>Session utilisateur</h3>\r\n<pre>{}</pre>", system);
        }

        /// <summary>
        /// Repositioning CTRLPOSTE moves it from left 10, top 5 to left 622, top 99. CTRLCLIENT,
        /// another group of the same window, keeps its left of 20.
        /// </summary>
        [Fact]
        public void J18_RepositioningMovesTheControlsOfItsOwnGroupOnly()
        {
            string win = V + "GLOBAL.VISUAL.WIN.";
            app[win + "CTRLPOSTE.LEFT"] = 10;
            app[win + "CTRLPOSTE.TOP"] = 5;
            app[win + "CTRLCLIENT.LEFT"] = 20;
            app[win + "CTRLPOSTE.REPOSITION"] = true;
            Assert.Equal(622, Convert.ToInt32(app[win + "CTRLPOSTE.LEFT"]));
            Assert.Equal(99, Convert.ToInt32(app[win + "CTRLPOSTE.TOP"]));
            Assert.Equal(20, Convert.ToInt32(app[win + "CTRLCLIENT.LEFT"]));
        }
    }
}
