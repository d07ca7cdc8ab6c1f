/*
 * Drives the data-entry screens through the shared Application fixture. Each test seeds tables
 * with app.Sql, sets paths built from the S prefix through the indexer or app.Where, then checks
 * the returned HTML or reads rows back with app.Sql. xUnit gives every test in a class the same
 * fixture instance, so rows one test writes can be seen by the others; each test therefore uses
 * its own site codes, groups and ids. Loads and Search build the load rows and open the loads
 * list; Loaded turns the opened list into site and number pairs. The second class has its own
 * fixture, so its session has never shown a load.
 */
using System;
using System.Data;
using System.IO;
using EDV.EDVServer;
using Xunit;

namespace Scripts.Tests
{
    /// <summary>Jobs J45-J55: the data-entry screens of qualities, harvest modes, tares, extra load information, vats
    /// and sites; loads (edit, vat allocation, search, ticket), daily quotas by group and the operators' page.</summary>
    public class Jobs6Tests : IClassFixture<Application>
    {
        /// <summary>
        /// Prefix of every screen path in this class; a test appends a screen and member to it, as
        /// in S + "TARE.DATATABLE.ROW.ID".
        /// </summary>
        const string S = ".{VELDETEC}.ADMIN.SAISIE.";
        /// <summary>
        /// One instance is shared by every test in the class through xUnit's class fixture, so its
        /// session and data carry from one test to the next in whatever order xUnit runs them.
        /// </summary>
        private readonly Application app;

        public Jobs6Tests(Application app)
        {
            this.app = app;
        }

        /// <summary>
        /// Posts a screen's form the way the page does: the SUBMIT entry gets the table name and
        /// the action, "Insert" or "Update" here. The row values must already be set on that
        /// screen's DATATABLE.ROW members.
        /// </summary>
        void Submit(string table, string submit) => app.Where(S + "SUBMIT", "tableName", table, "submit", submit);

        [Fact]
        public void J45QualityNewRowTakesTheNextIdAndIsInsertedAndListed()
        {
            // With ids 01 and 02 present, NEWROW must propose 03: the next id keeps the two-digit,
            // zero-padded text form of the existing ones.
            app.Sql("INSERT INTO Qualité VALUES ('01', 'AOC', 1), ('02', 'Vin de table', 0)");
            app[S + "QUALITE.DATATABLE.NEWROW"] = true;
            Assert.Equal("03", app[S + "QUALITE.DATATABLE.ROW.ID"]);
            app[S + "QUALITE.DATATABLE.ROW.DESIGNATION"] = "Crémant";
            // The flag is set as the text the form posts; the row read back must hold a real
            // false.
            app[S + "QUALITE.DATATABLE.ROW.GESTIONQUOTAS"] = "false";
            Submit("QUALITE", "Insert");
            DataRow row = app.Sql("SELECT Désignation, GestionQuotas FROM Qualité WHERE IdQualité = '03'").Rows[0];
            Assert.Equal("Crémant", row[0]);
            Assert.Equal(false, row[1]);
            // After the insert the list shows the new row as the selected one.
            Assert.Contains("<li name=\"03\" class=\"selected\"", (string)app[S + "QUALITE.HTML"]);
        }

        [Fact]
        public void J46HarvestModePickedInTheListIsUpdated()
        {
            app.Sql("INSERT INTO Ramassage VALUES ('01', 'Manuel'), ('02', 'Machine')");
            // The list renders each row as "id - designation".
            Assert.Contains("02 - Machine</li>", (string)app[S + "RAMASSAGE.HTML"]);
            // Setting the id and then SEARCH loads row 02 into DATATABLE.ROW, so the following
            // Update changes 02 and not whatever row was current.
            app[S + "RAMASSAGE.DATATABLE.ROW.ID"] = "02";
            app[S + "RAMASSAGE.DATATABLE.SEARCH"] = true;
            app[S + "RAMASSAGE.DATATABLE.ROW.DESIGNATION"] = "Benne d'apport";
            Submit("RAMASSAGE", "Update");
            Assert.Equal("Benne d'apport", app.Sql("SELECT Désignation FROM Ramassage WHERE IdRamassage = '02'").Rows[0][0]);
            // HTMLOPTIONS is rebuilt from the table after the update, and the apostrophe comes out
            // HTML-encoded as &#39;.
            Assert.Equal("<option value=\"01\">01 - Manuel</option><option value=\"02\">02 - Benne d&#39;apport</option>", app[S + "RAMASSAGE.HTMLOPTIONS"]);
        }

        [Fact]
        public void J47TareWithADecimalCommaIsInsertedUnderTheNextNumber()
        {
            app.Sql("INSERT INTO Tare VALUES (1, 12.5), (2, 20)");
            app[S + "TARE.DATATABLE.NEWROW"] = true;
            // Tare ids are integers: with 1 and 2 present the next is 3, with no padding, unlike
            // the two-digit text ids of qualities.
            Assert.Equal("3", app[S + "TARE.DATATABLE.ROW.ID"]);
            // The value goes through the DESIGNATION member and is typed with a decimal comma;
            // 15,5 must be stored as 15.5.
            app[S + "TARE.DATATABLE.ROW.DESIGNATION"] = "15,5";
            Submit("TARE", "Insert");
            Assert.Equal(15.5, app.Sql("SELECT Valeur FROM Tare WHERE IdTare = 3").Rows[0][0]);
        }

        [Fact]
        public void J48ExtraInformationIsDeletedThenTheNextOneUpdated()
        {
            // INFOCHARGNT is one screen over two tables, InfoChargnt1 and InfoChargnt2. INDEX
            // picks the table, and the screen starts on the first.
            app.Sql("INSERT INTO InfoChargnt1 VALUES ('01', 'Bio'), ('02', 'HVE')");
            app.Sql("INSERT INTO InfoChargnt2 VALUES ('01', 'Trié')");
            Assert.Contains("01 - Bio</li>", (string)app[S + "INFOCHARGNT.HTML"]);
            app[S + "INFOCHARGNT.DATATABLE.ROW.ID"] = "01";
            // DELETE removes the current row, 01, and the screen then moves to the remaining row,
            // so the next Update changes 02.
            app.Where(S + "DELETE", "tableName", "INFOCHARGNT");
            Assert.Equal("02", app[S + "INFOCHARGNT.DATATABLE.ROW.ID"]);
            app[S + "INFOCHARGNT.DATATABLE.ROW.DESIGNATION"] = "Haute valeur environnementale";
            Submit("INFOCHARGNT", "Update");
            // GROUP_CONCAT of "id designation" shows that only 02 is left, now carrying its new
            // text.
            Assert.Equal("02 Haute valeur environnementale", app.Sql("SELECT GROUP_CONCAT(CONCAT_WS(' ', IdInfoChargnt1, Désignation)) FROM InfoChargnt1").Rows[0][0]);
            // Switching INDEX to 2 reopens the screen on InfoChargnt2; a STATUS of 0 is expected
            // after the switch.
            app[S + "INFOCHARGNT.INDEX"] = 2;
            Assert.Equal(0, app[S + "INFOCHARGNT.DATATABLE.STATUS"]);
            // The options now come from the second table, with é encoded as &#233;.
            Assert.Equal("<option value=\"01\">01 - Tri&#233;</option>", app[S + "INFOCHARGNT.HTMLOPTIONS"]);
            // A new row in the second table takes 02 after the existing 01, as the concatenated
            // result below shows.
            app[S + "INFOCHARGNT.DATATABLE.NEWROW"] = true;
            app[S + "INFOCHARGNT.DATATABLE.ROW.DESIGNATION"] = "Égrappé";
            Submit("INFOCHARGNT", "Insert");
            Assert.Equal("01 Trié,02 Égrappé", app.Sql("SELECT GROUP_CONCAT(CONCAT_WS(' ', IdInfoChargnt2, Désignation)) FROM InfoChargnt2").Rows[0][0]);
        }

        [Fact]
        public void J49VatOfTheChosenSiteIsUpdatedAndABlankSiteListsEverySite()
        {
            app.Sql("INSERT INTO Site (CodeSite, Nom) VALUES ('V1', 'Site V1'), ('V2', 'Site V2')");
            // Vat ids repeat across sites: C1 exists in V1 and in V2, so a vat is known by site
            // and id together.
            app.Sql("INSERT INTO Cuve (IdCuve, CodeSite, Désignation, Capacité, Contenu, TypeCuve) VALUES ('C1', 'V1', 'Cuve 1', 100, 0, 'Inox'),"
                + " ('C2', 'V1', 'Cuve 2', 200, 50, 'Bois'), ('C1', 'V2', 'Cuve B1', 150, 0, 'Inox')");
            // The CodeSite passed to Where limits the list to V1, so V2's vat B1 is absent.
            string page = (string)app.Where(S + "CUVE.HTML", "CodeSite", "V1");
            Assert.Contains(">C2 - Cuve 2</li>", page);
            Assert.DoesNotContain("Cuve B1", page);
            // Picking C2 with SEARCH, then updating, must change only V1's C2, which is the row
            // checked below.
            app[S + "CUVE.DATATABLE.ROW.ID"] = "C2";
            app[S + "CUVE.DATATABLE.SEARCH"] = true;
            app[S + "CUVE.DATATABLE.ROW.CAPACITE"] = "250";
            Submit("CUVE", "Update");
            Assert.Equal(250.0, app.Sql("SELECT Capacité FROM Cuve WHERE CodeSite = 'V1' AND IdCuve = 'C2'").Rows[0][0]);

            // A site filter of a single space counts as no filter: the reopened table must list
            // the vats of every site, exactly three. Other tests in this class must therefore
            // remove any vats they add.
            app[S + "CUVE.DATATABLE.SQLSELECT.CODESITE"] = " ";
            app[S + "CUVE.DATATABLE.OPEN"] = true;
            Assert.Equal(3, app[S + "CUVE.DATATABLE.ROWSCOUNT"]);
        }

        [Fact]
        public void J50SiteIsInsertedWithAHashedPasswordThatAnUpdateWithoutOneKeeps()
        {
            // Sites are created with an id typed in, not a proposed one.
            app[S + "SITE.DATATABLE.NEWROW"] = true;
            app[S + "SITE.DATATABLE.ROW.ID"] = "S1";
            app[S + "SITE.DATATABLE.ROW.DESIGNATION"] = "Site de l'Étang";
            app[S + "SITE.DATATABLE.ROW.IDCHAI"] = "C1";
            // The plain password is posted, and the row must hold what the database's PASSWORD()
            // returns for the same text. The expected hash is therefore computed by the same
            // server rather than in C#.
            app[S + "SITE.DATATABLE.ROW.PASSWORD"] = "secret";
            Submit("SITE", "Insert");
            string hash = (string)app.Sql("SELECT PASSWORD('secret')").Rows[0][0];
            // The name is matched with its apostrophe doubled, as SQL literals need.
            Assert.Equal(hash, app.Sql("SELECT Password FROM Site WHERE CodeSite = 'S1' AND Nom = 'Site de l''Étang'").Rows[0][0]);

            // An Update with an empty PASSWORD changes IdChai but must leave the stored hash as it
            // was, as the checks on both columns show.
            app[S + "SITE.DATATABLE.ROW.IDCHAI"] = "C2";
            app[S + "SITE.DATATABLE.ROW.PASSWORD"] = "";
            Submit("SITE", "Update");
            DataRow row = app.Sql("SELECT IdChai, Password FROM Site WHERE CodeSite = 'S1'").Rows[0];
            Assert.Equal("C2", row[0]);
            Assert.Equal(hash, row[1]);
        }

        /// <summary>
        /// Seeds loads 1 and 2 on the given site, one for each member share. INSERT IGNORE lets
        /// several tests add the same members and shares without duplicate-key errors. The loads
        /// themselves are plain inserts, so each call needs a site code not yet used in this class.
        /// </summary>
        void Loads(string site)
        {
            app.Sql("INSERT IGNORE INTO Coopérateur (IdCoopérateur, Nom) VALUES ('K001', 'MARTIN'), ('K002', 'DURAND')");
            app.Sql("INSERT IGNORE INTO Métayage (IdMétayage, Récoltant, Propriétaire) VALUES ('KM1', 'K001', 'K001'), ('KM2', 'K002', 'K001')");
            // Both placeholders take the site. Load 2 is the later one, on the next day, with tare
            // 2 and vat K2; load 1 has tare 3 and vat K1.
            app.Sql("INSERT INTO Chargement (CodeSite, NoChargement, DateCh, DateSortie, Masse, Degré, Métayage, Sélection, Cuve, IdTare) VALUES"
                + " (?, 1, '2026-09-10 08:30:00', '2026-09-10 08:40:00', 1200, 11.5, 'KM1', 'CR', 'K1', 3),"
                + " (?, 2, '2026-09-11 09:00:00', '2026-09-11 09:10:00', 800, 10.8, 'KM2', 'AL', 'K2', 2)", site, site);
        }

        /// <summary>The loads list's search as a session starts it, on one site.</summary>
        void Search(string site)
        {
            // Blank text fields and DateTime.MinValue dates set no filter, so only the site
            // narrows the list; setting OPEN then runs the search.
            string search = S + "CHARGEMENT.LIST.SQLSELECT.";
            app[search + "NOCHARGEMENT"] = "";
            app[search + "COOPERATEUR"] = "";
            app[search + "IDSELECTION"] = "";
            // One chained assignment sets both date limits to MinValue.
            app[search + "DATECHDEBUT"] = app[search + "DATECHFIN"] = DateTime.MinValue;
            app[search + "CODESITE"] = site;
            app[S + "CHARGEMENT.LIST.OPEN"] = true;
        }

        [Fact]
        public void J51LoadsPageShowsTheLatestLoadWhoseEditIsSaved()
        {
            Loads("L");
            Search("L");
            // The list shows every load of the site, while the edit form opens on the latest one,
            // number 2.
            string page = (string)app[S + "CHARGEMENT.HTML"];
            // A list entry shows site.number, then DateCh as day/month and hour:minute, then the
            // member's name.
            Assert.Contains("<span>L.<b>1</b></span><span>10/09 08:30</span><span>MARTIN</span>", page);
            Assert.Equal(2, app[S + "CHARGEMENT.DATATABLE.ROW.NOCHARGEMENT"]);
            Assert.Contains("<b>&nbsp;L.2&nbsp;</b>", page);
            // The share line gives the share id, then the harvester's name and the owner's name.
            Assert.Contains("KM2 - DURAND&nbsp;/&nbsp;MARTIN</span>", page);
            // The mass is shown with one decimal, so 800 becomes 800.0.
            Assert.Contains("name=\"DataTable.Row.Masse\" value=\"800.0\"", page);
            // Decimal comma again: 850,5 must be stored as 850.5.
            app[S + "CHARGEMENT.DATATABLE.ROW.MASSE"] = "850,5";
            Submit("CHARGEMENT", "Update");
            Assert.Equal(850.5, app.Sql("SELECT Masse FROM Chargement WHERE CodeSite = 'L' AND NoChargement = 2").Rows[0][0]);
        }

        [Fact]
        public void J51LoadsPageShowsALoadWithoutDegreeExitTimeOrTareRowEmptyThere()
        {
            Loads("R");
            // Tare 99 has no Tare row, yet the select must still show it selected, with an empty
            // designation. The null degree and exit time must render as empty inputs.
            app.Sql("UPDATE Chargement SET Degré = NULL, DateSortie = NULL, IdTare = 99 WHERE CodeSite = 'R' AND NoChargement = 2");
            Search("R");
            string page = (string)app[S + "CHARGEMENT.HTML"];
            Assert.Contains("<b>&nbsp;R.2&nbsp;</b>", page);
            Assert.Contains("name=\"DataTable.Row.DateSortie\" value=\"\"", page);
            Assert.Contains("name=\"DataTable.Row.Degre\" value=\"\"", page);
            Assert.Contains("<option value=\"99\" selected>99 - </option>", page);
        }

        [Fact]
        public void J51LoadWithoutDegreeIsEditedToADecimalCommaAndItsEmptiedExitTimeIsStoredAsNull()
        {
            Loads("D");
            app.Sql("UPDATE Chargement SET Degré = NULL WHERE CodeSite = 'D' AND NoChargement = 2");
            Search("D");
            Assert.Contains("<b>&nbsp;D.2&nbsp;</b>", (string)app[S + "CHARGEMENT.HTML"]);
            // The degree field takes a decimal comma, and an emptied DateSortie must reach the
            // database as NULL, as the checks below show.
            app[S + "CHARGEMENT.DATATABLE.ROW.DEGRE"] = "12,5";
            app[S + "CHARGEMENT.DATATABLE.ROW.DATESORTIE"] = "";
            Submit("CHARGEMENT", "Update");
            DataRow row = app.Sql("SELECT Degré, DateSortie FROM Chargement WHERE CodeSite = 'D' AND NoChargement = 2").Rows[0];
            Assert.Equal(12.5, row[0]);
            Assert.Equal(DBNull.Value, row[1]);
        }

        [Fact]
        public void J51VatAllocationOfALoadIsRewrittenWithTheVatContents()
        {
            Loads("W");
            // An existing allocation to K9 shows that the rewrite replaces the whole set instead
            // of adding to it.
            app.Sql("INSERT INTO CuvesChargnts VALUES ('W', 1, 'K9', 1200, 3, 0, 0)");
            // Without NoChargement and CC the call returns this error text.
            Assert.Equal("missing arguments", app.Where(S + "CHARGEMENT.SUBMITCC", "CodeSite", "W"));
            // CC is a script array built with edvjs.Eval, in the shape the page posts; an empty
            // string means the call succeeded.
            Assert.Equal("", app.Where(S + "CHARGEMENT.SUBMITCC", "CodeSite", "W", "NoChargement", 1,
                "CC", edvjs.Eval("[{IdCuve: 'K1', Quantite: 700, Tare: 2}, {IdCuve: 'K2', Quantite: 500, Tare: 1}]")));
            // SortIndex follows the order of the CC array, 0 then 1; K9 no longer appears.
            Assert.Equal("K1 700 2 0,K2 500 1 1", app.Sql("SELECT GROUP_CONCAT(CONCAT_WS(' ', IdCuve, Quantite, Tare, SortIndex) ORDER BY IdCuve)"
                + " FROM CuvesChargnts WHERE CodeSite = 'W' AND NoChargement = 1").Rows[0][0]);
            // Each vat's history row at the load's time holds the content after the load and the
            // load's degree, 11.5. K9's row is left with no degree, which CONCAT_WS leaves out,
            // and a content that is 0 or null.
            Assert.Equal("K1 700 11.5,K2 500 11.5,K9 0", app.Sql("SELECT GROUP_CONCAT(CONCAT_WS(' ', IdCuve, IFNULL(ContenuApres, 0), DegrésApres) ORDER BY IdCuve)"
                + " FROM CuvesChgContenu WHERE CodeSite = 'W' AND DateChg = '2026-09-10 08:30:00'").Rows[0][0]);

            // edited again, with no later emptying that day: the vat's history row is rewritten and its content set
            app.Sql("INSERT INTO Cuve (IdCuve, CodeSite, Désignation, Capacité, Contenu) VALUES ('K1', 'W', 'Cuve 1', 2000, 0)");
            // The result and the vat's content are read before the vats are deleted, so the DELETE
            // runs even if an assertion below fails.
            object submitted = app.Where(S + "CHARGEMENT.SUBMITCC", "CodeSite", "W", "NoChargement", 1,
                "CC", edvjs.Eval("[{IdCuve: 'K1', Quantite: 900, Tare: 2}, {IdCuve: 'K2', Quantite: 300, Tare: 1}]"));
            DataTable vat = app.Sql("SELECT Contenu FROM Cuve WHERE CodeSite = 'W' AND IdCuve = 'K1'");
            app.Sql("DELETE FROM Cuve WHERE CodeSite = 'W'");   // J49 counts the vats of every site
            Assert.Equal("", submitted);
            Assert.Equal("K1 900 11.5,K2 300 11.5,K9 0", app.Sql("SELECT GROUP_CONCAT(CONCAT_WS(' ', IdCuve, IFNULL(ContenuApres, 0), DegrésApres) ORDER BY IdCuve)"
                + " FROM CuvesChgContenu WHERE CodeSite = 'W' AND DateChg = '2026-09-10 08:30:00'").Rows[0][0]);
            // K1's current content becomes the new 900.
            Assert.Equal(900.0, vat.Rows[0][0]);
        }

        [Fact]
        public void J52LoadsSearchBySiteAndNumberListsThatLoad()
        {
            // Two sites with the same load numbers, so a search has to tell them apart by site.
            Loads("M");
            Loads("N");
            Search("M");
            // The number filter takes site.number: even with the site field still M from Search,
            // "n.2" finds load 2 of site N, and the lowercase n matches N.
            app[S + "CHARGEMENT.LIST.SQLSELECT.NOCHARGEMENT"] = "n.2";
            app[S + "CHARGEMENT.LIST.OPEN"] = true;
            string page = (string)app[S + "CHARGEMENT.HTML"];
            Assert.Contains("load(this, 'N', 2)", page);
            Assert.Equal(1, app[S + "CHARGEMENT.LIST.ROWSCOUNT"]);
            // The form shows the typed text back as it was posted.
            Assert.Contains("name=\"NoChargement\" value=\"n.2\"", page);
        }

        [Fact]
        public void J52LoadsSearchByMemberAppellationAndDates()
        {
            // P1 and Q both get loads 1 and 2.
            Loads("P1");
            Loads("Q");
            string list = S + "CHARGEMENT.LIST";
            Search("Q");
            // An unknown member finds nothing, and the list says so.
            app[list + ".SQLSELECT.COOPERATEUR"] = "K999";
            app[list + ".OPEN"] = true;
            Assert.Contains("<li><i>aucun résultat</i>", (string)app[S + "CHARGEMENT.HTML"]);

            // K002 holds share KM2, which only load 2 uses.
            app[list + ".SQLSELECT.COOPERATEUR"] = "K002";
            app[list + ".OPEN"] = true;
            Assert.Equal("Q 2", Loaded());
            app[list + ".SQLSELECT.COOPERATEUR"] = "";
            // With the site cleared, appellation CR is searched on a single day. The start is
            // given as a DateTime and the end as ISO text, and both are accepted.
            app[list + ".SQLSELECT.CODESITE"] = "";
            app[list + ".SQLSELECT.IDSELECTION"] = "CR";
            app[list + ".SQLSELECT.DATECHDEBUT"] = new DateTime(2026, 9, 10);
            app[list + ".SQLSELECT.DATECHFIN"] = "2026-09-10";
            app[list + ".OPEN"] = true;
            Assert.DoesNotContain("P1 1", Loaded());
            Assert.Contains("Q 1", Loaded());
            // Load 2 has appellation AL and falls on the next day, so it is left out.
            Assert.DoesNotContain("Q 2", Loaded());
            // The form shows the start date day first.
            Assert.Contains("name=\"DateChDebut\" value=\"10/09/2026\"", (string)app[list + ".SQLSELECT.HTML"]);

            // the form posts its dates as it shows them, day first; an emptied date searches no date
            app[list + ".SQLSELECT.DATECHDEBUT"] = "11/09/2026";
            // Day-first text must be read as day then month. Read month first, the start would
            // fall outside the loads and load 2 would not be found.
            app[list + ".SQLSELECT.DATECHFIN"] = "31/12/2026";
            app[list + ".SQLSELECT.IDSELECTION"] = "";
            app[list + ".SQLSELECT.CODESITE"] = "Q";
            app[list + ".OPEN"] = true;
            Assert.Equal("Q 2", Loaded());
            // Clearing the end date leaves only the start limit, so load 2 is still alone;
            // clearing the start too lists both loads of Q.
            app[list + ".SQLSELECT.DATECHFIN"] = "";
            app[list + ".OPEN"] = true;
            Assert.Equal("Q 2", Loaded());
            app[list + ".SQLSELECT.DATECHDEBUT"] = "";
            app[list + ".OPEN"] = true;
            Assert.Equal("Q 1,Q 2", Loaded());
        }

        /// <summary>
        /// Returns the opened loads list as "site number" pairs, sorted by site then number and
        /// joined by commas, for example "Q 1,Q 2"; an empty list gives an empty string.
        /// </summary>
        string Loaded()
        {
            var rows = ((DataTable)app[S + "CHARGEMENT.LIST"]).Select("", "CodeSite, NoChargement");
            return string.Join(",", Array.ConvertAll(rows, r => r["CodeSite"] + " " + r["NoChargement"]));
        }

        [Fact]
        public void J53TicketIsPrintedByTheConsoleProgram()
        {
            // A temp folder named after the database keeps runs against different databases from
            // sharing the script and its output.
            string folder = Path.Combine(Path.GetTempPath(), Application.Database + "_console");
            Directory.CreateDirectory(folder);
            string printed = Path.Combine(folder, "printed.txt"), console = Path.Combine(folder, "console.bat");
            // The old output is removed first, so its absence after the first call shows that
            // nothing was started.
            File.Delete(printed);
            // The console script writes the arguments it receives to printed.txt, so the test can
            // read the command line the server built.
            File.WriteAllText(console, "@echo off\r\n/bin/echo %* > " + printed + "\r\n");
            app[".{VELDETEC}.CONSOLE.FILE"] = console;
            // Without CodeSite and NoChar the print returns this error and starts nothing.
            Assert.Equal("Arguments manquants", app[S + "CHARGEMENT.PRINT"]);
            Assert.False(File.Exists(printed));
            app.Where(S + "CHARGEMENT.PRINT", "CodeSite", "A", "NoChar", 12);
            // The program runs on its own; waiting while CONSOLE.FILE.OPEN is set, for up to 10000
            // ms, lets it finish before the file is read.
            edvServer.WaitWhile(".{VELDETEC}.CONSOLE.FILE.OPEN", 10000, null, null);
            // Arguments are name:=value pairs: the command, the two keys, then a session id whose
            // value changes, hence StartsWith.
            Assert.StartsWith("exec:=Char.Print CodeSite:=A NoChar:=12 edv:=1 edvsessionid:=", File.ReadAllText(printed));
        }

        [Fact]
        public void J54GroupQuotaOfADayIsInsertedUpdatedWithItsMembersAndDeleted()
        {
            // The start is tomorrow, in yyyy-MM-dd form. With IdReferent, Cepage and Selection it
            // identifies the quota in both submits and in the delete.
            string submit = S + "QUOTASDATEGRP.DATATABLE.SUBMIT", day = DateTime.Today.AddDays(1).ToString("yyyy-MM-dd");
            // Read with no arguments, the submit returns this error text.
            Assert.Equal("Arguments manquants", app[submit]);
            app.Where(submit, "IdReferent", "G1", "DateDebut", day, "Cepage", "PN", "Selection", "CR", "Quotas", 5000,
                "Membres", edvjs.Eval("{K001: true, K002: true}"));
            // A second submit with the same key updates the quota instead of adding one, and
            // replaces the member set: K001 goes and K002 stays.
            app.Where(submit, "IdReferent", "G1", "DateDebut", day, "Cepage", "PN", "Selection", "CR", "Quotas", 4500,
                "Membres", edvjs.Eval("{K002: true}"));
            Assert.Equal(4500.0, app.Sql("SELECT Quotas FROM QuotasDateGrp WHERE IdReferent = 'G1'").Rows[0][0]);
            Assert.Equal("K002", app.Sql("SELECT GROUP_CONCAT(IdExploitant) FROM QuotasDateGrpMembre WHERE IdReferent = 'G1'").Rows[0][0]);
            // Filtering from today finds tomorrow's quota.
            app[S + "QUOTASDATEGRP.DATATABLE.SQLSELECT.DATEDEBUT"] = DateTime.Today;
            app[S + "QUOTASDATEGRP.DATATABLE.OPEN"] = true;
            Assert.Equal(1, app[S + "QUOTASDATEGRP.DATATABLE.ROWSCOUNT"]);

            // doDelete with the key removes the quota and its members together, so the two counts
            // must add up to 0.
            app.Where(submit, "IdReferent", "G1", "DateDebut", day, "Cepage", "PN", "Selection", "CR", "doDelete", true);
            Assert.Equal(0L, app.Sql("SELECT (SELECT COUNT(*) FROM QuotasDateGrp WHERE IdReferent = 'G1') + (SELECT COUNT(*) FROM QuotasDateGrpMembre WHERE IdReferent = 'G1')").Rows[0][0]);
        }

        [Fact]
        public void J54AfternoonRowsTakeTheAfternoonStartAndAnOldStartDateIsToday()
        {
            // Two quotas on one day, at midnight and at 14:00; only the 14:00 one has a member.
            app.Sql("INSERT INTO QuotasDateGrp VALUES ('G2', '2026-12-14 00:00:00', 'PN', 'CR', 5000), ('G2', '2026-12-14 14:00:00', 'PN', 'CR', 3000)");
            app.Sql("INSERT INTO QuotasDateGrpMembre VALUES ('G2', '2026-12-14 14:00:00', 'PN', 'CR', 'K001')");
            // Setting the afternoon start to 13:30 moves the 14:00 start, in both the quota and
            // its member, while the midnight row keeps 00:00.
            app[S + "QUOTASDATEGRP.APRESMIDI.HEURES"] = "13";
            app[S + "QUOTASDATEGRP.APRESMIDI.MINUTES"] = "30";
            app[S + "QUOTASDATEGRP.APRESMIDI.UPDATE"] = true;
            Assert.Equal("00:00,13:30", app.Sql("SELECT GROUP_CONCAT(DATE_FORMAT(DateDebut, '%H:%i') ORDER BY DateDebut) FROM QuotasDateGrp WHERE IdReferent = 'G2'").Rows[0][0]);
            Assert.Equal("13:30", app.Sql("SELECT DATE_FORMAT(DateDebut, '%H:%i') FROM QuotasDateGrpMembre WHERE IdReferent = 'G2'").Rows[0][0]);

            // A start date 91 days back is replaced by today when it is set.
            app[S + "QUOTASDATEGRP.DATATABLE.SQLSELECT.DATEDEBUT"] = DateTime.Today.AddDays(-91);
            Assert.Equal(DateTime.Today, app[S + "QUOTASDATEGRP.DATATABLE.SQLSELECT.DATEDEBUT"]);
        }

        [Fact]
        public void J55OperatorsAreTheUsersTheSignedInUserMaySee()
        {
            app.Sql("INSERT INTO Site (CodeSite, Nom) VALUES ('C1', 'Chai')");
            // User 14 has 0 where users 12 and 13 have 1 and 2. Signed in as 12, the page must
            // list 12 and 13 but not 14.
            app.Sql("INSERT INTO rights VALUES (0, '.', 'rw'), (1, '.', 'rw'), (2, '.', 'r')");
            app.Sql("INSERT INTO user VALUES (12, 1, PASSWORD('secret'), 1), (13, 2, PASSWORD('x'), 1), (14, 0, PASSWORD('y'), 1)");
            app.Sql("INSERT INTO contact (IdContact, Name, ShortName, Enabled) VALUES (12, 'Dupont', 'JDU', 1), (13, 'Martin', 'PMA', 1), (14, 'Admin', 'ADM', 1)");
            // Before anyone signs in, the page has no table cells.
            Assert.DoesNotContain("<td>", (string)app[S + "OPERATEURS.HTML"]);
            // LOGIN.CHECK with the user key and the plain password returns Ok and signs the
            // session in.
            Assert.Equal("Ok", app.Where(".{VELDETEC}.SYSTEM.EDVAPPLI.USER.LOGIN.CHECK", "UserKey", "12", "Password", "secret"));
            string page = (string)app[S + "OPERATEURS.HTML"];
            Assert.Contains("<td>12</td><td>1</td><td>Dupont</td>", page);
            Assert.Contains("<td>13</td><td>2</td><td>Martin</td>", page);
            Assert.DoesNotContain("Admin", page);
        }
    }

    /// <summary>J52 in a session that has shown no load yet: the form of the current load has no row to show.</summary>
    public class Jobs6NewSessionTests : IClassFixture<Application>
    {
        private readonly Application app;

        public Jobs6NewSessionTests(Application app)
        {
            this.app = app;
        }

        [Fact]
        public void J52SearchWithoutAMatchSaysSo()
        {
            // This class has its own fixture, so no load has been shown in its session. A search
            // for a load that does not exist must still render the "no result" line, though the
            // current load's form has no row.
            app[".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.NOCHARGEMENT"] = "a.99";
            app[".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.OPEN"] = true;
            Assert.Contains("<li><i>aucun résultat</i>", (string)app[".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.HTML"]);
        }
    }
}
