/*
 * Covers the reports, daily export, imports, import assistant, cave exports, labels, INI editor
 * and terminology screens through the shared Application fixture. Data is seeded with app.Sql,
 * screens are driven by setting paths under the V prefix or by calling app.Where with named
 * arguments, and results are read back as HTML, tables, files or mail. The constructor clears the
 * server's Error and Info, so checks on them see only what the current test raises. Files are
 * named after Application.Database in the temp folder, and mail goes to a LocalServer SMTP
 * instance whose port is set on the export screen. The export clock tests switch the clock off in
 * finally blocks so it cannot keep running into later tests.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using EDV;
using EDV.EDVServer;
using Microsoft.JScript;
using Xunit;

namespace Scripts.Tests
{
    /// <summary>Jobs J56-J65: reports, daily export by e-mail, table imports and import assistant, cave exports,
    /// barcode labels, INI editor, terminology.</summary>
    public class Jobs7Tests : IClassFixture<Application>
    {
        /// <summary>
        /// Root of every path used in this class.
        /// </summary>
        const string V = ".{VELDETEC}";
        private readonly Application app;

        public Jobs7Tests(Application app)
        {
            this.app = app;
            // Error and Info are read through edvServer itself rather than through this fixture,
            // so they are cleared before each test; otherwise a message from an earlier test could
            // satisfy or break a check.
            edvServer.Error = edvServer.Info = null;
        }


        /// <summary>
        /// Reads a path and converts its value with JScript's ToString, so script strings and other
        /// values can be compared as .NET strings.
        /// </summary>
        string Text(string name) => Microsoft.JScript.Convert.ToString(app[name], true);

        // J56

        [Fact]
        public void ReportsListTheStoredReportsAndShowOneWithItsParameter()
        {
            app.Sql("INSERT INTO Chargement (CodeSite, NoChargement, DateCh, Masse) VALUES ('R1', 1, '2026-09-15 08:30:00', 4850), ('R1', 2, '2026-09-15 09:10:00', 3200), ('R2', 3, '2026-09-16 10:00:00', 5100)");
            // LongChps holds one field per carriage-return-separated entry, as name, width and
            // column separated by tabs. 563 carries a Parametres value, like the imports listed in
            // J58, and is expected to stay out of the reports list.
            app.Sql("INSERT INTO MSysEtats (IdEtat, Titre, `SQL`, Exportation, Format, LongChps, Parametres) VALUES"
                + " (561, 'Chargements du site', 'SELECT CodeSite, NoChargement, DateCh, Masse FROM Chargement WHERE CodeSite = <<Site>> ORDER BY NoChargement', 1, '', 'CodeSite\t3\tCodeSite\rNoChargement\t4\tNoChargement\rMasse\t6\tMasse', NULL),"
                + " (562, 'Cuves', 'Cuve', 0, '', '', NULL), (563, 'Import', 'Commune', 0, ';', '', 'X1|P0|S0|F')");

            string list = Text(V + ".ADMIN.ETATS.HTML");
            Assert.Contains("IDETAT=561\">Chargements du site</a>", list);
            Assert.Contains("IDETAT=562\">Cuves</a>", list);
            Assert.DoesNotContain("Import", list);

            // Choosing report 561 shows an input for its <<Site>> parameter, named after SQLSELECT
            // plus the parameter's name.
            app[V + ".ADMIN.ETATS.ETAT.IDETAT"] = "561";
            Assert.Contains("name=\".{VELDETEC}.ADMIN.ETATS.ETAT.DATATABLE.SQLSELECT.Site\"", Text(V + ".ADMIN.ETATS.ETAT.HTML"));
            app[V + ".ADMIN.ETATS.ETAT.DATATABLE.SQLSELECT.Site"] = "R1";
            string page = Text(V + ".ADMIN.ETATS.ETAT.HTML");
            // With Site set to R1, two of the three loads match; DateCh is shown as
            // day/month/two-digit year with seconds.
            Assert.Contains("<i>2 ligne(s)</i>", page);
            Assert.Contains("<tr><td>R1</td><td>1</td><td>15/09/26 08:30:00</td><td>4850</td></tr><tr><td>R1</td><td>2</td>", page);
        }

        [Fact]
        public void ReportShowsItsRowsAPageAtATime()
        {
            // seq_1_to_60 comes from MariaDB's sequence engine and yields the numbers 1 to 60.
            app.Sql("INSERT INTO MSysEtats (IdEtat, Titre, `SQL`, Exportation, Format, LongChps, Parametres) VALUES (567, 'Soixante', 'SELECT seq FROM seq_1_to_60', 0, '', '', NULL)");
            app[V + ".ADMIN.ETATS.DATATABLE.OPEN"] = true;
            app[V + ".ADMIN.ETATS.ETAT.IDETAT"] = "567";
            // The first page holds rows 1 to 50 and then a link to the next rows.
            string page = Text(V + ".ADMIN.ETATS.ETAT.HTML");
            Assert.Contains("<i>60 ligne(s)</i>", page);
            Assert.Contains("<tr><td>1</td></tr>", page);
            Assert.Contains("<tr><td>50</td></tr>", page);
            Assert.DoesNotContain("<tr><td>51</td></tr>", page);
            Assert.Contains("afficher les lignes suivantes", page);

            // the link's request: FROM, then the rows
            app[V + ".ADMIN.ETATS.ETAT.HTML.ROWS.FROM"] = "50";
            // FROM counts the rows skipped, so 50 starts the answer at row 51 and runs to 60. The
            // whole page read afterwards still starts at row 1, so FROM only affects HTML.ROWS.
            string next = Text(V + ".ADMIN.ETATS.ETAT.HTML.ROWS");
            Assert.StartsWith("<tr><td>51</td></tr>", next);
            Assert.Contains("<tr><td>60</td></tr>", next);
            Assert.Contains("<tr><td>1</td></tr>", Text(V + ".ADMIN.ETATS.ETAT.HTML"));
        }

        [Fact]
        public void ReportParametersAreTakenFromTheSqlAndAnUnclosedOneIsAnError()
        {
            // Each <<Name>> becomes <?=:Name?>. Site appears twice but counts once in _PARAMS,
            // giving two parameters, and DateDebut starts at today.
            app[V + ".ADMIN.ETATS.ETAT.DATATABLE.SQLSELECT"] = "SELECT * FROM Chargement WHERE CodeSite = <<Site>> AND DateCh >= <<DateDebut>> AND CodeSite <> <<Site>>";
            Assert.Equal("SELECT * FROM Chargement WHERE CodeSite = <?=:Site?> AND DateCh >= <?=:DateDebut?> AND CodeSite <> <?=:Site?>", app[V + ".ADMIN.ETATS.ETAT.DATATABLE.SQLSELECT"]);
            Assert.Equal(DateTime.Today, app[V + ".ADMIN.ETATS.ETAT.DATATABLE.SQLSELECT.DateDebut"]);
            Assert.Equal(2, ((System.Collections.ArrayList)app[V + ".ADMIN.ETATS.ETAT.DATATABLE.SQLSELECT._PARAMS"]).Count);

            // An unclosed << sets this error and leaves the parameter list empty.
            app[V + ".ADMIN.ETATS.ETAT.DATATABLE.SQLSELECT"] = "SELECT * FROM Chargement WHERE CodeSite = <<Site";
            Assert.Equal("Il manque une fermeture de paramètre avec >>", edvServer.Error);
            Assert.Empty((System.Collections.ArrayList)app[V + ".ADMIN.ETATS.ETAT.DATATABLE.SQLSELECT._PARAMS"]);
        }

        [Fact]
        public void ReportExportWritesFixedWidthOrSeparatedFieldsAndOnlyForAnExport()
        {
            // 48500.5 is wider than the 6-character Masse field of report 564.
            app.Sql("INSERT INTO Chargement (CodeSite, NoChargement, DateCh, Masse) VALUES ('X1', 11, '2026-09-15 08:30:00', 48500.5), ('X1', 12, '2026-09-15 09:10:00', 3200)");
            app.Sql("INSERT INTO MSysEtats (IdEtat, Titre, `SQL`, Exportation, Format, LongChps, Parametres) VALUES"
                + " (564, 'Fixe', 'SELECT CodeSite, NoChargement, Masse FROM Chargement WHERE CodeSite = ''X1''', 1, '', 'CodeSite\t3\tCodeSite\rNoChargement\t4\tNoChargement\rMasse\t6\tMasse', NULL),"
                + " (565, 'Tabulé', 'SELECT CodeSite, NoChargement FROM Chargement WHERE CodeSite = ''X1''', 1, ';', 'CodeSite\t3\tCodeSite\rNoChargement\t4\tNoChargement', NULL),"
                + " (566, 'Ecran', 'SELECT 1', 0, '', '', NULL)");
            app[V + ".ADMIN.ETATS.DATATABLE.OPEN"] = true;
            string export = V + ".ADMIN.ETATS.ETAT.FILEEXPORT";

            app[V + ".ADMIN.ETATS.ETAT.IDETAT"] = "564";
            app[V + ".ADMIN.ETATS.ETAT.DATATABLE.SQLSELECT"] = "SELECT CodeSite, NoChargement, Masse FROM Chargement WHERE CodeSite = 'X1'";
            // Fixed width pads or cuts each value to its field. CodeSite width 3 gives "X1 ",
            // NoChargement width 4 gives "11  ", and Masse width 6 cuts 48500.5 to "48500." and
            // pads 3200 to "3200  ". The CRLF line ends are stripped before comparing.
            Assert.Equal("X1 11  48500.X1 12  3200  ", Text(export + ".CONTENTTOWRITE").Replace("\r\n", ""));
            // The file is removed first, so what is read after WAIT.HTML and WRITECONTENT.DONE
            // must come from this export.
            File.Delete((string)app[export]);
            Assert.Contains("Le fichier est en cours de préparation", Text(export + ".WAIT.HTML"));
            Assert.Equal(true, app[export + ".WRITECONTENT.DONE"]);
            Assert.Equal("X1 11  48500.\r\nX1 12  3200  \r\n", File.ReadAllText((string)app[export]));

            app[V + ".ADMIN.ETATS.ETAT.IDETAT"] = "565";
            app[V + ".ADMIN.ETATS.ETAT.DATATABLE.SQLSELECT"] = "SELECT CodeSite, NoChargement FROM Chargement WHERE CodeSite = 'X1'";
            // Report 565 has a non-empty Format, so fields are not padded: each value is followed
            // by a tab and each line ends in CRLF.
            Assert.Equal("X1\t11\t\r\nX1\t12\t\r\n", Text(export + ".CONTENTTOWRITE"));

            app[V + ".ADMIN.ETATS.ETAT.IDETAT"] = "566";
            // Report 566 has Exportation 0, so asking for its content only sets Info.
            Text(export + ".CONTENTTOWRITE");
            Assert.Equal("Cet état n'est pas une exportation", edvServer.Info);
        }

        // J57

        /// <summary>The day whose loads are sent (the file's name and the message give it), as the clock sets it.</summary>
        void SetExportDay(DateTime day)
        {
            // Start and end are the same day, so one day's loads are sent.
            string sql = V + ".EDVSTATS.EXPORT.CHARGEMENT.DEFAULT.SQLSELECT";
            app[sql + ".DATE_DEBUT"] = day;
            app[sql + ".DATE_FIN"] = day;
        }

        [Fact]
        public void DailyExportMailsTheDaysLoadsAsAnAttachment()
        {
            DateTime day = new DateTime(2026, 9, 20);
            app.Sql("INSERT INTO Coopérateur (IdCoopérateur, Nom) VALUES ('E1', 'MULLER'), ('E2', 'SCHMITT')");
            app.Sql("INSERT INTO Métayage (IdMétayage, Récoltant, Propriétaire) VALUES ('EM1', 'E1', 'E1'), ('EM2', 'E2', 'E2')");
            // Load 3 falls on the next day and must be left out, so the file holds a header and
            // two lines.
            app.Sql("INSERT INTO Chargement (CodeSite, NoChargement, DateCh, Masse, Métayage) VALUES ('E', 1, '2026-09-20 08:30:00', 4850, 'EM1'), ('E', 2, '2026-09-20 17:45:00', 3200, 'EM2'), ('E', 3, '2026-09-21 08:00:00', 999, 'EM1')");
            using (LocalServer smtp = LocalServer.Smtp())
            {
                // The export mails through the local SMTP server on the port it chose.
                app[V + ".ADMIN.EXPORT.EMAIL.SMTP.PORT"] = smtp.Port;
                app[V + ".ADMIN.EXPORT.EMAIL.TO"] = "cave@example.org";
                SetExportDay(day);
                // SEND builds the file and mails it; STATUS becomes Ok once the message has gone.
                app[V + ".ADMIN.EXPORT.SEND"] = true;
                Assert.Equal("Ok", app[V + ".ADMIN.EXPORT.SEND.STATUS"]);

                string message = smtp.Messages().Single();
                Assert.Contains("To: cave@example.org", message);
                // The attachment name is a fixed prefix, then the day as yyyyMMdd, then a part
                // that varies.
                Assert.Contains("filename=CAVE1_20260920-", message);
                string file = (string)app[V + ".ADMIN.EXPORT.DATA.FILE"];
                string[] lines = File.ReadAllLines(file);
                Assert.Equal(3, lines.Length);
                // The file has a tab-separated header, then one line per load; DateChargement is
                // day/month/year without leading zeros.
                Assert.StartsWith("CodeSite\tNoChargement\tDateChargement", lines[0]);
                Assert.StartsWith("E\t1\t20/9/2026\t", lines[1]);
                Assert.Contains("\tMULLER\t", lines[1]);
                Assert.StartsWith("E\t2\t20/9/2026\t", lines[2]);
                File.Delete(file);
            }
        }

        [Fact]
        public void DailyExportWithoutLoadsSendsNothingAndTheMessageWarnsOfMissingTickets()
        {
            // With no loads on the chosen day, STATUS says so and no message reaches the server
            // within 1000 ms. DATA.FILE is deleted in case one was written.
            using (LocalServer smtp = LocalServer.Smtp())
            {
                app[V + ".ADMIN.EXPORT.EMAIL.SMTP.PORT"] = smtp.Port;
                app[V + ".ADMIN.EXPORT.EMAIL.TO"] = "cave@example.org";
                SetExportDay(new DateTime(2001, 1, 1));
                app[V + ".ADMIN.EXPORT.SEND"] = true;
                Assert.Equal("Aucun chargement", app[V + ".ADMIN.EXPORT.SEND.STATUS"]);
                Assert.Empty(smtp.Messages(1000));
                File.Delete((string)app[V + ".ADMIN.EXPORT.DATA.FILE"]);
            }

            // Loads 1 and 4 of site T leave 2 and 3 missing. The warning lists T 2 with the note
            // that the next number is missing as well, so a gap is reported once, at its first
            // number.
            app.Sql("INSERT INTO Chargement (CodeSite, NoChargement, DateCh, Masse) VALUES ('T', 1, '2026-09-20 08:30:00', 1), ('T', 4, '2026-09-20 09:30:00', 1)");
            string text = Text(V + ".ADMIN.EXPORT.EMAIL.MESSAGE");
            Assert.Contains("Attention, il manque des tickets", text);
            Assert.Contains("<td>T</td><td>2</td>", text);
            Assert.Contains("Manquant, ainsi que le suivant", text);
        }

        [Fact]
        public void ExportClockSendsOnceADayAfterTenOClockAndANewStartKeepsItsChoicesAndLastDay()
        {
            string clock = V + ".ADMIN.EXPORT.SEND.CLOCK";
            app.Sql("INSERT INTO Coopérateur (IdCoopérateur, Nom) VALUES ('K1', 'KLEIN')");
            app.Sql("INSERT INTO Métayage (IdMétayage, Récoltant, Propriétaire) VALUES ('KM1', 'K1', 'K1')");
            // One load yesterday at 9:00, the day the clock exports.
            app.Sql("INSERT INTO Chargement (CodeSite, NoChargement, DateCh, Masse, Métayage) VALUES ('K', 1, ?, 1000, 'KM1')", DateTime.Today.AddDays(-1).AddHours(9));
            using (LocalServer smtp = LocalServer.Smtp())
                try
                {
                    app[V + ".ADMIN.EXPORT.EMAIL.SMTP.PORT"] = smtp.Port;
                    // The export page's "valider": the check box, the address and its hidden DATA.SAVE.
                    app[V + ".ADMIN.EXPORT.SEND.AUTO"] = "true";
                    app[V + ".ADMIN.EXPORT.EMAIL.TO"] = "cave@example.org";
                    // DATA.SAVE writes the settings to the parameters file, which the new start
                    // below reads back.
                    app[V + ".SYSTEM.EDVAPPLI.DATA.SAVE"] = true;
                    app[V + ".ADMIN.EXPORT.SEND.STATUS"] = "";
                    // LAST set far in the past, then one tick of NOW: after ten o'clock the clock
                    // sends the previous day and records that day in LAST.
                    app[clock + ".LAST"] = "01/01/1900";
                    app[clock + ".NOW"] = 1;
                    // The outcome depends on the hour the test runs at, so each branch checks its
                    // own case.
                    bool sent = DateTime.Now.Hour >= 10;
                    if (sent)
                    {
                        Assert.Equal("Ok", app[V + ".ADMIN.EXPORT.SEND.STATUS"]);
                        Assert.Equal(DateTime.Today.AddDays(-1), ((DateTime)app[clock + ".LAST"]).Date);
                        Assert.Contains("filename=CAVE1_" + DateTime.Today.AddDays(-1).ToString("yyyyMMdd") + "-", Assert.Single(smtp.Messages()));
                    }
                    else
                    {
                        Assert.Equal("", app[V + ".ADMIN.EXPORT.SEND.STATUS"]);
                        Assert.Empty(smtp.Messages(1000));
                    }

                    // A new start: the settings' values, then the parameters file (ONLOAD's DATA.OPEN).
                    app[V + ".ADMIN.EXPORT.SEND.AUTO"] = false;
                    app[V + ".ADMIN.EXPORT.EMAIL.TO"] = null;
                    app[clock + ".LAST"] = "01/01/1900";
                    app[V + ".SYSTEM.EDVAPPLI.DATA.OPEN"] = true;
                    Assert.Equal(true, app[V + ".ADMIN.EXPORT.SEND.AUTO"]);
                    Assert.Equal("cave@example.org", app[V + ".ADMIN.EXPORT.EMAIL.TO"]);
                    // Before ten nothing was sent, so there is no sent day for LAST to restore.
                    if (!sent)
                        return;
                    // LAST comes back from the file as yesterday. Another tick the same day must
                    // not send again, so there is still a single message after a second.
                    Assert.Equal(DateTime.Today.AddDays(-1), ((DateTime)app[clock + ".LAST"]).Date);
                    app[clock + ".NOW"] = 1;
                    System.Threading.Thread.Sleep(1000);
                    Assert.Single(smtp.Messages());
                    File.Delete((string)app[V + ".ADMIN.EXPORT.DATA.FILE"]);
                }
                finally
                {
                    // AUTO off and RUN false stop the clock even when an assertion failed.
                    app[V + ".ADMIN.EXPORT.SEND.AUTO"] = false;
                    app[clock + ".RUN"] = false;
                }
        }

        [Fact]
        public void ExportClockStopsOnceAutoIsSetToFalse()
        {
            string clock = V + ".ADMIN.EXPORT.SEND.CLOCK";
            try
            {
                // With a 200 ms period, setting AUTO to "true" starts the clock. Setting it to
                // "false" must stop it well within the second slept.
                app[clock + ".LAST"] = DateTime.Today.AddDays(-1);
                app[clock + ".PERIOD"] = 200;
                app[V + ".ADMIN.EXPORT.SEND.AUTO"] = "true";
                Assert.Equal(true, app[clock + ".RUN"]);
                app[V + ".ADMIN.EXPORT.SEND.AUTO"] = "false";
                System.Threading.Thread.Sleep(1000);
                Assert.Equal(false, app[clock + ".RUN"]);
            }
            finally
            {
                app[clock + ".RUN"] = false;
                // The period goes back to one hour, 3600000 ms.
                app[clock + ".PERIOD"] = 3600000;
            }
        }

        // J58

        [Fact]
        public void TableImportsListThePreviewAndTheStoredChoices()
        {
            // Parametres packs X, P, S and F fields separated by |. As the check below reads it,
            // X1|P1|S0|Fcommunes.txt is selected, purged, not synchronised, from file
            // communes.txt.
            app.Sql("INSERT INTO MSysEtats (IdEtat, Titre, `SQL`, Exportation, Format, LongChps, Parametres) VALUES"
                + " (581, 'Communes', 'Commune', 0, ';', 'IdCommune\t5\tIdCommune\rNom\t30\tNom', 'X1|P1|S0|Fcommunes.txt'),"
                + " (582, 'Chargements depuis', 'SELECT CodeSite, DateCh FROM Chargement WHERE CodeSite = ''I'' AND DateCh >= <<DateDebut>>', 0, ';', '', 'X0|P0|S1|F')");
            app.Sql("INSERT INTO Chargement (CodeSite, NoChargement, DateCh) VALUES ('I', 1, '2026-09-15 08:30:00'), ('I', 2, '2026-09-17 10:00:00')");

            // The table page lists each stored import with its raw Parametres.
            string table = Text(V + ".ADMIN.IMPORT.TABLE.HTML");
            Assert.Contains("<td>581</td><td>Communes</td><td>Commune</td><td>X1|P1|S0|Fcommunes.txt</td>", table);
            Assert.Contains("<td>582</td>", table);

            app[V + ".ADMIN.IMPORT.ALL.DATATABLE.OPEN"] = true;
            DataRow communes = ((DataTable)app[V + ".ADMIN.IMPORT.ALL.DATATABLE"]).Select("IdEtat = 581")[0];
            // Values that are not strings are turned into booleans, so the flag columns compare to
            // true and false whatever numeric type they hold.
            Assert.Equal(new object[] { true, "communes.txt", true, false },
                new[] { communes["Selected"], communes["FileName"], communes["Purge"], communes["Synchroniser"] }.Select(o => o is string ? o : System.Convert.ToBoolean(o)));

            // Import 582 is a query with <<DateDebut>>. Its page is read once before the parameter
            // is set, and after that the preview shows only the load after the start.
            app[V + ".ADMIN.IMPORT.ONE.IDETAT"] = "582";
            Text(V + ".ADMIN.IMPORT.ONE.HTML");
            app[V + ".ADMIN.IMPORT.ONE.DATATABLE.SQLSELECT.DateDebut"] = "2026-09-16";
            string one = Text(V + ".ADMIN.IMPORT.ONE.HTML");
            Assert.Contains("<i>1 ligne(s)</i>", one);
            Assert.Contains("<tr><td>I</td><td>17/09/26 10:00:00</td></tr>", one);
        }

        [Fact]
        public void TableImportsReadTheChosenFilesAfterThePurgeIsConfirmed()
        {
            string file = Path.Combine(Path.GetTempPath(), Application.Database + ".groupements.txt");
            // The fixed-width lines match LongChps, with IdGrp width 3, a middle field of width 2
            // and Nom width 10. So "G01  Nord      " gives G01 and Nord, and the 2 middle
            // characters are not stored.
            File.WriteAllText(file, "G01  Nord      \r\nG02  Sud\r\n");
            // The imports stored by other tests are removed, so only the two below are listed.
            app.Sql("DELETE FROM MSysEtats WHERE Parametres IS NOT NULL");
            // G09 must disappear with the purge.
            app.Sql("INSERT INTO Groupement (IdGrp, Nom) VALUES ('G09', 'Ancien')");
            app.Sql("INSERT INTO MSysEtats (IdEtat, Titre, `SQL`, Format, LongChps, Parametres) VALUES"
                + " (585, 'Groupements', 'Groupement', '', 'IdGrp\t3\tIdGrp\rChamp Nul\t2\tx\rNom\t10\tNom', 'X1|P1|S1|F" + file + "'),"
                + " (586, 'Cépages', 'Cépage', ';', 'IdCépage\t2\tIdCépage', 'X0|P1|S0|F')");
            string all = V + ".ADMIN.IMPORT.ALL";

            string list = Text(all + ".HTML");
            Assert.Contains("value=\"" + file + "\"", list);
            Assert.Contains(">Groupements</a>", list);
            // CHECK lists the imports whose purge needs confirming: Groupements is selected with
            // X1, and Cépages with X0 is not. Nothing is imported yet.
            app[all + ".IMPORTATION.CONFIRMPURGES.CHECK"] = true;
            string confirm = Text(all + ".IMPORTATION.HTML");
            Assert.Contains("<small>(Groupements)</small>", confirm);
            Assert.DoesNotContain("Cépages", confirm);
            Assert.Empty(app.Sql("SELECT * FROM Groupement WHERE IdGrp = 'G01'").Rows);

            // Confirming runs the import: one old row purged, then two lines read and two rows
            // written.
            app[all + ".IMPORTATION.CONFIRMPURGES"] = true;
            Assert.Contains("L'importation est en cours de préparation", Text(all + ".IMPORTATION.HTML"));
            Assert.Equal("\nImportation terminée\nGroupements : 1 ligne(s) supprimée(s)\nGroupements : 2 ligne(s) importée(s) sur 2\n\n",
                Text(all + ".IMPORTATION.RESULT").Replace("\r\n", "\n"));
            DataTable rows = app.Sql("SELECT IdGrp, Nom FROM Groupement ORDER BY IdGrp");
            Assert.Equal(new object[] { "G01", "Nord", "G02", "Sud" }, rows.Rows.Cast<DataRow>().SelectMany(r => r.ItemArray));
            // The imported table is added to the list of the synchronisation step.
            Assert.Contains(", Groupement", Text(V + ".ADMIN.IMPORT.ASSISTANT.STEPS.SYNCHRO.NEED"));
            // The confirmation resets, so another import needs a new one.
            Assert.Equal(false, app[all + ".IMPORTATION.CONFIRMPURGES"]);
        }

        [Fact]
        public void TableImportChoicesAreSavedOnlyWhenTheyMatchTheList()
        {
            app.Sql("DELETE FROM MSysEtats WHERE Parametres IS NOT NULL");
            // There are two imports, so each posted list must hold two comma-separated entries.
            app.Sql("INSERT INTO MSysEtats (IdEtat, Titre, `SQL`, Parametres) VALUES (583, 'Communes', 'Commune', 'X1|P0|S0|F'), (584, 'LieuDit', 'LieuDit', 'X1|P0|S0|F')");
            app[V + ".ADMIN.IMPORT.ALL.DATATABLE.OPEN"] = true;
            string selected = V + ".ADMIN.IMPORT.ALL.SELECTED";

            // One value for two rows: UPDATEDATATABLE refuses, sets the error and saves nothing.
            app[selected] = "true";
            app[selected + ".UPDATEDATATABLE"] = true;
            Assert.StartsWith("Import.Selected.UpdateTable : Source et destination sont incohérentes.", edvServer.Error);

            // Entries are matched by position: the first entry of each list goes to 583, which is
            // saved as X1|P1|S0|F/tmp/communes.txt.
            app[selected] = "true,true";
            app[selected + ".FILES"] = "/tmp/communes.txt,x";
            app[selected + ".PURGES"] = "true,false";
            app[selected + ".SYNCHROS"] = "false,true";
            app[selected + ".UPDATEDATATABLE"] = true;
            DataTable saved = app.Sql("SELECT Parametres FROM MSysEtats WHERE IdEtat IN (583, 584) ORDER BY IdEtat");
            Assert.Equal("X1|P1|S0|F/tmp/communes.txt", saved.Rows[0][0]);
            Assert.Equal("X0|P0|S1|F", saved.Rows[1][0]);
        }

        // J59

        [Fact]
        public void ImportAssistantShowsTheFirstStepToDoAndGoesOnWhenOneIsDone()
        {
            string steps = V + ".ADMIN.IMPORT.ASSISTANT.STEPS";
            // This year's loads are removed and the step dates reset, so the assistant starts at
            // its first step, the purge.
            app.Sql("DELETE FROM Chargement WHERE DateCh >= ?", new DateTime(DateTime.Now.Year, 1, 1));
            app[steps + ".RESETDATES"] = true;
            string page = Text(V + ".ADMIN.IMPORT.ASSISTANT.HTML");
            Assert.Contains("<legend>Purges définitives du système</legend>", page);
            // Each step's link carries the step's path as edvSender and fromSteps=true.
            Assert.Contains("edvSender=.{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.PURGE&edvArgs.fromSteps=true'", page);

            // STEPDONE for the purge moves the page on to the member import.
            app.Where(steps + ".STEPDONE", "edvSender", steps + ".PURGE", "fromSteps", "true");
            Assert.Contains("<legend>Importation des coopérateurs</legend>", Text(V + ".ADMIN.IMPORT.ASSISTANT.HTML"));
            // An unknown step name returns this error text.
            Assert.Equal("Impossible de trouver l'étape NONE", app.Where(steps + ".STEPDONE", "Variable", "NONE"));

            // Resetting the dates brings the first step back.
            app[steps + ".RESETDATES"] = true;
            Assert.Contains("<legend>Purges définitives du système</legend>", Text(V + ".ADMIN.IMPORT.ASSISTANT.HTML"));
        }

        [Fact]
        public void ImportAssistantPurgeResetsTheVatsMarksTheStepAndNeedsItsArguments()
        {
            app.Sql("DELETE FROM Chargement WHERE DateCh >= ?", new DateTime(DateTime.Now.Year, 1, 1));
            // Two vats of site P, one allocation and one older history row for C1.
            app.Sql("INSERT INTO Cuve (IdCuve, CodeSite, Désignation) VALUES ('C1', 'P', 'Cuve 1'), ('C2', 'P', 'Cuve 2')");
            app.Sql("INSERT INTO CuvesChargnts (CodeSite, NoChargement, IdCuve, Quantite) VALUES ('P', 1, 'C1', 100)");
            app.Sql("INSERT INTO CuvesChgContenu (CodeSite, IdCuve, DateChg, ContenuApres) VALUES ('P', 'C1', '2025-09-01', 100)");
            string steps = V + ".ADMIN.IMPORT.ASSISTANT.STEPS";
            app[steps + ".RESETDATES"] = true;

            // Without arguments the purge returns this error text.
            Assert.Equal("Arguments manquants", app[steps + ".PURGE"]);
            // purgeCuverie clears every allocation. Each vat of P then has a single history row,
            // dated the first day of the current year at 13:00 and marked RESET, and C1's older
            // row is gone.
            app.Where(steps + ".PURGE", "purgeCuverie", "true", "fromSteps", "true");
            Assert.Equal(0L, app.Sql("SELECT COUNT(*) FROM CuvesChargnts").Rows[0][0]);
            DataTable contents = app.Sql("SELECT IdCuve, DateChg, Info FROM CuvesChgContenu WHERE CodeSite = 'P' ORDER BY IdCuve");
            Assert.Equal(2, contents.Rows.Count);
            Assert.Equal(new DateTime(DateTime.Now.Year, 1, 1, 13, 0, 0), contents.Rows[0]["DateChg"]);
            Assert.Equal("RESET", contents.Rows[1]["Info"]);
            // fromSteps marks the step done, so the page moves on.
            Assert.Contains("<legend>Importation des coopérateurs</legend>", Text(V + ".ADMIN.IMPORT.ASSISTANT.HTML"));
        }

        [Fact]
        public void ImportAssistantImportsTheMembersAndTheirSharesKeepingThoseWithLoads()
        {
            string members = Path.Combine(Path.GetTempPath(), Application.Database + ".cooperateurs.txt");
            string shares = Path.Combine(Path.GetTempPath(), Application.Database + ".metayages.txt");
            File.WriteAllText(members, "A10;MULLER;Jean;1 rue;67000;HAGUENAU\nA11;SCHMITT;Anne;2 rue;68000;COLMAR\n");
            // AM10 has 0 as its owner, and the import replaces it with its own member, A10. AM11's
            // owner is A10, with part 1/2 and badge B11.
            File.WriteAllText(shares, "AM10;A10;0;;B10;\nAM11;A11;A10;1/2;B11;\n");
            // A01 has no load and must go with the purge; A02 delivered load AS 1 through AM02 and
            // must stay.
            app.Sql("INSERT INTO Coopérateur (IdCoopérateur, Nom) VALUES ('A01', 'ANCIEN'), ('A02', 'LIVREUR')");
            app.Sql("INSERT INTO Métayage (IdMétayage, Récoltant, Propriétaire) VALUES ('AM01', 'A01', 'A01'), ('AM02', 'A02', 'A02')");
            app.Sql("INSERT INTO Chargement (CodeSite, NoChargement, DateCh, Métayage) VALUES ('AS', 1, '2026-09-01', 'AM02')");
            string step = V + ".ADMIN.IMPORT.ASSISTANT.STEPS.IMPORT.COOPERATEUR";

            Assert.Equal("Arguments manquants", app[step]);
            app.Where(step, "fileCooperateur", members, "fileMetayage", shares, "purge", "on");
            Assert.Equal("", app[V + ".ADMIN.IMPORT.DATA.ERROR"]);
            Assert.Empty(app.Sql("SELECT * FROM Coopérateur WHERE IdCoopérateur = 'A01'").Rows);
            Assert.Single(app.Sql("SELECT * FROM Coopérateur WHERE IdCoopérateur = 'A02'").Rows);
            Assert.Equal("SCHMITT", app.Sql("SELECT Nom FROM Coopérateur WHERE IdCoopérateur = 'A11'").Rows[0][0]);
            // After the import a member with id 000000 and name "-" exists.
            Assert.Equal("-", app.Sql("SELECT Nom FROM Coopérateur WHERE IdCoopérateur = '000000'").Rows[0][0]);
            DataTable share = app.Sql("SELECT Propriétaire, Part, CodeBadge FROM Métayage WHERE IdMétayage IN ('AM10', 'AM11') ORDER BY IdMétayage");
            Assert.Equal(new object[] { "A10", "", "B10", "A10", "1/2", "B11" }, share.Rows.Cast<DataRow>().SelectMany(r => r.ItemArray));
            // The members file is deleted once it has been imported without error.
            Assert.False(File.Exists(members));
        }

        // J60

        [Fact]
        public void ImportOfATableWithoutFormatIsRefused()
        {
            // A table with no stored import format gets this error.
            app[V + ".ADMIN.IMPORT.DATA.TABLENAME"] = "Inconnue";
            app[V + ".ADMIN.IMPORT.DATA.IMPORT"] = true;
            Assert.Equal("Importation non paramétrée", app[V + ".ADMIN.IMPORT.DATA.ERROR"]);
        }

        [Fact]
        public void ImportEngineUpdatesTheRowsItKnowsAndInsertsTheOthers()
        {
            // D1 exists and must be updated, while D2 is new and must be inserted.
            app.Sql("INSERT INTO LieuDit (IdLieuDit, Désignation, IdCommune) VALUES ('D1', 'Ancien nom', '67000')");
            string file = Path.Combine(Path.GetTempPath(), Application.Database + ".lieuxdits.txt");
            // The last line has no separators and is skipped without raising an error.
            File.WriteAllText(file, "D1;Schlossberg;67000\nD2;Rosacker;68000\nligne sans format\n");
            app[V + ".ADMIN.IMPORT.DATA.TABLENAME"] = "LieuDit";
            app[V + ".ADMIN.IMPORT.DATA.FILE"] = file;
            app[V + ".ADMIN.IMPORT.DATA.IMPORT"] = true;
            Assert.Equal("", app[V + ".ADMIN.IMPORT.DATA.ERROR"]);
            DataTable rows = app.Sql("SELECT IdLieuDit, Désignation, IdCommune FROM LieuDit WHERE IdLieuDit IN ('D1', 'D2') ORDER BY IdLieuDit");
            Assert.Equal(new object[] { "D1", "Schlossberg", "67000", "D2", "Rosacker", "68000" }, rows.Rows.Cast<DataRow>().SelectMany(r => r.ItemArray));
            // The file is removed after the import, and LieuDit joins the synchronisation list.
            Assert.False(File.Exists(file));
            Assert.Contains(", LieuDit", Text(V + ".ADMIN.IMPORT.ASSISTANT.STEPS.SYNCHRO.NEED"));
        }

        [Fact]
        public void ImportEngineInsertsDirectlyIntoAnEmptyTableAndReportsTheRowsItCannotWrite()
        {
            app.Sql("DELETE FROM QuotasGrp");
            string file = Path.Combine(Path.GetTempPath(), Application.Database + ".quotasgrp.txt");
            // Rows Q1 to Q31 with quota i*100, then Q1 again with 5. The table starts empty, so
            // rows are written directly and the repeated key fails.
            File.WriteAllLines(file, Enumerable.Range(1, 31).Select(i => "Q" + i + ";G1;RI;AOC;" + (i * 100)).Concat(new[] { "Q1;G1;RI;AOC;5" }));
            app[V + ".ADMIN.IMPORT.DATA.TABLENAME"] = "QuotasGrp";
            app[V + ".ADMIN.IMPORT.DATA.FILE"] = file;
            app[V + ".ADMIN.IMPORT.DATA.IMPORT"] = true;
            // The failing line is reported by its key, the other 31 rows stay with Q31 at 3100,
            // and the file is kept.
            Assert.Contains("Erreur ligne IdQuotas = Q1", Text(V + ".ADMIN.IMPORT.DATA.ERROR"));
            Assert.Equal(31L, app.Sql("SELECT COUNT(*) FROM QuotasGrp").Rows[0][0]);
            Assert.Equal(3100.0, app.Sql("SELECT Quotas FROM QuotasGrp WHERE IdQuotas = 'Q31'").Rows[0][0]);
            Assert.True(File.Exists(file));
        }

        // J61

        [Fact]
        public void CaveExportSelectsTheLoadsBetweenTheDatesAndTimesGiven()
        {
            app.Sql("INSERT INTO Métayage (IdMétayage, Récoltant, Propriétaire, CodeBadge) VALUES ('LM1', 'L1', 'L1', 'B77')");
            // Loads at 7:00 and 14:05 on one day and at 9:00 on the next.
            app.Sql("INSERT INTO Chargement (CodeSite, NoChargement, DateCh, Masse, Degré, Métayage) VALUES ('L', 7, '2026-09-10 07:00:00', 4850, 11.2, 'LM1'), ('L', 8, '2026-09-10 14:05:00', 3200, 10, 'LM1'), ('L', 9, '2026-09-11 09:00:00', 5100, 12, 'LM1')");
            string lu = V + ".EDVSTATS.CAVES.LU.EXPORT.CHARGEMENTS";
            // A start with a time and an end with only a date: the end becomes the last second of
            // that day, so only load 8 falls in between.
            app[lu + ".SQLSELECT.DATE_DEBUT"] = "2026-09-10 08:00";
            app[lu + ".SQLSELECT.DATE_FIN"] = "2026-09-10";
            Assert.Contains("WHERE DateCh BETWEEN '2026-09-10 08:00:00' AND '2026-09-10 23:59:59'", Text(lu + ".SQLSELECT"));
            app[lu + ".OPEN"] = true;
            DataTable rows = (DataTable)app[lu];
            Assert.Single(rows.Rows);
            // The date is ddMMyy, the number is zero-padded to 4, the badge is right-aligned to 12
            // characters, the degree has two decimals, and the hour is HHmm.
            Assert.Equal(new object[] { "100926", "L", "0008", "         B77", "3200", "10.00", "1405" },
                new[] { "DateChgnt", "CodeSite0", "NumChgnt", "Exploitation", "Pesée", "Degrés", "HE" }.Select(c => rows.Rows[0][c]));
        }

        [Fact]
        public void CaveExportsDefaultToTodayAndSplitTheEndTimeOfEachCave()
        {
            // With no dates set, each cave export covers all of today.
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            foreach (string cave in new[] { ".EDVSTATS.CAVES.WELNORO", ".EDVSTATS.CAVES.DEMO", ".ADMIN.IMPORT.CAVES.DUB" })
                Assert.Contains("DateCh BETWEEN '" + today + " 00:00:00' AND '" + today + " 23:59:59'", Text(V + cave + ".EXPORT.CHARGEMENTS.SQLSELECT"));
            // An end with a time keeps that time, and a start without one begins at midnight.
            foreach (string cave in new[] { ".EDVSTATS.CAVES.OBTAVEL", ".ADMIN.IMPORT.CAVES.DUB", ".EDVSTATS.CAVES.WELNORO" })
            {
                app[V + cave + ".EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT"] = "2026-09-10";
                app[V + cave + ".EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN"] = "2026-09-11 14:30";
                Assert.Contains("DateCh BETWEEN '2026-09-10 00:00:00' AND '2026-09-11 14:30:00'", Text(V + cave + ".EXPORT.CHARGEMENTS.SQLSELECT"));
            }
        }

        // J62

        [Fact]
        public void LabelFormatShowsStoredValuesOverTheDefaultsAndSavesSorted()
        {
            string format = V + ".ADMIN.CODEBARRES.FORMAT";
            // The stored formats are a tab-separated table of format, section, parameter and
            // value, with CRLF line ends.
            app[format + ".SQLSELECT"] = "Format\tRubrique\tParametre\tValeur\r\nA4\tpage\trows\t10\r\nA4\tcave\tvisible\ttrue\r\nA5\tligne1\tfontSize\t12\r\n";
            app[format + ".OPEN"] = true;
            app[format + ".SELECTED"] = "A4";
            string form = Text(format + ".HTML");
            // A4's stored rows override the defaults. Ligne1's fontSize has no A4 row, so its
            // default of 20 shows, not A5's 12.
            Assert.Contains("name=\"edvargs.format.page.rows\" size=\"2\" value=\"10\"", form);
            Assert.Contains("name=\"edvargs.format.ligne1.fontSize\" size=\"2\" value=\"20\"", form);
            Assert.Contains("name=\"edvargs.format.cave.visible\" type=\"checkbox\" checked=\"checked\"", form);

            // SAVE merges the posted values into A4: ligne1 fontSize becomes 30 and code double is
            // added.
            app.Where(format + ".SAVE", "selected", "A4", "format", Application.Arguments("ligne1", Application.Arguments("fontSize", "30"), "code", Application.Arguments("double", "true")));
            Assert.Null(edvServer.Error);
            // Rows are written back sorted by format, section and parameter, with A5 kept
            // unchanged.
            Assert.Equal("Format\tRubrique\tParametre\tValeur\r\nA4\tcave\tvisible\ttrue\r\nA4\tcode\tdouble\ttrue\r\nA4\tligne1\tfontSize\t30\r\n"
                + "A4\tpage\trows\t10\r\nA5\tligne1\tfontSize\t12\r\n", app[format + ".SQLSELECT"]);
            Assert.Contains("name=\"edvargs.format.code.double\" type=\"checkbox\" checked=\"checked\"", Text(format + ".HTML"));
        }

        // J63

        [Fact]
        public void LabelsAreChosenFromASourceKeptToPrintAndPrintedToPdf()
        {
            app.Sql("INSERT INTO Qualité (IdQualité, Désignation) VALUES ('Q1', 'Bonne'), ('Q2', 'Moyenne')");
            // The source list offers tables by their HTML-encoded names, with Sélection selected
            // at first.
            string page = Text(V + ".ADMIN.CODEBARRES.HTML");
            Assert.Contains("<option value=\"Qualit&#233;\">", page);
            Assert.Contains("<option value=\"Pupitre\">Commandes</option>", page);
            Assert.Contains("<option value=\"S&#233;lection\" selected=\"selected\">", page);
            app[V + ".ADMIN.CODEBARRES.SOURCE.SQLSELECT.TABLENAME"] = "Qualité";
            string source = Text(V + ".ADMIN.CODEBARRES.SOURCE.HTML");
            // Each row's code is K/ followed by the id.
            Assert.Contains("<td>K/Q1\r\n\t<td>Bonne", source);
            Assert.Contains("<td>K/Q2\r\n\t<td>Moyenne", source);

            // Tab-separated labels under a header line; saving them for printing answers Ok with a
            // CRLF.
            string data = "Code\tLigne1\tLigne2\tLigne3\r\nK/Q1\tBonne\t\t\r\nK/Q2\tMoyenne\tQualité\t2026\r\n";
            Assert.Equal("Ok\r\n", app.Where(V + ".ADMIN.CODEBARRES.TOPRINT.SAVE", "data", data));
            Assert.Contains("<td>K/Q2\r\n\t\t<td>Moyenne", Text(V + ".ADMIN.CODEBARRES.TOPRINT.HTML"));

            // nbEx is 2, and start is row 1, col 2; the answer is the PDF's path under the web
            // root, trimmed.
            string pdf = ((string)app.Where(V + ".ADMIN.CODEBARRES.PRINT.EXECUTE", "data", data, "nbEx", "2", "start", Application.Arguments("row", "1", "col", "2"))).Trim();
            Assert.Equal("temp/{VELDETEC}.ADMIN.CODEBARRES.PRINT.EXECUTE." + Environment.MachineName + ".pdf", pdf);
            string file = Path.Combine((string)app[".{SYS}.WEB.ROOTPATH"], pdf);
            Assert.StartsWith("%PDF", File.ReadAllText(file));
            // Splitting the file on "(*K/Q2*)" counts the occurrences of that text in the PDF,
            // which must be 4.
            Assert.Equal(4, File.ReadAllText(file).Split(new[] { "(*K/Q2*)" }, StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public void LabelPrintingRefusesMissingOrBadData()
        {
            // Data with two Code columns is refused.
            Assert.Equal("Erreur dans les données", app.Where(V + ".ADMIN.CODEBARRES.TOPRINT.SAVE", "data", "Code\tCode\r\nK/Q1\tK/Q1\r\n"));
            // With no data, printing returns the arguments error.
            Assert.Equal("arguments manquants", app[V + ".ADMIN.CODEBARRES.PRINT.EXECUTE"]);
        }

        // J64

        [Fact]
        public void IniEditorShowsTheSectionsAndKeysAndWritesTheChangedValues()
        {
            string ini = Path.Combine(Path.GetTempPath(), Application.Database + ".ini");
            File.WriteAllLines(ini, new[] { "; Balance de la réception", "[Balance]", "; port série", "Port=COM4", "Vitesse=9600", "[Quai1]", "Imprimante=PDF" });
            string data = V + ".ADMIN.PARAMETRAGE.INIFILE.DATA";
            app[data + ".SOURCE.DBNAME"] = ini;
            // JSO.LAST is cleared before OPEN reads the file.
            app[data + ".JSO.LAST"] = null;
            app[data + ".OPEN"] = true;

            string page = Text(V + ".ADMIN.PARAMETRAGE.INIFILE.HTML");
            // The comment line above a section header becomes the section's description.
            Assert.Contains("<li domain=\"Balance\" section=\"Balance\" class=\"\"><span class=\"edvExpander\"><span class=\"edvicon imgEDVType\"></span>Balance</span><pre>Balance de la réception</pre></li>", page);
            Assert.Contains("section=\"Quai1\"", page);
            // Asking for one domain lists only that section's keys, each with the comment written
            // above it.
            string keys = (string)app.Where(V + ".ADMIN.PARAMETRAGE.INIFILE.HTML.SECTIONS", "domain", "Balance");
            Assert.Contains("<tr key=\"Port\">", keys);
            Assert.Contains("<td class=\"col-Value\">COM4</td>\r\n\t<td></td>\r\n\t<td>port s&#233;rie</td>", keys);
            Assert.DoesNotContain("Imprimante", keys);

            DataTable table = (DataTable)app[data];
            // Changing the DataTable and setting VALIDATE writes only the changed value back,
            // keeping the comments and the order. VALIDATE then reads false and no row stays
            // modified.
            table.Select("Section = 'Balance' AND Key = 'Vitesse'")[0]["Value"] = "19200";
            app[data + ".VALIDATE"] = true;
            Assert.Equal(false, app[data + ".VALIDATE"]);
            Assert.Equal(new[] { "; Balance de la réception", "[Balance]", "; port série", "Port=COM4", "Vitesse=19200", "[Quai1]", "Imprimante=PDF" }, File.ReadAllLines(ini));
            Assert.Empty(table.Select("", "", DataViewRowState.ModifiedCurrent));

            // SUBMIT takes nested arguments: section, rows, key, then Value. Copies is not yet in
            // the file and is appended to its section.
            app.Where(data + ".SUBMIT", "sections", Application.Arguments("Quai1", Application.Arguments("rows", Application.Arguments("Imprimante", Application.Arguments("Value", "Zebra"), "Copies", Application.Arguments("Value", "2")))));
            Assert.Equal(new[] { "[Quai1]", "Imprimante=Zebra", "Copies=2" }, File.ReadAllLines(ini).Skip(5));
            Assert.Equal("Zebra", ((DataTable)app[data]).Select("Section = 'Quai1' AND Key = 'Imprimante'")[0]["Value"]);
        }

        [Fact]
        public void IniEditorShowsASectionWithTheValuesSubmittedAfterItWasShown()
        {
            string ini = Path.Combine(Path.GetTempPath(), Application.Database + ".quai.ini");
            File.WriteAllLines(ini, new[] { "[Quai1]", "Imprimante=PDF", "Copies=1" });
            string data = V + ".ADMIN.PARAMETRAGE.INIFILE.DATA";
            app[data + ".SOURCE.DBNAME"] = ini;
            app[data + ".JSO.LAST"] = null;
            app[data + ".OPEN"] = true;
            string sections = V + ".ADMIN.PARAMETRAGE.INIFILE.HTML.SECTIONS";
            // The section is shown once and the file reopened before the submit. The second read
            // must show the submitted 3.
            Assert.Contains("Copies</span></td>\r\n\t<td class=\"col-Value\">1</td>", (string)app.Where(sections, "domain", "Quai1"));
            app[data + ".OPEN"] = true;

            app.Where(data + ".SUBMIT", "sections", Application.Arguments("Quai1", Application.Arguments("rows", Application.Arguments("Copies", Application.Arguments("Value", "3")))));
            Assert.Contains("Copies</span></td>\r\n\t<td class=\"col-Value\">3</td>", (string)app.Where(sections, "domain", "Quai1"));
        }

        [Fact]
        public void SystemParametersPageShowsTheVisualParametersByCategory()
        {
            // DataTableFromString reads a tab-separated header whose columns may carry a :Type.
            app[V + ".SYSTEM.EDVAPPLI.DATA"] = edvTools.DataTableFromString("IdParam\tValue\tVisual:Boolean\tTitle\tUserLevel\tCategory\tSortIndex:Integer\tUnit\r\n"
                + ":DBBACKUP.PATH\t/sauvegardes/\ttrue\tDossier des sauvegardes\t3\tSauvegarde\t10\t\r\n"
                + "..Global.DataSource.DBPassword\tx\ttrue\tMot de passe\t3\tBase\t5\t\r\n"
                + ":WATCHDOG.PERIOD\t600000\tfalse\tPériode\t3\tSystème\t20\tms\r\n");
            string page = Text(V + ".ADMIN.PARAMETRAGE.SYSTEM.HTML");
            Assert.Contains("<legend>Paramétrage de CAVE1.C1.P1 - version 3.1.0.0</legend>", page);
            Assert.Contains("<tr class=\"category\"><td colspan=\"2\">Base</tr>", page);
            Assert.Contains("name=\".{VELDETEC}.GLOBAL.DATASOURCE.DBPASSWORD\"", page);
            // The page also lists a number that is not among these rows.
            Assert.Contains("<span class=\"edvicon imgEDVTypeNum\">Nbre de serveurs</span><td>1", page);
            Assert.Contains("<tr class=\"category\"><td colspan=\"2\">Sauvegarde</tr><tr><td><span class=\"edvicon imgEDVTypeString\">Dossier des sauvegardes</span>", page);
            // Categories follow SortIndex, Base (5) before Sauvegarde (10), and the row with
            // Visual false is left out.
            Assert.True(page.IndexOf("DBPASSWORD") < page.IndexOf("DBBACKUP.PATH"));
            Assert.DoesNotContain("WATCHDOG.PERIOD", page);
        }

        // J65

        [Fact]
        public void TerminologyListsTheLabelsAndInsertsUpdatesAndDeletesThem()
        {
            // Each row holds a variable, its title and three article forms.
            app.Sql("INSERT INTO terminologie VALUES ('Sélection', 'Appellation', 'l''', 'de l''', 'de l'''), ('Cépage', 'Variété', 'la', 'de la', 'de la')");
            string t = V + ".ADMIN.PARAMETRAGE.TERMINOLOGIE";
            string list = Text(t + ".HTML");
            Assert.Contains("<legend>Terminologie</legend>", list);
            Assert.Contains("<var class=\"edvicon imgEDVTypeSelection\">S&#233;lection</var><label>Appellation</label>", list);
            Assert.Contains("<label>Vari&#233;t&#233;</label>", list);

            app[t + ".DATATABLE.NEWROW"] = true;
            // NEWROW shows an editable id input.
            Assert.Contains("<input  id='txtId'", Text(t + ".HTMLROW"));
            app[t + ".DATATABLE.ROW.ID"] = "Qualité";
            app[t + ".DATATABLE.ROW.TITRE"] = "Qualité";
            app[t + ".DATATABLE.ROW.LE"] = "la";
            app[t + ".DATATABLE.ROW.DE"] = "de la";
            app[t + ".DATATABLE.ROW.DU"] = "de la";
            // INSERTANDSAVE writes the new row at once.
            app[t + ".DATATABLE.INSERTANDSAVE"] = true;
            Assert.Equal("Qualité", app.Sql("SELECT Titre FROM terminologie WHERE Variable = 'Qualité'").Rows[0][0]);

            // SEARCH loads Sélection, UPDATEANDSAVE writes the changed title, and the row's HTML
            // encodes the apostrophe.
            app[t + ".DATATABLE.ROW.ID"] = "Sélection";
            app[t + ".DATATABLE.SEARCH"] = true;
            Assert.Equal("de l'", app[t + ".DATATABLE.ROW.DE"]);
            app[t + ".DATATABLE.ROW.TITRE"] = "Appellation d'origine";
            app[t + ".DATATABLE.UPDATEANDSAVE"] = true;
            Assert.Equal("Appellation d'origine", app.Sql("SELECT Titre FROM terminologie WHERE Variable = 'Sélection'").Rows[0][0]);
            Assert.Contains("value=\"Appellation d&#39;origine\"", Text(t + ".HTMLROW"));

            string ini = Path.Combine(Path.GetTempPath(), Application.Database + ".terminologie.ini");
            // The input type of each term is kept in the INI file under [Quais], with the key made
            // of Type and the variable. Sélection has no key and reads LISTE, while Cépage's
            // SAISIE shows as a string.
            File.WriteAllText(ini, "[Quais]\r\nTypeCépage=SAISIE\r\n");
            app[V + ".EDVSTATS.PARAMS.INI.ALL.SOURCE.DBNAME"] = ini;
            app[V + ".ADMIN.PARAMETRAGE.INIFILE.DATA.SOURCE.DBNAME"] = ini;
            app[V + ".EDVSTATS.PARAMS.INI.ALL.OPEN"] = true;
            app[t + ".DATATABLE.OPEN"] = true;
            app[t + ".DATATABLE.ROW.ID"] = "Sélection";
            app[t + ".DATATABLE.SEARCH"] = true;
            Assert.Equal("LISTE", app[t + ".DATATABLE.ROW.INPUT"]);
            Assert.Contains("<var class=\"edvicon imgEDVTypeString\">C&#233;page</var>", Text(t + ".HTML"));
            // Saving SAISIE appends TypeSélection to the section.
            app[t + ".DATATABLE.ROW.INPUT"] = "SAISIE";
            app[t + ".DATATABLE.UPDATEANDSAVE"] = true;
            Assert.Equal(new[] { "[Quais]", "TypeCépage=SAISIE", "TypeSélection=SAISIE" }, File.ReadAllLines(ini));

            app[t + ".DATATABLE.ROW.ID"] = "Cépage";
            // DELETE removes the current row, Cépage.
            app[t + ".DATATABLE.DELETE"] = true;
            Assert.Empty(app.Sql("SELECT * FROM terminologie WHERE Variable = 'Cépage'").Rows);
        }
    }
}
