/*
 * Tests that drive the script application only through its variables. Each test sets variables
 * through the fixture's indexer, which runs the scripts' handlers, then checks other variables,
 * edvServer.Error and Info, files in a temporary folder and rows of the test database. xUnit
 * shares one Application among all tests of the class but builds a new instance of this class for
 * each test, so any variable a test changes stays changed for later tests; this is why several
 * tests restore the post key, the save file or the login, some in finally blocks. The helpers must
 * come first where a test relies on them: Users seeds the tables that Login checks, and Watch sets
 * the log and the watchdog before the watchdog runs.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using EDV;
using EDV.EDVServer;
using Microsoft.JScript;
using Xunit;

namespace Scripts.Tests
{
    /// <summary>Jobs J01–J08 (start and core), each run as its user runs it on the application that the start made;
    /// then the rules, branches and error paths that each rests on.</summary>
    public class Jobs1Tests : IClassFixture<Application>
    {
        /// <summary>
        /// Prefix of each application variable used here; the web-client tests put a client root
        /// such as .{CLIENTS}.J05A in front of it.
        /// </summary>
        const string V = ".{VELDETEC}.";
        private readonly Application app;
        /// <summary>A folder of the tests' own for the files that the jobs read and write.</summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Application.Database + "-files");

        /// <summary>
        /// Runs before every test, since xUnit makes a new instance per test, while the application
        /// it gets is the one the fixture started once.
        /// </summary>
        public Jobs1Tests(Application app)
        {
            this.app = app;
            // Files left by an earlier test are removed: J04 expects exactly one dated backup and
            // no copy file beforehand, and leftovers would break those counts.
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "Veldetec.Data.txt"), "IdParam\tValue\tVisual\tTitle\tUserLevel\tCategory\r\n");
            // The parameter source is moved from the file that Application.Settings made to this
            // folder's file, which J03 overwrites with its own rows.
            app[V + "SYSTEM.EDVAPPLI.DATA.SOURCE.DBNAME"] = Path.Combine(folder, "Veldetec.Data.txt");
            // Cleared so that each test's assertions on Error and Info see only the messages of
            // its own steps.
            edvServer.Error = edvServer.Info = null;
        }

        /// <summary>
        /// Converts a variable's value with the JScript conversion, so that StartsWith and Contains
        /// can be used on values that are not strings.
        /// </summary>
        string Text(string name) => Microsoft.JScript.Convert.ToString(app[name], true);

        /// <summary>
        /// Setting CHECK to true runs the health check. Its findings are read from ERRORS, where an
        /// empty string means that no step failed.
        /// </summary>
        string Check()
        {
            app[V + "SYSTEM.EDVAPPLI.ERRORS.CHECK"] = true;
            return Text(V + "SYSTEM.EDVAPPLI.ERRORS");
        }

        [Fact]
        public void J01_TheStartReportsAWrongInstallationAndRunsCleanOnceItIsMended()
        {
            // Two servers make the check report the MySQL auto_increment_increment setting.
            // Setting EDVAPPLI to true again reruns the start cascade, and ONLOAD.DONE still
            // becomes true despite the finding.
            app[V + "SYSTEM.DB.SERVERS"] = 2;
            app[V + "SYSTEM.EDVAPPLI"] = true;
            Assert.Equal(true, app[V + "SYSTEM.EDVAPPLI.ONLOAD.DONE"]);
            Assert.StartsWith("Configuration de MySQL, variable auto_increment_increment : La synchronisation va provoquer des pertes de données."
                + "\r\nLa valeur devrait être un multiple de 2", Text(V + "SYSTEM.EDVAPPLI.ERRORS"));
            // Error gives the handler that failed, ERRORS.CHECK.ONCHANGING, then the message.
            Assert.StartsWith(V + "SYSTEM.EDVAPPLI.ERRORS.CHECK.ONCHANGING : Configuration de MySQL", edvServer.Error);
            Assert.Contains("Erreur lors du contrôle du chargement de l'application", Text(V + "SYSTEM.EDVAPPLI.LOG.HTML"));

            // With one server and a new start, ERRORS becomes empty and the log page no longer
            // shows an edvError mark.
            app[V + "SYSTEM.DB.SERVERS"] = 1;
            app[V + "SYSTEM.EDVAPPLI"] = true;
            Assert.Equal("", app[V + "SYSTEM.EDVAPPLI.ERRORS"]);
            Assert.DoesNotContain("edvError", Text(V + "SYSTEM.EDVAPPLI.LOG.HTML"));
        }

        [Fact]
        public void J01_EachStepOfTheHealthCheckNamesWhatIsWrong()
        {
            // Each step breaks one value, runs Check and restores the value before the next step,
            // so that each Check sees only the fault it expects.
            object key = app[V + "SYSTEM.POSTE.KEY"];
            app[V + "SYSTEM.POSTE.KEY"] = 0;
            Assert.Equal("Identifiant du poste : Valeur incorrecte", Check());
            app[V + "SYSTEM.POSTE.KEY"] = key;

            app[V + "SYSTEM.DB.SERVERS.OFFSET"] = 0;
            Assert.Equal("N° du serveur : Valeur incorrecte", Check());
            // In development mode a server offset of 0 passes the check.
            app[V + "SYSTEM.ISDEV"] = true;
            Assert.Equal("", Check());
            app[V + "SYSTEM.ISDEV"] = false;
            app[V + "SYSTEM.DB.SERVERS.OFFSET"] = 1;

            // A non-empty version error is reported after the "Mise à jour de la base" prefix and
            // is also written to the log page. Resetting it to "" keeps it out of the later steps.
            app[V + "SYSTEM.DB.VERSION.ERROR"] = "v02-000-000 : Table 'x' doesn't exist";
            Assert.Equal("Mise à jour de la base : v02-000-000 : Table 'x' doesn't exist", Check());
            Assert.Contains("Erreur de mise à jour de version", Text(V + "SYSTEM.EDVAPPLI.LOG.HTML"));
            app[V + "SYSTEM.DB.VERSION.ERROR"] = "";

            // A database name that does not exist makes the connection step fail. Only the start
            // of the message is asserted.
            app[V + "GLOBAL.DATASOURCE.DBNAME"] = Application.Database + "_none";
            Assert.StartsWith("Connexion à MySQL : ", Check());
            app[V + "GLOBAL.DATASOURCE.DBNAME"] = Application.Database;
            Assert.Equal("", Check());
        }

        [Fact]
        public void J02_TheObjectModelLinksTheVariablesAndReachesTheDatabase()
        {
            // Setting JSO builds the JScript object model under edvjs.edv. Assert.Same shows that
            // its members are the client's variables themselves.
            app[V + "GLOBAL.JSO"] = true;
            var veldetec = (JSObject)((JSObject)edvjs.edv)["Veldetec"];
            var poste = (JSObject)((JSObject)veldetec["System"])["Poste"];
            Assert.Same(app.Client.Variable(V + "SYSTEM.POSTE.KEY"), poste["Key"]);
            Assert.Same(app.Client.Variable(V + "SYNCHRO.LOG"), ((JSObject)veldetec["Synchro"])["Log"]);
            // For the import formats the variable sits in the member edvar of the Formats object,
            // not in Formats itself.
            Assert.Same(app.Client.Variable(V + "ADMIN.IMPORT.FORMATS"), ((JSObject)((JSObject)((JSObject)veldetec["Admin"])["Import"])["Formats"])["edvar"]);
            // DBName follows the data source that Application.Settings pointed at the test
            // database.
            Assert.Equal(Application.Database, ((JSObject)veldetec["Data"])["DBName"]);

            // Rows are inserted with plain SQL. The model's cx function, called on the Veldetec
            // object, returns an edvData whose select sees them: both codes match '68%', which
            // gives 2 rows.
            app.Sql("INSERT INTO Commune (IdCommune, Nom) VALUES ('68000', 'COLMAR'), ('68100', 'MULHOUSE')");
            var cx = (edvData)((ScriptFunction)veldetec["cx"]).Invoke(veldetec, true);
            Assert.Equal(2, ((DataTable)cx.select("SELECT Nom FROM Commune WHERE IdCommune LIKE '68%'")).Rows.Count);

            ((ScriptFunction)veldetec["log"]).Invoke(veldetec, "pesee", "J02", "ticket", Application.Arguments("Masse", 4850));
            ((ScriptFunction)veldetec["log"]).Invoke(veldetec, "pesee", "J02");
            // The first log call passes a label and a data object, the second passes neither.
            // Sorting label DESC puts "ticket" before "", so Rows[0] holds the object serialized
            // as JSON and Rows[1] holds empty label and data; both rows carry the post key as
            // IdSite.
            DataTable rows = app.Sql("SELECT IdSite, label, data FROM log WHERE param = 'J02' ORDER BY label DESC");
            Assert.Equal(new object[] { app[V + "SYSTEM.POSTE.KEY"], "ticket", "{\"Masse\":4850}" }, rows.Rows[0].ItemArray);
            Assert.Equal(new object[] { app[V + "SYSTEM.POSTE.KEY"], "", "" }, rows.Rows[1].ItemArray);
        }

        [Fact]
        public void J03_ParametersAreLoadedIntoTheirVariablesAndSavedBack()
        {
            // The rows cover three ways of naming a parameter: a full name, a name starting with
            // ":" that maps under SYSTEM.EDVAPPLI, and a plain name that maps under SYSTEM. The
            // last row is a model parameter whose Visual, Title and other columns are wrong.
            string file = Path.Combine(folder, "Veldetec.Data.txt");
            File.WriteAllText(file, "IdParam\tValue\tVisual\tTitle\tUserLevel\tCategory\r\n"
                + V + "SYSTEM.EDVAPPLI.DBBACKUP.COPY.PATH\t/mnt/cle\tText\tCopie\t3\tSauvegarde\r\n"
                + ":WATCHDOG.EMAIL\ttrue\tCheck\tSurveillance\t3\tSystème\r\n"
                + "POSTE.NOMLONG\tBascule du quai 1\tText\tPoste\t2\tSystème\r\n"
                + ":DBBACKUP.PATH\t" + folder + "/bk/\tOld\tOld\t9\tOld\r\n");
            // The targets are emptied first so the asserts below can only pass on values read from
            // the file.
            app[V + "SYSTEM.EDVAPPLI.DBBACKUP.COPY.PATH"] = "";
            app[V + "SYSTEM.EDVAPPLI.WATCHDOG.EMAIL"] = false;
            app[V + "SYSTEM.POSTE.NOMLONG"] = "";
            app[V + "SYSTEM.EDVAPPLI.DATA.OPEN"] = true;
            Assert.Equal("/mnt/cle", app[V + "SYSTEM.EDVAPPLI.DBBACKUP.COPY.PATH"]);
            Assert.Equal(true, app[V + "SYSTEM.EDVAPPLI.WATCHDOG.EMAIL"]);
            Assert.Equal("Bascule du quai 1", app[V + "SYSTEM.POSTE.NOMLONG"]);
            Assert.Equal(folder + "/bk/", app[V + "SYSTEM.EDVAPPLI.DBBACKUP.PATH"]);
            // Loading the backup path also creates that folder.
            Assert.True(Directory.Exists(folder + "/bk/"));

            app[V + "SYSTEM.POSTE.NOMLONG"] = "Bascule 2";
            app[V + "SYSTEM.EDVAPPLI.DATA.SAVE"] = true;
            // DATA.SAVE wrote the table back, and it is read again in the same tab-separated
            // format.
            DataTable saved = edvTools.DataTableFromString(File.ReadAllText(file));
            Assert.Equal("Bascule 2", saved.Select("IdParam = 'POSTE.NOMLONG'")[0]["Value"]);
            // The model row keeps the value from the file, but Visual, Title, UserLevel and
            // Category are replaced by the model's values and a SortIndex of 10 is added.
            DataRow model = saved.Select("IdParam = ':DBBACKUP.PATH'")[0];
            Assert.Equal(new object[] { folder + "/bk/", "True", "Dossier des sauvegardes de la base", "3", "Sauvegarde", 10 },
                new[] { model["Value"], model["Visual"], model["Title"], model["UserLevel"], model["Category"], model["SortIndex"] });
        }

        [Fact]
        public void J03_UnknownParametersAreMarkedAndModelRowsAreAdded()
        {
            // One name matches no variable, and one starts with ".." like a system name.
            string file = Path.Combine(folder, "Veldetec.Data.txt");
            File.WriteAllText(file, "IdParam\tValue\tVisual\tTitle\tUserLevel\tCategory\r\n"
                + "PAS.UNE.VARIABLE\t1\tText\tX\t3\tX\r\n..{System}.Release.Local\t1\tText\tX\t3\tX\r\n");
            app[V + "SYSTEM.EDVAPPLI.DATA.OPEN"] = true;
            // An unknown name is only reported in Info, and its row stays in DATA marked "Variable
            // introuvable". The ".." row does not appear in DATA at all.
            Assert.Equal(V + "SYSTEM.EDVAPPLI.DATA.OPEN.ONCHANGED : la donnée sauvegardée 'PAS.UNE.VARIABLE' ne correspond à aucune variable.", edvServer.Info);
            var data = (DataTable)app[V + "SYSTEM.EDVAPPLI.DATA"];
            Assert.Equal("Variable introuvable", data.Select("IdParam = 'PAS.UNE.VARIABLE'")[0]["Error"]);
            Assert.Empty(data.Select("IdParam = '..{System}.Release.Local'"));
            // Model parameters that are missing from the file are added with their default value.
            Assert.Equal("/var/lib/veldetec/backup/", data.Select("IdParam = ':DBBACKUP.PATH'")[0]["Value"]);

            app[V + "SYSTEM.EDVAPPLI.DATA.SAVE"] = true;
            // Saving reports the unknown parameter in Error but still writes the file, including
            // the added model row.
            Assert.Equal(V + "SYSTEM.EDVAPPLI.DATA.SAVE.ONCHANGING\t\t\tLe paramètre PAS.UNE.VARIABLE n'existe pas en référence à " + V + "SYSTEM", edvServer.Error);
            Assert.Contains(":DBBACKUP.PATH\t/var/lib/veldetec/backup/", File.ReadAllText(file));
        }

        [Fact]
        public void J03_DeveloperParametersComeFromTheirOwnFile()
        {
            // The developer file has only IdParam and Value columns. DEV.SOURCE.DBNAME points at
            // it, DEV.OPEN loads it into the variables and DEV.SAVE writes the changed value back.
            string file = Path.Combine(folder, "Veldetec.Dev.txt");
            File.WriteAllText(file, "IdParam\tValue\r\nPOSTE.NOMLONG\tPoste du développeur\r\n");
            app[V + "SYSTEM.EDVAPPLI.DATA.DEV.SOURCE.DBNAME"] = file;
            app[V + "SYSTEM.EDVAPPLI.DATA.DEV.OPEN"] = true;
            Assert.Equal("Poste du développeur", app[V + "SYSTEM.POSTE.NOMLONG"]);
            app[V + "SYSTEM.POSTE.NOMLONG"] = "Poste 3";
            app[V + "SYSTEM.EDVAPPLI.DATA.DEV.SAVE"] = true;
            Assert.Contains("POSTE.NOMLONG\tPoste 3", File.ReadAllText(file));
        }

        [Fact]
        public void J04_SavingWritesTheApplicationWithItsNextRevisionAndKeepsADatedCopy()
        {
            // The application file starts empty so that only the save can fill it. The backup
            // folder must exist before SAVE runs.
            string file = Path.Combine(folder, "Veldetec.Global.edvars"), backup = Path.Combine(folder, "backup");
            File.WriteAllText(file, "");
            Directory.CreateDirectory(backup);
            app[V + "SYSTEM.EDVAPPLI.DATA.SAVE"] = false;
            app[V + "SYSTEM.EDVAPPLI.SAVE.FILE"] = file;
            app[".{SYS}.PATH.BACKUP"] = backup;
            app[V + "SYSTEM.EDVAPPLI.VERSION.REVISION"] = 6;
            // From revision 6 the save stores 7, both in the variable and in the file, and writes
            // only lines that start with V.
            app[V + "SYSTEM.EDVAPPLI.SAVE"] = true;

            Assert.Equal(7, System.Convert.ToInt32(app[V + "SYSTEM.EDVAPPLI.VERSION.REVISION"]));
            string[] lines = File.ReadAllLines(file);
            Assert.Contains(V + "SYSTEM.EDVAPPLI.VERSION.REVISION:Integer=7", lines);
            Assert.All(lines, l => Assert.StartsWith(V, l));
            // Exactly one dated copy appears, matching Veldetec.Global.*.edvars.
            Assert.Single(Directory.GetFiles(backup, "Veldetec.Global.*.edvars"));
            // The saved file is opened again under its own root, and its revision of 7 is read
            // from that copy.
            app.Client.OpenVarsFile(file, ".{CLIENTS}.J04");
            Assert.Equal(7, app[".{CLIENTS}.J04" + V + "SYSTEM.EDVAPPLI.VERSION.REVISION"]);
            // The copy's POSTE.KEY changes with the main application's POSTE. P1 is then set back
            // so later tests keep the start's post.
            app[V + "SYSTEM.POSTE"] = "P2";
            Assert.Equal("CAVE1.C1.P2", app[".{CLIENTS}.J04" + V + "SYSTEM.POSTE.KEY"]);
            app[V + "SYSTEM.POSTE"] = "P1";
        }

        [Fact]
        public void J04_NoSaveWithoutAFileAndACopyOnlyOverAnExistingCopy()
        {
            string copy = Path.Combine(folder, "copie.edvars");
            // With no file, the save reports Error, SAVE falls back to false and the revision
            // stays at 3.
            app[V + "SYSTEM.EDVAPPLI.SAVE.FILE"] = "";
            app[".{SYS}.PATH.BACKUP"] = folder;
            app[V + "SYSTEM.EDVAPPLI.DATA.SAVE"] = false;
            app[V + "SYSTEM.EDVAPPLI.VERSION.REVISION"] = 3;
            app[V + "SYSTEM.EDVAPPLI.SAVE"] = true;
            Assert.Equal("Impossible d'enregistrer l'application car le fichier d'origine est inconnu", edvServer.Error);
            Assert.Equal(false, app[V + "SYSTEM.EDVAPPLI.SAVE"]);
            Assert.Equal(3, System.Convert.ToInt32(app[V + "SYSTEM.EDVAPPLI.VERSION.REVISION"]));

            app[V + "SYSTEM.EDVAPPLI.SAVE.FILE"] = Path.Combine(folder, "Veldetec.Global.edvars");
            app[V + "SYSTEM.EDVAPPLI.SAVE.COPY"] = true;
            app[V + "SYSTEM.EDVAPPLI.SAVE.COPY.FILE"] = copy;
            // The copy is written only over a file that already exists: the first save leaves no
            // copy, and the second, made once an empty file exists, fills it. Revision 3 has
            // become 4 and then 5 after these two saves.
            app[V + "SYSTEM.EDVAPPLI.SAVE"] = true;
            Assert.False(File.Exists(copy));
            File.WriteAllText(copy, "");
            app[V + "SYSTEM.EDVAPPLI.SAVE"] = true;
            Assert.Equal("Copie dans " + copy, edvServer.Info);
            Assert.Contains(V + "SYSTEM.EDVAPPLI.VERSION.REVISION:Integer=5", File.ReadAllLines(copy));
            // The copy is turned off so that later saves do not write to this file.
            app[V + "SYSTEM.EDVAPPLI.SAVE.COPY"] = false;
        }

        [Fact]
        public void J05_AWebClientGetsItsOwnCopyOfTheApplicationUnlessClonesAreForbidden()
        {
            string web = ".{CLIENTS}.J05A", refused = ".{CLIENTS}.J05B";
            try
            {
                // OpenSession makes a client under .{CLIENTS}.J05A and runs its EDVAPPLI. The
                // clone gets the same post key and a "Connexion de" log line.
                Client client = edvServer.OpenSession("J05A", V + "SYSTEM.EDVAPPLI");
                Assert.Equal(true, app[web + V + "SYSTEM.EDVAPPLI"]);
                Assert.Equal(app[V + "SYSTEM.POSTE.KEY"], edvServer.Find(web + V + "SYSTEM.POSTE.KEY", false)?.Value);
                Assert.StartsWith("Connexion de ", Text(web + V + "SYSTEM.EDVAPPLI.LOG"));
                // The web client's login is its own: the admin menu's link reads it, the shared login stays out.
                Users();
                // Login through the web client's own CHECK variable sets LOGGED and NOMCOMPLET for
                // that client, while the main client's USER.LOGIN stays false and its USER stays
                // DBNull.
                Assert.Equal("Ok", Microsoft.JScript.Convert.ToString(edvServer.edvar(V + "SYSTEM.EDVAPPLI.USER.LOGIN.CHECK", client, null)
                    .Where(Application.Arguments("UserKey", "13", "Password", "autre"), client), true));
                Assert.Equal(true, edvServer.edvar(V + "ADMIN.LOGIN.LOGGED", client, null).Value);
                Assert.Equal("Martin", edvServer.edvar(V + "ADMIN.LOGIN.NOMCOMPLET", client, null).Value);
                Assert.Equal(false, app[V + "SYSTEM.EDVAPPLI.USER.LOGIN"]);
                Assert.IsType<DBNull>(app[V + "SYSTEM.EDVAPPLI.USER"]);

                // Once clones are forbidden, the next session's start is refused: its EDVAPPLI is
                // false, its ERRORS ends with "Clone interdit", none of its variables such as
                // POSTE.KEY exist, and the main application stays running.
                app[V + "SYSTEM.EDVAPPLI.SESSION.FORBIDDEN"] = true;
                edvServer.OpenSession("J05B", V + "SYSTEM.EDVAPPLI");
                Assert.Equal(false, app[refused + V + "SYSTEM.EDVAPPLI"]);
                Assert.EndsWith(refused + V + "SYSTEM.EDVAPPLI.SESSION.ONCHECKING - Clone interdit", Text(refused + V + "SYSTEM.EDVAPPLI.ERRORS"));
                Assert.Null(edvServer.Find(refused + V + "SYSTEM.POSTE.KEY", false));
                Assert.Equal(true, app[V + "SYSTEM.EDVAPPLI"]);
            }
            finally
            {
                // Runs even when an assertion fails: the fixture's client is made current again
                // and clones are allowed again, so later tests are not affected.
                edvServer.Client = app.Client;
                app[V + "SYSTEM.EDVAPPLI.SESSION.FORBIDDEN"] = false;
            }
        }

        void Users()
        {
            // Emptying log as well lets the J06 tests read their login row as Rows[0].
            app.Sql("DELETE FROM user; DELETE FROM contact; DELETE FROM rights; DELETE FROM site; DELETE FROM log");
            // The site of the post's CHAI gets a password, which J06 uses for the login by
            // operator name.
            app.Sql("INSERT INTO site (CodeSite, Nom, Password) VALUES (?, 'Chai', PASSWORD('quai'))", app[V + "SYSTEM.POSTE.CHAI"]);
            // User 14 has the right password but a last column of 0, and J06 shows that it is
            // refused. User 15 has no password of its own.
            app.Sql("INSERT INTO user VALUES (12, 3, PASSWORD('secret'), 1), (13, 5, PASSWORD('autre'), 1), (14, 5, PASSWORD('x'), 0), (15, 6, NULL, 1)");
            app.Sql("INSERT INTO contact (IdContact, Name, ShortName, EMail) VALUES (12, 'Dupont', 'jdu', 'jean@dupont.fr'), (13, 'Martin', 'mar', ''),"
                + " (14, 'Ancien', 'anc', ''), (15, 'Opérateur', 'op', '')");
            app.Sql("INSERT INTO rights VALUES (3, '.Admin', 'RW'), (3, '.Stats', 'R'), (5, '.Stats', 'R'), (6, '.Saisie', 'RW')");
        }

        /// <summary>
        /// Posts UserKey and Password to the check as a form would, and returns its answer as a
        /// string, which is "Ok" on success.
        /// </summary>
        string Login(string userKey, string password) =>
            Microsoft.JScript.Convert.ToString(app.Where(V + "SYSTEM.EDVAPPLI.USER.LOGIN.CHECK", "UserKey", userKey, "Password", password), true);

        [Fact]
        public void J06_AUserLogsInSeesHisPanelAndLogsOut()
        {
            Users();
            // A successful login sets USER.NAME, USER.ID and USER.LOGIN, and writes a user/login
            // row with the user's name and the post key.
            Assert.Equal("Ok", Login("12", "secret"));
            Assert.Equal("Dupont", app[V + "SYSTEM.EDVAPPLI.USER.NAME"]);
            Assert.Equal(12, app[V + "SYSTEM.EDVAPPLI.USER.ID"]);
            Assert.Equal(true, app[V + "SYSTEM.EDVAPPLI.USER.LOGIN"]);
            Assert.Equal(new object[] { app[V + "SYSTEM.POSTE.KEY"], "user", "login", "Dupont" },
                app.Sql("SELECT IdSite, domain, param, data FROM log").Rows[0].ItemArray);
            Assert.StartsWith("Connexion de ", Text(V + "SYSTEM.EDVAPPLI.LOG"));
            Assert.Contains("title=\"Dupont (12)\"", Text(V + "SYSTEM.EDVAPPLI.USER.VISUAL.HTML"));

            // Logging out sets USER to DBNull and NAME and ID to "". The login dialog then offers
            // the last name, and its form posts to the check with this session's ID.
            app[V + "SYSTEM.EDVAPPLI.USER.LOGIN"] = false;
            Assert.IsType<DBNull>(app[V + "SYSTEM.EDVAPPLI.USER"]);
            Assert.Equal("", app[V + "SYSTEM.EDVAPPLI.USER.NAME"]);
            Assert.Equal("", app[V + "SYSTEM.EDVAPPLI.USER.ID"]);
            Assert.True(File.Exists(Path.Combine(folder, "Veldetec.Data.txt")));
            string dialog = Text(V + "SYSTEM.EDVAPPLI.USER.LOGIN.VISUAL.HTML");
            Assert.Contains("<INPUT id=\"UserLogin-UserKey\" value=\"Dupont\"", dialog);
            Assert.Contains("edvar(\"" + V + "SYSTEM.EDVAPPLI.USER.LOGIN.CHECK\",'edvSessionID=" + app.Client.SessionID + "&", dialog);
        }

        [Fact]
        public void J06_CredentialsAreCheckedByIdNameEMailOrOperatorAndTheDaysKey()
        {
            Users();
            // Reading the check without arguments gives "Recherche inconnue.". An empty key, a
            // wrong password and the inactive user 14 all get the same message.
            Assert.Equal("Recherche inconnue.", app[V + "SYSTEM.EDVAPPLI.USER.LOGIN.CHECK"]);
            Assert.Equal("Identifiant ou mot de passe incorrect.", Login("", "secret"));
            Assert.Equal("Identifiant ou mot de passe incorrect.", Login("12", "faux"));
            Assert.Equal("Identifiant ou mot de passe incorrect.", Login("14", "x"));
            // The key may be the ID, the short name or the e-mail, and the e-mail matches even
            // with different capitals.
            Assert.Equal("Ok", Login("jdu", "secret"));
            Assert.Equal("Ok", Login("Jean@Dupont.fr", "secret"));
            Assert.Equal("Dupont", app[V + "SYSTEM.EDVAPPLI.USER.NAME"]);
            // A name that is not a user, given with the site's password, logs in user 15 under the
            // typed name.
            Assert.Equal("Ok", Login("Pierre", "quai"));
            Assert.Equal("Pierre", app[V + "SYSTEM.EDVAPPLI.USER.NAME"]);
            Assert.Equal(15, app[V + "SYSTEM.EDVAPPLI.USER.ID"]);
            // The day's key is today's date encrypted with "edv". Its "+" signs are replaced by
            // spaces before it is posted.
            Assert.Equal("Ok", Login("13", edvCrypt.Encrypt(DateTime.Now.Date.ToString(), "edv").Replace("+", " ")));
            Assert.Equal("Martin", app[V + "SYSTEM.EDVAPPLI.USER.NAME"]);
            // Logging out keeps later tests from starting logged in.
            app[V + "SYSTEM.EDVAPPLI.USER.LOGIN"] = false;
        }

        [Fact]
        public void J06_AnApplicationsLoginOpensItsFileBesideTheApplicationFile()
        {
            object saveFile = app[V + "SYSTEM.EDVAPPLI.SAVE.FILE"];
            Users();
            Assert.Equal("Ok", Login("12", "secret"));
            // The application file is moved into the test folder, so the Stats file must be
            // written beside it there.
            app[V + "SYSTEM.EDVAPPLI.SAVE.FILE"] = Path.Combine(folder, "Veldetec.Global.edvars");
            File.WriteAllText(Path.Combine(folder, "Veldetec.Stats.edvars"), V + "STATS.TITRE=Statistiques\r\n");
            try
            {
                // The login answers with V. It loads STATS.TITRE from the Stats file and sets
                // STATS.POSTE to the posted Poste.
                Assert.Equal(V, app.Where(V + "SYSTEM.APPLICATION.LOGIN", "ApplicationId", "Stats", "Poste", "P1"));
                Assert.Equal("Statistiques", app[V + "STATS.TITRE"]);
                Assert.Equal("P1", app[V + "STATS.POSTE"]);
            }
            finally
            {
                // Runs even when an assertion fails, so the original save file and the logged-out
                // state come back.
                app[V + "SYSTEM.EDVAPPLI.SAVE.FILE"] = saveFile;
                app[V + "SYSTEM.EDVAPPLI.USER.LOGIN"] = false;
            }
        }

        /// <summary>The application's log in a folder of the tests, with a line in it; the watchdog's e-mail turned on.</summary>
        void Watch()
        {
            string logs = Path.Combine(folder, "Log");
            // The web temp folder is created here because J07 expects the watchdog to leave a copy
            // of the log file in it.
            Directory.CreateDirectory(Path.Combine(folder, "web", "temp"));
            app[V + "SYSTEM.EDVAPPLI.LOG.DESTINATION"] = Path.Combine(logs, "Veldetec.log");
            app[V + "SYSTEM.EDVAPPLI.LOG.ROOTPATH"] = logs;
            app[".{SYS}.WEB.ROOTPATH"] = Path.Combine(folder, "web");
            app[V + "SYSTEM.EDVAPPLI.LOG"] = "Démarrage";
            app[V + "SYSTEM.EDVAPPLI.WATCHDOG.EMAIL"] = true;
            // The last mail is set to a fixed instant in the past, so the tests can tell whether a
            // send moved it.
            app[V + "SYSTEM.EDVAPPLI.WATCHDOG.EMAIL.LAST"] = new DateTime(2020, 1, 1);
        }

        [Fact]
        public void J07_TheWatchdogMailsTheNewLogFilesWithTheirErrors()
        {
            Watch();
            object key = app[V + "SYSTEM.POSTE.KEY"];
            // A Check with post key 0 leaves an error for the mail to report; the key is restored
            // right after.
            app[V + "SYSTEM.POSTE.KEY"] = 0;
            Check();
            app[V + "SYSTEM.POSTE.KEY"] = key;
            var relations = (DataTable)app[V + "SYNCHRO.RELATIONS"];
            // The relation of the local post gets 4 export errors and a last error, which the mail
            // must list.
            DataRow relation = relations.Select("Local = '" + key + "'")[0];
            relation["ExportErrorCounter"] = 4;
            relation["LastError"] = "FTP timeout";
            // A local SMTP server whose port the application is given. Single asserts that the
            // watchdog sends exactly one message, and its line endings are turned into \n before
            // the checks.
            using (LocalServer smtp = LocalServer.Smtp())
            {
                app[V + "SYSTEM.EDVAPPLI.EMAIL.SMTP.PORT"] = smtp.Port;
                app[V + "SYSTEM.EDVAPPLI.WATCHDOG"] = true;
                string message = smtp.Messages().Single().Replace("\r\n", "\n");
                Assert.Contains("Subject: Veldetec - Site " + key + " - localhost", message);
                Assert.Contains("To: admin@mail.example", message);
                Assert.Contains("\n" + V + "SYSTEM.EDVAPPLI.ERRORS.CHECK.ONCHANGING : Identifiant du poste : Valeur incorrecte\n", message);
                Assert.Contains("\n4 erreurs d'exportation vers CAVE1.C1.P2 : FTP timeout\n", message);
                Assert.Contains("filename=Veldetec.log", message);
            }
            // The counter is reset for later tests. A successful send moves LAST to within the
            // last minute, sets WATCHDOG back to false and copies the log into web/temp.
            relation["ExportErrorCounter"] = 0;
            Assert.True((DateTime)app[V + "SYSTEM.EDVAPPLI.WATCHDOG.EMAIL.LAST"] > DateTime.Now.AddMinutes(-1));
            Assert.Equal(false, app[V + "SYSTEM.EDVAPPLI.WATCHDOG"]);
            Assert.True(File.Exists(Path.Combine(folder, "web", "temp", "Veldetec.log")));
        }

        [Fact]
        public void J07_TheWatchdogResetsDailyLogsAFailedMailAndTheLogPageShowsTheQueue()
        {
            // With e-mail off, the watchdog moves a LASTTIME from the day before to today.
            app[V + "SYSTEM.EDVAPPLI.WATCHDOG.EMAIL"] = false;
            app[V + "GLOBAL.JSO.LASTTIME"] = DateTime.Now.AddDays(-1);
            app[V + "SYSTEM.EDVAPPLI.WATCHDOG"] = true;
            Assert.Equal(DateTime.Now.Date, ((DateTime)app[V + "GLOBAL.JSO.LASTTIME"]).Date);

            Watch();
            // Port 0 lets the system choose a free port. The listener is stopped before the
            // watchdog runs, so nothing answers on that port and the send fails.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            app[V + "SYSTEM.EDVAPPLI.EMAIL.SMTP.PORT"] = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            app[V + "SYSTEM.EDVAPPLI.WATCHDOG"] = true;
            // After the failed send LAST keeps the fixed instant, and the log line starts with
            // WATCHDOG.ONCHANGING and the e-mail status.
            Assert.Equal(new DateTime(2020, 1, 1), app[V + "SYSTEM.EDVAPPLI.WATCHDOG.EMAIL.LAST"]);
            Assert.StartsWith(V + "SYSTEM.EDVAPPLI.WATCHDOG.ONCHANGING - EMail.Status = ", Text(V + "SYSTEM.EDVAPPLI.LOG"));
            app[V + "SYSTEM.EDVAPPLI.WATCHDOG.EMAIL"] = false;

            // The page lists the newest line first. It escapes < and >, and it shows V plus
            // SYSTEM. shortened to the rest of the name.
            app[V + "SYSTEM.EDVAPPLI.LOG.LOGQUEUE.CLEAR"] = 1;
            app[V + "SYSTEM.EDVAPPLI.LOG"] = "Export de " + V + "SYSTEM.POSTE <ok>";
            app[V + "SYSTEM.EDVAPPLI.LOG"] = "Import";
            Assert.Contains("<pre>\r\n\r\nImport\r\nExport de POSTE &lt;ok&gt;</pre>", Text(V + "SYSTEM.EDVAPPLI.LOG.HTML"));
            for (int i = 0; i < 70; i++)
                app[V + "SYSTEM.EDVAPPLI.LOG"] = "ligne " + i;
            // After 70 lines, REDUCE leaves 64 entries in the queue, and CLEAR empties it.
            app[V + "SYSTEM.EDVAPPLI.LOG.LOGQUEUE.REDUCE"] = true;
            Assert.Equal(64, ((Queue)app[V + "SYSTEM.EDVAPPLI.LOG.LOGQUEUE"]).Count);
            app[V + "SYSTEM.EDVAPPLI.LOG.LOGQUEUE.CLEAR"] = 1;
            Assert.Empty((Queue)app[V + "SYSTEM.EDVAPPLI.LOG.LOGQUEUE"]);
        }

        [Fact]
        public void J08_BackupNowWritesTheBatchThatDumpsTheDatabase()
        {
            string dir = Path.Combine(folder, "sauvegarde") + "/", bat = Path.Combine(folder, "Veldetec.DBBackup.bat");
            app.Sql("INSERT INTO Commune (IdCommune, Nom) VALUES ('67000', 'STRASBOURG')");
            // RUN.NOW writes the batch file and runs it. WaitWhile must return true, meaning
            // BAT.OPEN ended within 60000 ms, before the dump file is read.
            app[V + "SYSTEM.EDVAPPLI.DBBACKUP.BAT"] = bat;
            app[V + "SYSTEM.EDVAPPLI.DBBACKUP.PATH"] = dir;
            app[V + "SYSTEM.EDVAPPLI.DBBACKUP.RUN.NOW"] = true;
            Assert.True(edvServer.WaitWhile(V + "SYSTEM.EDVAPPLI.DBBACKUP.BAT.OPEN", 60000, app.Client, null));

            Assert.Null(edvServer.Error);
            Assert.Contains("\r\n/usr/bin/mysqldump --host localhost --user veldetec -pveldetec %base% > \"%path%MySQL.%file%.%day%.sql\"", File.ReadAllText(bat));
            // The dump file is named after the test database, and it holds both the Commune table
            // and the row inserted above.
            string dump = File.ReadAllText(dir + "MySQL." + Application.Database + ".now.sql");
            Assert.Contains("CREATE TABLE `commune`", dump);
            Assert.Contains("'67000','STRASBOURG'", dump);
        }

        [Fact]
        public void J08_TheDumpIsKeptAsVeldetecSqlAndCopiedAndTheBackupLogShowsItsLines()
        {
            string dir = Path.Combine(folder, "sauvegarde") + "/", bat = Path.Combine(folder, "Veldetec.DBBackup.bat");
            Directory.CreateDirectory(dir);
            // A dump file and an empty batch are made by hand. Setting BAT.OPEN to false then
            // copies the dump to Veldetec.sql and deletes the batch.
            File.WriteAllText(dir + "MySQL.veldetec.now.sql", "-- dump");
            File.WriteAllText(bat, "");
            app[V + "SYSTEM.EDVAPPLI.DBBACKUP.BAT"] = bat;
            app[V + "SYSTEM.EDVAPPLI.DBBACKUP.PATH"] = dir;
            app[V + "SYSTEM.EDVAPPLI.DBBACKUP.BAT.OPEN"] = false;
            Assert.Equal("-- dump", File.ReadAllText(dir + "Veldetec.sql"));
            Assert.False(File.Exists(bat));

            string copy = V + "SYSTEM.EDVAPPLI.DBBACKUP.COPY.";
            // An empty source makes the copy fail with an Error and sets RUNNING back to false. A
            // target folder that does not exist fails with a second Error.
            app[copy + "SOURCE"] = "";
            app[copy + "RUNNING"] = true;
            Assert.Equal(copy + "RUNNING.ONCHANGING - Fichier non défini ", edvServer.Error);
            Assert.Equal(false, app[copy + "RUNNING"]);
            app[copy + "SOURCE"] = dir + "Veldetec.sql";
            app[copy + "PATH"] = Path.Combine(folder, "cle");
            app[copy + "RUNNING"] = true;
            Assert.Equal(copy + "RUNNING.ONCHANGING : Erreur de contrôle/création du dossier", edvServer.Error);
            // Once the folder exists the copy succeeds and RUNNING returns to false. A copy into
            // the source's own folder also leaves the content intact.
            Directory.CreateDirectory(Path.Combine(folder, "cle"));
            app[copy + "RUNNING"] = true;
            Assert.Equal("-- dump", File.ReadAllText(Path.Combine(folder, "cle", "Veldetec.sql")));
            Assert.Equal(false, app[copy + "RUNNING"]);
            app[copy + "PATH"] = dir;
            app[copy + "RUNNING"] = true;
            Assert.Equal("-- dump", File.ReadAllText(dir + "Veldetec.sql"));

            edvServer.Error = null;
            // A path with a space is refused with an Error, and a path without one is accepted and
            // its folder is created.
            app[V + "SYSTEM.EDVAPPLI.DBBACKUP.PATH"] = Path.Combine(folder, "mes sauvegardes");
            Assert.Equal(V + "SYSTEM.EDVAPPLI.DBBACKUP.PATH.ONCHANGING Le chemin ne peut pas contenir de caractère 'espace'.", edvServer.Error);
            app[V + "SYSTEM.EDVAPPLI.DBBACKUP.PATH"] = Path.Combine(folder, "sauvegardes");
            Assert.True(Directory.Exists(Path.Combine(folder, "sauvegardes")));

            // The newest line is shown in the pre block, and the list shows the lines newest
            // first.
            app[V + "SYSTEM.EDVAPPLI.DBBACKUP.LOG"] = "Sauvegarde du 13";
            app[V + "SYSTEM.EDVAPPLI.DBBACKUP.LOG"] = "Sauvegarde du 14";
            string page = Text(V + "SYSTEM.EDVAPPLI.DBBACKUP.LOG.HTML");
            Assert.Contains("<pre>Sauvegarde du 14</pre>", page);
            Assert.Contains("<li>Sauvegarde du 14</li>\r\n\t\t\t<li>Sauvegarde du 13</li>", page);
            // Posting clear=queue to the log page empties the backup log's queue.
            app.Where(V + "SYSTEM.EDVAPPLI.DBBACKUP.LOG.HTML", "clear", "queue");
            Assert.Empty((Queue)app[V + "SYSTEM.EDVAPPLI.DBBACKUP.LOG.LOGQUEUE"]);
        }
    }
}
