/*
 * Integration tests that drive the statistics application end to end through the shared
 * Application fixture. Each statistic is rendered the way the host's display renders it, and its
 * rows are then read back from the DataTable the run leaves in the statistic's variable. The
 * constructor seeds one shared set of sites, growers, shares, selections and loads, and most tests
 * check totals worked out from that set. The fixture lives for the whole class, so some tests put
 * back values they change (an end hour, a user type, the current client) before they return.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using EDV;
using EDV.EDVServer;
using Xunit;

namespace Scripts.Tests
{
    /// <summary>Jobs J66-J75: the statistics application (load and save, page and engine, delivery, end-of-day,
    /// control, vat-room, database, export and parameter statistics) and the database change hooks. A statistic is
    /// shown as the host's display shows it: .{HTML}.EDVSTAT with the statistic as edvSender and its parameters.</summary>
    public class Jobs8Tests : IClassFixture<Application>, IDisposable
    {
        /// <summary>
        /// Root prefix for application variables; every path below is built by appending to it.
        /// </summary>
        const string V = ".{VELDETEC}.";
        /// <summary>
        /// Prefix of the statistics application, so a statistic's variable path is S followed by
        /// its name.
        /// </summary>
        const string S = V + "EDVSTATS.";
        private readonly Application app;
        /// <summary>
        /// A folder with a fresh GUID in its name gives each test instance its own scratch
        /// directory, so files written by one test never clash with another's.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "jobs8-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// xUnit makes a new instance for each test while the Application fixture is shared. These
        /// inserts therefore run once per test.
        /// </summary>
        public Jobs8Tests(Application app)
        {
            this.app = app;
            Directory.CreateDirectory(folder);
            // INSERT IGNORE skips rows whose keys already exist, so running the seed again on the
            // shared database does not fail on duplicates.
            app.Sql("INSERT IGNORE INTO Site (CodeSite, Nom, IdChai) VALUES ('A', 'Chai A', 'C1'), ('B', 'Chai B', 'C1'), ('C1', 'Chai principal', 'C1')");
            app.Sql("INSERT IGNORE INTO Coopérateur (IdCoopérateur, Nom, Prénom) VALUES ('C001', 'MARTIN', 'Jean'), ('C002', 'DUPONT', 'Paul'), ('C003', 'MARCEAU', 'Anne')");
            app.Sql("INSERT IGNORE INTO Groupement VALUES ('G1', 'Groupe Nord')");
            // M01 and M02 both have C001 as owner, and M02 has part 0.5. The badge of M03 is the
            // text 'M01', which is also a share id; the badge control test relies on this.
            app.Sql("INSERT IGNORE INTO Métayage VALUES ('M01', 'C001', 'C001', '1', 'B01', 'G1'), ('M02', 'C002', 'C001', '0.5', 'B02', 'G1'),"
                + " ('M03', 'C003', 'C003', '1', 'M01', NULL)");
            app.Sql("INSERT IGNORE INTO Sélection (IdSélection, Désignation) VALUES ('CR', 'Crémant'), ('BL', 'Blaye'), ('60', 'Crémant cagettes')");
            app.Sql("INSERT IGNORE INTO Cépage (IdCépage, Désignation) VALUES ('ME', 'Merlot')");
            // Site A gets tickets 1, 2, 5, 6 and 7 and site B gets ticket 1, spread over two days.
            // Ticket A7 and ticket B1 have no vat. The gaps and the null vats are what the control
            // and vat-room tests detect.
            app.Sql("INSERT IGNORE INTO Chargement (CodeSite, NoChargement, DateCh, Masse, Degré, Métayage, Cépage, Sélection, IdTare, Cuve) VALUES"
                + " ('A', 1, '2026-12-12 08:15:00', 1200, 10.5, 'M01', 'ME', 'CR', 10, 'C1'), ('A', 2, '2026-12-13 07:30:15', 1000, 11, 'M01', 'ME', 'CR', 8, 'C1'),"
                + " ('A', 5, '2026-12-13 09:45:00', 650, 10.9, 'M02', 'ME', 'CR', 5, 'C2'), ('A', 6, '2026-12-13 10:05:00', 800, 12, 'M03', 'ME', 'BL', 6, 'C2'),"
                + " ('A', 7, '2026-12-13 14:00:00', 1500, 10.2, 'M01', 'ME', '60', 12, NULL), ('B', 1, '2026-12-13 11:00:00', 900, 11.5, 'M03', 'ME', 'BL', 7, NULL)");
            // Vat quantities cover only A1, A2, A5 and A6. A7 has no row here, which is why it
            // later shows a vat quantity of 0.
            app.Sql("INSERT IGNORE INTO CuvesChargnts (CodeSite, NoChargement, IdCuve, Quantite) VALUES ('A', 1, 'C1', 1200), ('A', 2, 'C1', 1000),"
                + " ('A', 5, 'C2', 650), ('A', 6, 'C2', 800)");
        }

        /// <summary>
        /// Deletes recursively, so any files the test left in the folder go with it.
        /// </summary>
        public void Dispose() => Directory.Delete(folder, true);

        /// <summary>Shows the statistic as the host's display does, with the parameters given (name, value, …), and
        /// gives its rows as "cell|cell|…" lines.</summary>
        string[] Stat(string statistic, params object[] parameters)
        {
            // Clears the error first, so a caller's check of edvServer.Error only sees what this
            // rendering produced.
            edvServer.Error = null;
            // The statistic's path is passed as edvSender and the parameters as its SQLSelect
            // arguments, the same way the display sends them.
            string html = (string)app.Where(".{HTML}.EDVSTAT", "edvSender", S + statistic, "SQLSelect", Application.Arguments(parameters));
            Assert.Contains("<table class=\"edvStat\"", html);
            // After rendering, the result is read back from the variable named after the
            // statistic, not parsed out of the HTML.
            return Rows((DataTable)app[S + statistic]);
        }

        /// <summary>
        /// Cells are formatted with the invariant culture so expected strings don't depend on the
        /// machine locale. Dates are cut to minutes, and doubles get up to two decimals; for
        /// example 18085/1650 = 10.9606… becomes "10.96".
        /// </summary>
        static string[] Rows(DataTable table) => table.Rows.Cast<DataRow>()
            .Select(r => string.Join("|", r.ItemArray.Select(c => c is DateTime d ? d.ToString("yyyy-MM-dd HH:mm")
                : c is double x ? x.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture) : Convert.ToString(c, System.Globalization.CultureInfo.InvariantCulture)))).ToArray();

        void Login()
        {
            // User 1 has type 1 and user 2 has type 5. Both are stored with MySQL PASSWORD hashes,
            // so the login check below must be given the clear passwords.
            app.Sql("INSERT IGNORE INTO user VALUES (1, 1, PASSWORD('secret'), 1), (2, 5, PASSWORD('op'), 1)");
            app.Sql("INSERT IGNORE INTO contact VALUES (1, '', 'Jean Admin', 'jean', 'jean@mail.example', '05', 1), (2, '', 'Paul Op', 'paul', '', '06', 1)");
            // Gives user type 1 the 'rw' right on the Admin domain.
            app.Sql("INSERT IGNORE INTO rights VALUES (1, 'Admin', 'rw')");
            // Logs in by contact key and password. The check must return "Ok" before any step that
            // needs a session.
            Assert.Equal("Ok", app.Where(V + "SYSTEM.EDVAPPLI.USER.LOGIN.CHECK", "UserKey", "jean", "Password", "secret"));
        }

        // J66
        [Fact]
        public void StatisticsApplicationLoadsItsParametersAndSavesThemWithItsLocalStatisticsAndBuildNumber()
        {
            // Three separate files: the tab-separated parameter data, the saved application, and
            // the file for its local statistics.
            string data = Path.Combine(folder, "EdvStats.Data.txt"), file = Path.Combine(folder, "EdvStats.edvars"), local = Path.Combine(folder, "Local.edvars");
            File.WriteAllText(data, "IdParam\tValue\r\nFINJOURNEE.LISTE.SQLSELECT.GROUPDATE\th\r\nAPPORTS.LISTE.SQLSELECT.DATE_DEBUT\t2026-12-05\r\n");
            app[S + "EDVAPPLI.DATA.SOURCE.DBNAME"] = data;
            // Setting EDVAPPLI to false and then true reloads the application, which reads the
            // data file named just above.
            app[S + "EDVAPPLI"] = false;
            app[S + "EDVAPPLI"] = true;
            Assert.Equal("h", app[S + "FINJOURNEE.LISTE.SQLSELECT.GROUPDATE"]);
            // The date parameter is stored as text in the file but comes back as a DateTime.
            Assert.Equal(new DateTime(2026, 12, 5), app[S + "APPORTS.LISTE.SQLSELECT.DATE_DEBUT"]);

            app[S + "FINJOURNEE.LISTE.SQLSELECT.GROUPDATE"] = "d";
            app[S + "EDVAPPLI.SAVE.FILE"] = file;
            app[S + "EDVAPPLI.SAVE.LOCAL"] = local;
            // The build number is read before saving so the test can check that a save raises it
            // by exactly one.
            int build = (int)app[S + "EDVAPPLI.VERSION.BUILD"];
            app[S + "EDVAPPLI.SAVE"] = true;
            // The save rewrites the data file in place, so the changed value "d" shows up in the
            // same tab-separated format the loader reads.
            Assert.Contains("FINJOURNEE.LISTE.SQLSELECT.GROUPDATE\td\r\n", File.ReadAllText(data));
            Assert.Contains(V + "EDVSTATS.{LOCAL}.GRANDLIVRE:VarDataTable=", File.ReadAllText(local));
            Assert.Equal(V + "EDVSTATS.{Local} est enregistré dans " + local, edvServer.Info);
            Assert.Equal(build + 1, app[S + "EDVAPPLI.VERSION.BUILD"]);
            // the date saved as text loads back as itself
            app[S + "EDVAPPLI"] = false;
            // A second reload checks that the date written back as text loads again as the same
            // DateTime.
            app[S + "EDVAPPLI"] = true;
            Assert.Equal(new DateTime(2026, 12, 5), app[S + "APPORTS.LISTE.SQLSELECT.DATE_DEBUT"]);
        }

        [Fact]
        public void StatisticsApplicationNamesAnUnknownParameterAndWillNotSaveWithoutItsFile()
        {
            string data = Path.Combine(folder, "EdvStats.Data.txt");
            File.WriteAllText(data, "IdParam\tValue\r\nINCONNU.X\t1\r\n");
            app[S + "EDVAPPLI.DATA.SOURCE.DBNAME"] = data;
            app[S + "EDVAPPLI"] = false;
            app[S + "EDVAPPLI"] = true;
            // A name in the data file with no matching variable does not stop the load; it is
            // reported through Info.
            Assert.Equal(S + "EDVAPPLI.DATA.OPEN.ONCHANGING : la donnée sauvegardée 'INCONNU.X' ne correspond à aucune variable.", edvServer.Info);

            // An empty save file leaves the application with no known origin file, so the save is
            // refused.
            app[S + "EDVAPPLI.SAVE.FILE"] = "";
            object build = app[S + "EDVAPPLI.VERSION.BUILD"];
            app[S + "EDVAPPLI.SAVE"] = true;
            Assert.Equal("Impossible d'enregistrer l'application car le fichier d'origine est inconnu", edvServer.Error);
            // A refused save resets the SAVE flag to false and leaves the build number unchanged.
            Assert.Equal(false, app[S + "EDVAPPLI.SAVE"]);
            Assert.Equal(build, app[S + "EDVAPPLI.VERSION.BUILD"]);
        }

        [Fact]
        public void StatisticsApplicationOfAWebClientIsAClonedCopyOfItsOwn()
        {
            // The shared value is read before the clone so it can be compared after the web client
            // changes its own copy.
            app[S + "EDVAPPLI"] = true;
            object shared = app[S + "FINJOURNEE.LISTE.SQLSELECT.GROUPDATE"];
            // Opens a web session named "jobs8". The clone below copies the statistics variables
            // into that client's space under .{CLIENTS}.jobs8.
            Client web = edvServer.OpenSession("jobs8", S + "EDVAPPLI");
            try
            {
                edvServer.edvar(S + "EDVAPPLI.SESSIONCLONE", web, null).Value = true;
                Assert.Equal(".{CLIENTS}.jobs8" + S + "EDVAPPLI.SESSIONCLONE.ONCHANGING\r\n CLONE(" + S + "  ,  .{CLIENTS}.jobs8" + S + ")", edvServer.Info);
                // A value written through the web client changes only its clone; the check after
                // it shows the fixture's value is unchanged.
                edvServer.edvar(S + "FINJOURNEE.LISTE.SQLSELECT.GROUPDATE", web, null).Value = "y";
                Assert.Equal("y", edvServer.edvar(S + "FINJOURNEE.LISTE.SQLSELECT.GROUPDATE", web, null).Value);
                Assert.Equal(shared, app[S + "FINJOURNEE.LISTE.SQLSELECT.GROUPDATE"]);
            }
            finally { edvServer.Client = app.Client; }
        }

        /// <summary>
        /// The shortcut is a text file in desktop-entry format: the Exec line quotes the
        /// executable, and the Path line gives its folder.
        /// </summary>
        [Fact]
        public void StatisticsApplicationPutsAShortcutToItsVisualClientOnTheDesktop()
        {
            // A GUID in the shortcut name keeps repeated runs from overwriting or reading an older
            // shortcut.
            string name = "jobs8-" + Guid.NewGuid().ToString("N");
            string shortcut = Path.Combine(new WScriptShell().SpecialFolders("Desktop"), name + ".lnk");
            app[S + "EDVAPPLI.EDVVISUAL"] = "/opt/veldetec/EdvVisual.exe";
            app[S + "EDVAPPLI.EDVVISUAL.CREATEDESKTOPSHORTCUT.SHORTCUTNAME"] = name;
            app[S + "EDVAPPLI.EDVVISUAL.CREATEDESKTOPSHORTCUT"] = true;
            try
            {
                // The file is deleted in finally, so a failed assertion still leaves nothing on
                // the desktop.
                string text = File.ReadAllText(shortcut);
                Assert.Contains("Exec=\"/opt/veldetec/EdvVisual.exe\"", text);
                Assert.Contains("Path=/opt/veldetec\n", text);
            }
            finally { File.Delete(shortcut); }
        }

        // J67
        [Fact]
        public void StatisticsPageAsksForALoginThenShowsItsMenuAndTheTreeOfStatistics()
        {
            // The page-building code needs a script object on the client, so one is set before the
            // page is rendered.
            app.Client.jsObject = new Microsoft.JScript.JSObject();
            app[S + "DESIGNMODE"] = true;
            // Without a session the page is the login page, and the design-mode request made just
            // before is reverted to false.
            string page = (string)app[S + "VISUAL.HTML"];
            Assert.Contains("Bienvenue sur le site d'administration", page);
            Assert.Equal(false, app[S + "DESIGNMODE"]);

            // After login the same variable renders the full page: the save action, the
            // design-mode control, and one menu entry per statistic in the tree.
            Login();
            page = (string)app[S + "VISUAL.HTML"];
            Assert.Contains("edvSet('" + V + "SYSTEM.EDVAPPLI.SAVE=1')", page);
            Assert.Contains("name=\"" + S + "DESIGNMODE\"", page);
            Assert.Contains("edvSender=" + S + "FINJOURNEE.LISTE\">LISTE</span>", page);
            Assert.Contains("edvSender=" + S + "CONTROLES.TICKETSMANQUANTS\">TICKETSMANQUANTS</span>", page);
        }

        /// <summary>
        /// Design mode is accepted only at a high enough admin user level. Level 1 is refused with
        /// an Info message, while level 3 is accepted. The level is set back to 0 afterwards for
        /// the other tests.
        /// </summary>
        [Fact]
        public void StatisticsEngineGuardsDesignModeAndDangerousStatisticsSurfacesSqlErrorsBrowsesVariablesAndResetsCachedResults()
        {
            app[V + "ADMIN.USERLEVEL"] = 1;
            app[S + "DESIGNMODE"] = true;
            Assert.Equal("Impossible d'activer le design (System.IsDev)", edvServer.Info);
            Assert.Equal(false, app[S + "DESIGNMODE"]);
            app[V + "ADMIN.USERLEVEL"] = 3;
            app[S + "DESIGNMODE"] = true;
            Assert.Equal(true, app[S + "DESIGNMODE"]);
            app[V + "ADMIN.USERLEVEL"] = 0;

            // A statistic marked as dangerous refuses to open: its OPEN flag falls back to false
            // and an error ends with the "dangerous" message.
            app[S + "{LOCAL}.MIXUPDATA.OPEN"] = true;
            Assert.Equal(false, app[S + "{LOCAL}.MIXUPDATA.OPEN"]);
            Assert.EndsWith("MIXUPDATA.OPEN.ONCHECKING - Exécution dangeureuse", edvServer.Error);

            edvServer.Error = null;
            // An empty SQL error text is ignored, while a non-empty one is raised as an error
            // prefixed with the variable's ONCHANGING path.
            app[S + "SYSTEM.EDVSQL.QUERY.ERROR"] = "";
            Assert.Null(edvServer.Error);
            app[S + "SYSTEM.EDVSQL.QUERY.ERROR"] = "Table 'x' doesn't exist";
            Assert.Equal(S + "SYSTEM.EDVSQL.QUERY.ERROR.ONCHANGING : Table 'x' doesn't exist", edvServer.Error);

            // JALDEVEL lists the variables under the given subdomain as name, domain and type
            // rows. Only the first two rows are compared.
            Assert.Equal(new[] { "CHRONO|" + S + "CUVERIE.|Object|", "CHRONOCCC|" + S + "CUVERIE.|Object|" },
                Stat("SYSTEM.JALDEVEL", "SUBDOMAIN", S + "CUVERIE").Take(2));

            // RESETALL clears the cached edvStat results of type Object, here set to a script
            // object, but a String-typed edvStat keeps its "cache" value.
            app.Client.Variable(S + "APPORTS.LISTE.edvStat", EDVType.Object).Value = new Microsoft.JScript.JSObject();
            app.Client.Variable(S + "APPORTS.JOURNAL.edvStat", "cache", EDVType.String);
            app[S + "EDVSTAT.RESETALL"] = true;
            Assert.False(Microsoft.JScript.Convert.ToBoolean(app[S + "APPORTS.LISTE.edvStat"], true));
            Assert.Equal("cache", app[S + "APPORTS.JOURNAL.edvStat"]);
        }

        // J68
        [Fact]
        public void DeliveriesAreTotalledByDayForTheSiteAndAppellation()
        {
            // Day 13 on site A, appellation CR: loads 2 (1000 kg at 11) and 5 (650 kg at 10.9)
            // give 2 loads and 1650 kg. The degree is mass-weighted, (11000+7085)/1650 = 10.96.
            // The newer day comes first.
            Assert.Equal(new[] { "Chai A|A|dim 13/12|09:45|20261213|2026-12-13|d|CR|Crémant|2|1650|10.96",
                "Chai A|A|sam 12/12|08:15|20261212|2026-12-12|d|CR|Crémant|1|1200|10.5" },
                Stat("APPORTS.LISTE", "CODESITE", "A", "GROUPDATE", "d", "IDAPPELLATION", "CR", "DATE_DEBUT", "2026-12-12", "DATE_FIN", "2026-12-13"));
            // Over all appellations on day 13 the loads are 1000+650+800+1500+900 = 4850 kg in 5
            // loads. Only cells 8 to 10 of each row are compared.
            Assert.Equal(new[] { "Toutes appellations|5|4850" }, Stat("APPORTS.APPELLATIONS.LISTE", "GROUPDATE", "d", "DATE_DEBUT", "2026-12-13", "DATE_FIN", "2026-12-13")
                .Select(r => string.Join("|", r.Split('|').Skip(8).Take(3))));

            // newest first across a month change: October before September
            app.Sql("INSERT IGNORE INTO Chargement (CodeSite, NoChargement, DateCh, Masse, Degré) VALUES"
                + " ('Z', 1, '2026-09-30 10:00:00', 700, 10), ('Z', 2, '2026-10-01 10:00:00', 600, 11)");
            // The result is kept before the two loads of site Z are deleted, so they don't leak
            // into later tests on the shared database. Cells 2, 4 and 10 are the shown day, its
            // sortable key and the mass.
            string[] autumn = Stat("APPORTS.LISTE", "CODESITE", "Z", "GROUPDATE", "d", "IDAPPELLATION", "", "DATE_DEBUT", "2026-09-30", "DATE_FIN", "2026-10-01");
            app.Sql("DELETE FROM Chargement WHERE CodeSite = 'Z'");
            Assert.Equal(new[] { "jeu 01/10|20261001|600", "mer 30/9|20260930|700" },
                autumn.Select(r => r.Split('|')).Select(c => string.Join("|", c[2], c[4], c[10])));
        }

        [Fact]
        public void DeliveriesEndAtTheHourOfTheEndDateAndListEachLoadOrTheCratesOfEachGrower()
        {
            // An end date with a time is split into a date and DATE_FIN_HEURE. Up to 10:00 on day
            // 13 the loads are A2 at 07:30 and A5 at 09:45, while A6 at 10:05 and B1 at 11:00 fall
            // outside. The rows come newest first.
            string[] loads = Stat("APPORTS.LISTE", "CODESITE", "", "GROUPDATE", "c", "IDAPPELLATION", "", "DATE_DEBUT", "2026-12-13", "DATE_FIN", "2026-12-13 10:00");
            Assert.Equal("10:00:00", app[S + "APPORTS.LISTE.SQLSELECT.DATE_FIN_HEURE"]);
            Assert.Equal(new DateTime(2026, 12, 13), app[S + "APPORTS.LISTE.SQLSELECT.DATE_FIN"]);
            Assert.Equal(new[] { "5|650", "2|1000" }, loads.Select(r => string.Join("|", r.Split('|').Skip(9).Take(2))));
            // The end hour is put back to the end of the day so later statistics on the shared
            // fixture count whole days.
            app[S + "APPORTS.LISTE.SQLSELECT.DATE_FIN_HEURE"] = "23:59:59";

            // Only load A7 falls in selection 60 that day: 1500 kg in 12 crates, which gives
            // 1500/12 = 125 kg per crate.
            Assert.Equal(new[] { "C001|MARTIN|Merlot|12|1500|125" }, Stat("APPORTS.NBCAGETTESPAREXPLOITANT", "CODESITE", "A", "DATE_DEBUT", "2026-12-13"));
            app.Sql("INSERT IGNORE INTO QuotasDateGrp VALUES ('C001', '2026-12-13', 'ME', '60', 2000)");
            app.Sql("INSERT IGNORE INTO QuotasDateGrpMembre VALUES ('C001', '2026-12-13', 'ME', '60', 'C001')");
            // With a group quota of 2000 kg the row adds the quota and what is left of it, 2000 −
            // 1500 = 500.
            Assert.Equal(new[] { "C001|MARTIN|12|125|1500|2000|500|2026-12-13 00:00" }, Stat("APPORTS.NBCAGETTESPARGROUPEMENT", "CODESITE", "A", "DATE_DEBUT", "2026-12-13"));

            app.Sql("INSERT IGNORE INTO Journal VALUES ('2026-12-13 12:00:00', 'A', 'A', 2, 'Modif chargement', 'Masse 900 -> 1000')");
            // The journal row is joined to load A2, so it also carries that load's time of 07:30.
            Assert.Equal(new[] { "2026-12-13 12:00|A|A|2|2026-12-13 07:30|Masse 900 -> 1000" }, Stat("APPORTS.JOURNAL", "CODESITE", "A"));
        }

        // J69
        [Fact]
        public void EndOfDayPageTotalsTheDayForAllSitesEachSiteAndEachAppellation()
        {
            // After both dates are set, the end hour reads 23:59:59, so the end date covers the
            // whole day.
            app[S + "FINJOURNEE.LISTE.SQLSELECT.DATE_DEBUT"] = new DateTime(2026, 12, 13);
            app[S + "FINJOURNEE.LISTE.SQLSELECT.DATE_FIN"] = new DateTime(2026, 12, 13);
            Assert.Equal("23:59:59", app[S + "FINJOURNEE.LISTE.SQLSELECT.DATE_FIN_HEURE"]);
            string page = (string)app[S + "FINJOURNEE.VISUAL.HTML"];
            Assert.Contains("Cumuls journaliers", page);
            Assert.Contains("value=\"13/12/2026\"", page);
            // Day 13 totals: all sites 5 loads for 4850 kg; site A 4 loads for 1000+650+800+1500 =
            // 3950, split into Crémant 1650, Blaye 800 and crates 1500; site B one Blaye load of
            // 900.
            Assert.Equal(new[] { "Tous les chais||Toutes appellations|5|4850", "Chai A|A|Toutes appellations|4|3950", "Chai A|A|Crémant cagettes|1|1500",
                "Chai A|A|Blaye|1|800", "Chai A|A|Crémant|2|1650", "Chai B|B|Toutes appellations|1|900", "Chai B|B|Blaye|1|900" },
                Rows((DataTable)app[S + "FINJOURNEE.LISTE"]).Select(r => r.Split('|')).Select(c => string.Join("|", c[0], c[1], c[8], c[11], c[12])));

            // the page's print button and its save link
            string pdf = (string)app.Where(".{HTML}.edvStat.Pdf.Print", "edvSender", S + "FINJOURNEE", "provider", "Document");
            // The print call returns the path of the PDF it wrote. The test checks the header, the
            // title and the 4850 total, then deletes the file.
            Assert.StartsWith("%PDF-1.4", File.ReadAllText(pdf));
            Assert.Contains("(Cumuls journaliers) '", File.ReadAllText(pdf));
            Assert.Contains("(4850) '", File.ReadAllText(pdf));
            File.Delete(pdf);
            Assert.Contains("Tous les chais", (string)app[S + "FINJOURNEE.edvDocument.File"]);
        }

        [Fact]
        public void EndOfDayLocalListTotalsTheLoadsBetweenItsTwoDatesAndHours()
        {
            // Between 08:00 and 10:30 on day 13 the loads are A5 (650 at 10.9, 09:45) and A6 (800
            // at 12, 10:05). That gives 1450 kg, a weighted degree of 16685/1450 = 11.51, and
            // first and last times of 09:45 and 10:05.
            string[] rows = Stat("{LOCAL}.FINJOURNEE.LISTE1", "DATE_DEBUT", "2026-12-13 08:00", "DATE_FIN", "2026-12-13 10:30");
            Assert.Equal("08:00:00", app[S + "{LOCAL}.FINJOURNEE.LISTE1.SQLSELECT.DATE_DEBUT_HEURE"]);
            Assert.Equal(new[] { "Tous les chais|2026-12-13 00:00|09:45|10:05|Toutes appellations|2|1450|11.51" },
                rows.Select(r => r.Split('|')).Select(c => string.Join("|", c[0], c[3], c[4], c[5], c[8], c[11], c[12], c[13])));
        }

        [Fact]
        public void EndOfDayListsTheLoadsOfTheAppellationOnEverySiteAndStartsAtToday()
        {
            // Before any parameter is given, the start date defaults to today.
            Assert.Equal(DateTime.Now.Date, app[S + "FINJOURNEE.CHARGEMENTS.SQLSELECT.DATE_DEBUT"]);
            // CODESITE "*" takes every site, so both Blaye loads appear: A6 with 800 kg and B1
            // with 900 kg.
            Assert.Equal(new[] { "A|6|MARCEAU|BL|800", "B|1|MARCEAU|BL|900" },
                Stat("FINJOURNEE.CHARGEMENTS", "CODESITE", "*", "IDAPPELLATION", "BL", "DATE_DEBUT", "2026-12-13", "DATE_FIN", "2026-12-13")
                    .Select(r => r.Split('|')).Select(c => string.Join("|", c[0], c[2], c[6], c[7], c[9])));
        }

        // J70
        [Fact]
        public void ControlsFindMissingTickets()
        {
            // Site A jumps from ticket 2 to ticket 5. The row for the gap starts at 3, shows the
            // time of ticket 2 and notes that 4 is missing too. The last ticket of each site (A7,
            // B1) gets its own row.
            Assert.Equal(new[] { "A|3|2026-12-13 07:30|4|Manquant, ainsi que le suivant|", "A|7|2026-12-13 14:00||Dernier|1", "B|1|2026-12-13 11:00||Dernier|1" },
                Stat("CONTROLES.TICKETSMANQUANTS"));
        }

        /// <summary>
        /// Opening the general controls document through the display returns an empty string.
        /// </summary>
        [Fact]
        public void ControlsGeneralDocumentOpensAsTheStatisticsDisplayShowsIt()
        {
            // its document shows .{HTML}.EDVSTAT.DOCUMENT with a null sender (its "Purge", which nothing defines)
            Assert.Equal("", app.Where(".{HTML}.EDVSTAT", "edvSender", S + "CONTROLES.GENERAL", "provider", "Document"));
        }

        [Fact]
        public void ControlsListTheLoadsOfSharesAndTheBadgesThatAreAShareId()
        {
            // MÉTAYAGESIN is put straight into an IN list, so it is passed already quoted. The
            // loads of share M01 are A1, A2 and A7, and the load of M02 is A5.
            Assert.Equal(new[] { "A|1|M01", "A|2|M01", "A|7|M01", "A|5|M02" },
                Stat("CONTROLES.COOP.CHARGEMENTS", "MÉTAYAGESIN", "'M01','M02'").Select(r => r.Split('|')).Select(c => string.Join("|", c[0], c[2], c[7])));
            // Matches the badge of share M03, the text 'M01', to share M01 of grower C001.
            Assert.Equal(new[] { "M03|M01|MARCEAU|MARCEAU|M01|B01|MARTIN|MARTIN" }, Stat("CONTROLES.COOP.CODEBADGE", "RECOLTANTSIN", "'C001'"));
        }

        // J71
        [Fact]
        public void VatRoomConsolidatesEachVatsLoadsOfTheDay()
        {
            // On day 13 on site A, ticket 7 has no vat, so its vat cell is empty and its last cell
            // differs from the rows of the loads that have a vat.
            Assert.Equal(new[] { "|60|7|1|1500|C", "C1|CR|2|1|1000|CC", "C2|CR|5|1|650|CC", "C2|BL|6|1|800|CC" },
                Stat("CUVERIE.CHRONO", "CODESITE", "A", "DATE", "2026-12-13").Select(r => r.Split('|')).Select(c => string.Join("|", c[2], c[3], c[6], c[7], c[8], c[13])));
            // Consolidation groups by vat. C2 takes one CR load and one BL load, 650+800 = 1450 kg
            // over 2 loads, and its selection cell counts each one.
            Assert.Equal(new[] { "|60|1|1500", "C1|CR|1|1000", "C2|CR (x 1), BL (x 1)|2|1450" },
                Stat("CUVERIE.CONSOLIDATION", "CODESITE", "A").Select(r => r.Split('|')).Select(c => string.Join("|", c[2], c[3], c[7], c[8])));

            // asked for its own site and day, the chronology closed, it opens the chronology of that day each time
            app[S + "CUVERIE.CHRONO.CLOSE"] = true;
            // After the chronology is closed, each day asked for opens that day's chronology
            // again. C1 reads 1200 kg on day 12 and 1000 kg on day 13.
            foreach (string[] day in new[] { new[] { "2026-12-12", "C1|CR|1|1200" }, new[] { "2026-12-13", "C1|CR|1|1000" } })
                Assert.Contains(day[1], Stat("CUVERIE.CONSOLIDATION", "CODESITE", "A", "DATE", day[0]).Select(r => r.Split('|')).Select(c => string.Join("|", c[2], c[3], c[7], c[8])));
        }

        [Fact]
        public void VatRoomChronologyStaysOpenWhenAskedAndLoadsWithoutVatAreErrors()
        {
            // The chronology is opened first so there is something for the close request to leave
            // in place.
            Stat("CUVERIE.CHRONO", "CODESITE", "A", "DATE", "2026-12-13");
            // With NOCLOSE set, the close request is reverted to false and the 4 chronology rows
            // stay. NOCLOSE is cleared again afterwards.
            app[S + "CUVERIE.CHRONO.CLOSE.NOCLOSE"] = true;
            app[S + "CUVERIE.CHRONO.CLOSE"] = true;
            Assert.Equal(false, app[S + "CUVERIE.CHRONO.CLOSE"]);
            Assert.Equal(4, ((DataTable)app[S + "CUVERIE.CHRONO"]).Rows.Count);
            app[S + "CUVERIE.CHRONO.CLOSE.NOCLOSE"] = false;

            // Ticket A7 has 1500 kg but no vat rows, so its quantity in vats is 0 and it is listed
            // as an error.
            Assert.Equal(new[] { "A|7|1500|0" }, Stat("CUVERIE.CONTROLES.TICKETSERRCUVERIE", "CODESITE", "A", "DATECH", "2026-12-13")
                .Select(r => r.Split('|')).Select(c => string.Join("|", c[0], c[1], c[5], c[9])));
            // Load 5 put all 650 of its 650 kg into vat C2.
            Assert.Equal(new[] { "A|5|C2|650|650" }, Stat("CUVERIE.CHARGEMENTS.CCOFCHAR", "CODESITE", "A", "NOCHAR", 5)
                .Select(r => r.Split('|')).Select(c => string.Join("|", c[0], c[1], c[3], c[4], c[5])));
        }

        // J72
        [Fact]
        public void DatabaseStatisticsShowAnyTableByItsKeyAndTheMembersWithTheirLoads()
        {
            // Any table can be listed by name. The Site rows come back in key order.
            Assert.Equal(new[] { "A|Chai A", "B|Chai B", "C1|Chai principal" }, Stat("DB.ANYTABLE", "TABLENAME", "Site").Select(r => string.Join("|", r.Split('|').Take(2))));
            // Growers matching "MAR": C003 has 1 share and 2 loads (800+900 = 1700 kg). C001 owns
            // M01 and M02, so 2 shares, and has 4 loads (1200+1000+1500+650 = 4350 kg).
            Assert.Equal(new[] { "C003|MARCEAU|1|2|1700", "C001|MARTIN|2|4|4350" },
                Stat("DB.COOPERATEUR.LISTE", "COOP", "MAR").Select(r => string.Join("|", r.Split('|').Take(5))));
        }

        [Fact]
        public void DatabaseStatisticOfAnUnknownTableShowsTheErrorAndNoRows()
        {
            // A known table is listed first, so the empty result below comes from the unknown name
            // and not from an empty run.
            Assert.NotEmpty(Stat("DB.ANYTABLE", "TABLENAME", "Site"));
            Assert.Empty(Stat("DB.ANYTABLE", "TABLENAME", "Inconnue"));
            // The unknown name gives a MySQL syntax error, reported under the statistic's OPEN
            // path.
            Assert.StartsWith(S + "DB.ANYTABLE.OPEN : You have an error in your SQL syntax", edvServer.Error);
        }

        [Fact]
        public void DatabaseStatisticsWriteTheSharesFileListTheDaysLoadsAndEditOnlyUsersOfTheSessionsLevel()
        {
            // The shares file is semicolon-separated with a header line, and the 0.5 part is
            // written with a dot.
            Assert.StartsWith("IdMétayage;Récoltant;Propriétaire;Part;CodeBadge;IdGrp\r\nM01;C001;C001;1;B01;G1\r\nM02;C002;C001;0.5;B02;G1",
                (string)app[S + "DB.METAYAGES.LIST.FILE"]);
            // A limit of -1 means the file is not capped by a row count.
            Assert.Equal(-1, app[S + "DB.METAYAGES.LIST.ROWSCOUNT.LIMIT"]);
            Assert.Equal(new[] { "2|13/12/2026|07:30:15", "5|13/12/2026|09:45:00", "6|13/12/2026|10:05:00", "7|13/12/2026|14:00:00" },
                Stat("DB.CHARGEMENT.LIST", "CODESITE", "A", "DATE_DEBUT", "2026-12-13", "DATE_FIN", "2026-12-13").Select(r => string.Join("|", r.Split('|').Skip(1).Take(3))));

            // Login is needed for the user edit list, which shows only users matching the
            // session's level.
            Login();
            Assert.Equal(new[] { "2|5|Paul Op|paul|06|True||" }, Stat("DB.USER.EDIT", "IDCONTACT", 2));
            // With user 2 at type 0 the edit list is empty. The type is set back to 5 so later
            // tests see the seeded value.
            app.Sql("UPDATE user SET UserType = 0 WHERE IdUser = 2");
            Assert.Empty(Stat("DB.USER.EDIT", "IDCONTACT", 2));
            app.Sql("UPDATE user SET UserType = 5 WHERE IdUser = 2");
        }

        // J73
        [Fact]
        public void LoadsExportListsTheLoadsOfEverySiteBetweenTheDates()
        {
            // Loads from every site are merged in time order, so B1 at 11:00 sits between A6 at
            // 10:05 and A7 at 14:00.
            Assert.Equal(new[] { "A|2|13/12/2026|07:30:15", "A|5|13/12/2026|09:45:00", "A|6|13/12/2026|10:05:00", "B|1|13/12/2026|11:00:00", "A|7|13/12/2026|14:00:00" },
                Stat("EXPORT.CHARGEMENT.DEFAULT", "CODESITE", "*", "DATE_DEBUT", "2026-12-13", "DATE_FIN", "2026-12-13")
                    .Select(r => string.Join("|", r.Split('|').Take(4))));
        }

        [Fact]
        public void StoredReportsRunWithTheirParametersAndAnUnknownReportIsAnError()
        {
            // Report 3 holds placeholders between double angle brackets that are filled from
            // parameters of the same name in capitals. Report 4 holds only a table name.
            app.Sql("INSERT IGNORE INTO MSysEtats (IdEtat, Titre, `SQL`) VALUES (3, 'Apports', 'SELECT CodeSite, NoChargement, Masse FROM Chargement"
                + " WHERE DateCh >= #<<DateDu>># AND CodeSite = <<Chai>> ORDER BY NoChargement'), (4, 'Groupements', 'Groupement')");
            Assert.Equal(new[] { "G1|Groupe Nord" }, Stat("EXPORT.MSYSETATS.DATA", "IDETAT", 4));
            // Without its parameters report 3 returns no rows. Its DATEDU parameter defaults to
            // today's date as text.
            Assert.Empty(Stat("EXPORT.MSYSETATS.DATA", "IDETAT", 3));
            Assert.Equal(DateTime.Now.Date.ToString(), ((Microsoft.JScript.JSObject)app[S + "EXPORT.MSYSETATS.DATA.SQLSELECT._ETATPARAMS"])["DATEDU"]);
            // From 10:00 on day 13 at site A, only A6 (800 kg) and A7 (1500 kg) remain, in ticket
            // order.
            Assert.Equal(new[] { "A|6|800", "A|7|1500" }, Stat("EXPORT.MSYSETATS.DATA", "IDETAT", 3, "DATEDU", "2026-12-13 10:00", "CHAI", "A"));

            Assert.Empty(Stat("EXPORT.MSYSETATS.DATA", "IDETAT", 9));
            // A report id with no stored row gives no rows and an error under the OPEN path.
            Assert.Equal(S + "EXPORT.MSYSETATS.DATA.OPEN : Aucun état 9", edvServer.Error);
        }

        // J74
        [Fact]
        public void ParametersAndRightsAreListedByDomainAndUserType()
        {
            app.Sql("INSERT IGNORE INTO parameter (Domain, IdParam, Label, Value, SortIndex, IsSystem) VALUES ('.', '.', 'Racine', NULL, 0, 1),"
                + " ('.', 'USERTYPE', 'Types d''utilisateur', NULL, 1, 0), ('USERTYPE', '1', 'Administrateur', '1', 1, 0), ('USERTYPE', '5', 'Opérateur', '5', 2, 0)");
            app.Sql("INSERT IGNORE INTO rightsdomain VALUES ('Admin', 'Administration'), ('Stats', 'Statistiques')");
            app.Sql("INSERT IGNORE INTO rights VALUES (1, 'Admin', 'rw'), (5, 'Stats', 'r')");
            // RESETALL drops the cached parameters so the rows just inserted are read when the
            // statistics run.
            app[V + "GLOBAL.PARAMS.RESETALL"] = true;

            // ROOT false lists the domains under the root without the root row itself.
            Assert.Equal(new[] { "USERTYPE|Types d'utilisateur" }, Stat("PARAMS.PARAMS.DOMAINS", "ROOT", "false"));
            Assert.Equal(new[] { "1|Administrateur", "5|Opérateur" }, Stat("PARAMS.PARAMS.LIST", "DOMAIN", "USERTYPE").Select(r => string.Join("|", r.Split('|').Skip(1).Take(2))));
            // The tenth cell of the USERTYPE entry reads 2, matching the two entries stored under
            // that domain.
            Assert.Equal(new[] { ".|USERTYPE|2" }, Stat("PARAMS.PARAMS.EDIT", "DOMAIN", ".", "IDPARAM", "USERTYPE").Select(r => { var c = r.Split('|'); return c[0] + "|" + c[1] + "|" + c[9]; }));
            // Rights are shown by domain with one column per user type: Admin is rw for type 1 and
            // Stats is r for type 5.
            Assert.Equal(new[] { "Admin|Administration|rw|", "Stats|Statistiques||r" }, Stat("PARAMS.RIGHTS"));
        }

        // J75
        [Fact]
        public void ChangeHooksLogWhatChangedAndNeedTheirArguments()
        {
            // Each hook writes its name and its arguments, in call order, to Info.
            app.Where(V + "TRIGGERS.CHARGEMENT.ADDED", "CodeSite", "A", "NoChar", 7);
            Assert.Equal(V + "TRIGGERS.CHARGEMENT.ADDED(A, 7)", edvServer.Info);
            app.Where(V + "TRIGGERS.CUVE.DELETED", "CodeSite", "A", "IdCuve", "C3", "DateRef", "2026-12-13");
            Assert.Equal(V + "TRIGGERS.CUVE.DELETED(A, C3, 2026-12-13)", edvServer.Info);
            app.Where(V + "TRIGGERS.ENREG.UPDATED", "Table", "Commune", "Ident", "01");
            Assert.Equal(V + "TRIGGERS.ENREG.UPDATED(Commune, 01)", edvServer.Info);

            // Reading a hook without its arguments throws, and the error names the hook.
            var error = Assert.ThrowsAny<Exception>(() => app[V + "TRIGGERS.COOPERATEUR.DELETED"]);
            Assert.Contains(V + "TRIGGERS.COOPERATEUR.DELETED : Arguments inconnus", error.ToString());
        }
    }
}
