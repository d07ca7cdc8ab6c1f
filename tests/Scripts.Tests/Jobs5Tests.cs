/*
 * Tests for the admin web site, driven through a single Application fixture that xUnit shares
 * across every test of this class. The tests read and write paths under the V root and the S
 * prefix of its data-entry screens, and check either the returned HTML or the table rows. State
 * set in one test can carry into the next. For that reason each test first resets its tables
 * through Data, and screens are usually opened (by reading their HTML or setting OPEN) before a
 * row is edited. Rows flattens query results into pipe-joined text so that a whole table can be
 * compared at once.
 */
using System.Data;
using System.Globalization;
using System.Linq;
using EDV.EDVServer;
using Xunit;

namespace Scripts.Tests
{
    /// <summary>Jobs J35-J44: the admin web site (its shell, the save/delete dispatcher) and its data-entry screens.</summary>
    public class Jobs5Tests : IClassFixture<Application>
    {
        /// <summary>
        /// V is the application root. S is the prefix of the data-entry screens beneath it, which
        /// is why every screen path in these tests is S plus the screen name.
        /// </summary>
        const string V = ".{VELDETEC}.", S = ".{VELDETEC}.ADMIN.SAISIE.";
        private readonly Application app;

        /// <summary>
        /// xUnit builds one Application for the whole class and passes that same instance to each
        /// test's constructor.
        /// </summary>
        public Jobs5Tests(Application app)
        {
            this.app = app;
        }

        /// <summary>The table's rows, one "col|col|…" text a row, in key order.</summary>
        string[] Rows(string sql) => app.Sql(sql).Rows.Cast<DataRow>()
            .Select(r => string.Join("|", r.ItemArray.Select(c => System.Convert.ToString(c, CultureInfo.InvariantCulture)))).ToArray();

        /// <summary>Empties the tables, then puts the rows in (INSERT … VALUES text of each).</summary>
        void Data(string tables, params string[] inserts)
        {
            // Tables are split on single spaces, so a name given here cannot contain one. Every
            // listed table is emptied, even one that gets no insert, so rows left by earlier tests
            // cannot leak into this one.
            foreach (string table in tables.Split(' '))
                app.Sql("DELETE FROM " + table);
            foreach (string insert in inserts)
                app.Sql("INSERT INTO " + insert);
        }

        /// <summary>The user marie (password secret) of the chai of this poste, logged in through the login form.</summary>
        void LogIn()
        {
            // Resets the four tables the login reads. It then creates contact 1 with password
            // secret and an Admin rights row holding level 3, plus site C1, whose name appears
            // later in the page header.
            Data("user contact rights site", "user VALUES (1, 1, PASSWORD('secret'), 1)",
                "contact (IdContact, ContactType, Name, ShortName, Enabled) VALUES (1, '', 'Marie', 'marie', 1)",
                "rights VALUES (1, 'Admin', '3')", "site VALUES ('C1', 'Chai principal', 'C1', NULL)");
            // CHECK is queried as a Where with the login form's arguments and must answer Ok. Only
            // after that do the menu, the inner page and the user level have a logged-in user.
            Assert.Equal("Ok", app.Where(V + "SYSTEM.EDVAPPLI.USER.LOGIN.CHECK", "UserKey", "marie", "Password", "secret"));
        }

        [Fact]
        public void J35AdminSiteAsksForTheLoginThenShowsTheMenuAndTheHomePage()
        {
            // The menu's logout link; with no user id the logout saves no parameters (the shared parameters file).
            app[V + "SYSTEM.EDVAPPLI.USER.ID"] = "";
            // Clearing the logged flag logs out. The login paths then report false and the page
            // shows the login dialog instead of the menu.
            app[V + "ADMIN.LOGIN.LOGGED"] = false;
            Assert.Equal(false, app[V + "SYSTEM.EDVAPPLI.USER.LOGIN"]);
            Assert.Contains("<div id=\"dlgUserLogin\"", (string)app[V + "ADMIN.VISUAL.HTML"]);

            LogIn();
            // Accueil selects the home page as the inner page. Reading MAIN.HTML afterwards
            // returns the menu and the header for that page.
            app[V + "ADMIN.INNER.@"] = "Accueil";
            string page = (string)app[V + "ADMIN.VISUAL.HTML.MAIN.HTML"];
            Assert.Contains(".{Veldetec}.Admin.Saisie.CSS", page);
            Assert.Contains("<h3><a href=\"#\">Saisie</a></h3>", page);
            Assert.Contains("onclick=\"LoadPageInner('.{HTML}.edvStat&edvSender=.{Veldetec}.edvStats.DB.User.Edit&edvArgs.SQLSelect.IdContact=1&edvArgs.provider=Document')\">Marie</a>", page);
            Assert.Contains("href=\"?.{VELDETEC}.ADMIN.Login.Logged=false\">Déconnexion</a>", page);
            Assert.Contains("CAVE1.C1.P1 - Cave de démonstration - Chai principal - Bascule 1", page);
            // Her admin level, 3, shows the installer's links, until she logs out.
            Assert.Contains("onclick=\"edvSet('.{Veldetec}.System.Package.Download=1');\">Télécharger une mise à jour</a>", page);
            // Logging out again resets the admin level from 3 to 0. This also leaves the shared
            // fixture logged out for the tests that follow.
            app[V + "SYSTEM.EDVAPPLI.USER.ID"] = "";
            app[V + "ADMIN.LOGIN.LOGGED"] = false;
            Assert.Equal(0, app[V + "ADMIN.USERLEVEL"]);
        }

        [Fact]
        public void J35WebClientsMenuNamesTheUserWhoLoggedInThere()
        {
            LogIn();
            // The fixture client's user id and name are cleared. The name shown in the web menu
            // can then only come from the login made in the separate session below.
            app[V + "SYSTEM.EDVAPPLI.USER.ID"] = app[V + "SYSTEM.EDVAPPLI.USER.NAME"] = "";
            // OPENSESSION creates a second client, W35, under the application path. The login
            // check and the menu HTML below are both evaluated against that client.
            Client web = edvServer.OpenSession("W35", V + "SYSTEM.EDVAPPLI");
            // The finally block sets the server's current client back to the fixture's, so later
            // tests run on app.Client even if an assertion here fails.
            try
            {
                Assert.Equal("Ok", edvServer.edvar(V + "SYSTEM.EDVAPPLI.USER.LOGIN.CHECK", web, null)
                    .Where(Application.Arguments("UserKey", "marie", "Password", "secret"), web));
                Assert.Contains("IdContact=1&edvArgs.provider=Document')\">Marie</a>",
                    (string)edvServer.edvar(V + "ADMIN.VISUAL.HTML.MAIN.HTML", web, null).Value);
            }
            finally { edvServer.Client = app.Client; }
        }

        [Fact]
        public void J35InnerPageIsTheScreenNamedFromTheAdminRootOrTheHomePageWithANoteWhenItDoesNotExist()
        {
            LogIn();
            // A short name is resolved from the admin root and stored back in full upper case. For
            // example, Saisie.Commune becomes S plus COMMUNE.
            app[V + "ADMIN.INNER.@"] = "Saisie.Commune";
            Assert.Equal(S + "COMMUNE", app[V + "ADMIN.INNER.@"]);
            string page = (string)app[V + "ADMIN.VISUAL.HTML"];
            Assert.Contains("<a href=\"?.{VELDETEC}.ADMIN.INNER.@=.{VELDETEC}.ADMIN.SAISIE.COMMUNE\" class=\"edvicon edvimgOk\">Communes</a>", page);
            Assert.Contains("<legend>Communes</legend>", page);

            // A name that resolves to no screen falls back to the home page. That page carries a
            // note quoting the path it failed to find.
            app[V + "ADMIN.INNER.@"] = "Saisie.Nulle";
            page = (string)app[V + "ADMIN.VISUAL.HTML"];
            Assert.Contains("Bienvenue sur le site d'administration", page);
            Assert.Contains("<i>page .{VELDETEC}.ADMIN.Saisie.Nulle introuvable</i>", page);
        }

        [Fact]
        public void J36FormPostsInsertUpdateAndDeleteTheRowOfTheNamedScreen()
        {
            Data("Commune", "Commune VALUES ('01', 'BLAYE')");
            // The HTML is read only for its effect of opening the Commune screen; the value itself
            // is thrown away. NEWROW and the row fields are set after it.
            app[S + "COMMUNE.HTML"].ToString();
            app[S + "COMMUNE.DATATABLE.NEWROW"] = true;
            app[S + "COMMUNE.DATATABLE.ROW.NOM"] = "l'isle";
            // SUBMIT dispatches on the table name and the submit verb. Insert saves the new row
            // with the next id, 02, and stores the name in capitals with its apostrophe kept.
            app.Where(S + "SUBMIT", "tableName", "COMMUNE", "submit", "Insert");
            Assert.Equal(new[] { "01|BLAYE", "02|L'ISLE" }, Rows("SELECT * FROM Commune ORDER BY IdCommune"));

            app[S + "COMMUNE.DATATABLE.ROW.NOM"] = "l'isle de cars";
            // Update rewrites the current row, 02, in place. Row 01 is left untouched.
            app.Where(S + "SUBMIT", "tableName", "COMMUNE", "submit", "Update");
            Assert.Equal(new[] { "01|BLAYE", "02|L'ISLE DE CARS" }, Rows("SELECT * FROM Commune ORDER BY IdCommune"));

            // DELETE needs only the table name. It removes the current row, which is still 02.
            app.Where(S + "DELETE", "tableName", "COMMUNE");
            Assert.Equal(new[] { "01|BLAYE" }, Rows("SELECT * FROM Commune"));
        }

        [Fact]
        public void J36PostWithoutArgumentsOrWithAnUnknownSubmitChangesNothing()
        {
            Data("Commune", "Commune VALUES ('01', 'BLAYE')");
            app[S + "COMMUNE.HTML"].ToString();
            // With no arguments at all, both SUBMIT and DELETE return this message instead of
            // saving anything.
            Assert.Equal("Arguments manquants", app[S + "SUBMIT"]);
            Assert.Equal("Arguments manquants", app[S + "DELETE"]);
            app[S + "COMMUNE.DATATABLE.ROW.NOM"] = "Cars";
            // An unknown verb (Save) and a post with no table name are both ignored. The pending
            // name Cars never reaches the table, which still holds only BLAYE.
            app.Where(S + "SUBMIT", "tableName", "COMMUNE", "submit", "Save");
            app.Where(S + "SUBMIT", "submit", "Update");
            Assert.Equal(new[] { "01|BLAYE" }, Rows("SELECT * FROM Commune"));
        }

        [Fact]
        public void J37CommuneScreenListsTheCommunesAndOpensANewRowForm()
        {
            Data("Commune", "Commune VALUES ('01', 'BLAYE')", "Commune VALUES ('02', 'CARS')");
            // Setting the row id makes row 01 current. The list then marks its item as selected,
            // and the form posts Update because the row already exists.
            app[S + "COMMUNE.DATATABLE.ROW.ID"] = "01";
            string list = (string)app[S + "COMMUNE.HTML"];
            Assert.Contains("<li name=\"01\" class=\"selected\" onclick=\"edv.Veldetec.saisie.liste.onclick(this);\">01 - BLAYE</li>", list);
            Assert.Contains(">02 - CARS</li>", list);
            Assert.Contains("<input type=\"hidden\" name=\"edvArgs.submit\" value=\"Update\">", list);
            Assert.Equal("<option value=\"01\">01 - BLAYE</option><option value=\"02\">02 - CARS</option>", app[S + "COMMUNE.HTMLOPTIONS"]);

            // A new row is given the placeholder name NOUVEAU and the next id. With 01 and 02
            // already present, that id is 03, and the form's submit switches to Insert.
            app[S + "COMMUNE.DATATABLE.NEWROW"] = true;
            Assert.Equal("NOUVEAU", app[S + "COMMUNE.DATATABLE.ROW.NOM"]);
            string form = (string)app[S + "COMMUNE.HTMLROW"];
            Assert.Contains("<input id='txtId' name=\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DataTable.Row.Id\" value=\"03\" size=\"4\">", form);
            Assert.Contains("value=\"Insert\"", form);
        }

        [Fact]
        public void ReopeningAScreenKeepsItsRowAndFallsBackToTheFirstWhenTheRowIsGone()
        {
            Data("Commune", "Commune VALUES ('01', 'BLAYE')", "Commune VALUES ('02', 'CARS')", "Commune VALUES ('03', 'MARCILLAC')");
            // OPEN, then setting the id, then SEARCH loads row 02. Opening the screen again keeps
            // row 02 rather than jumping back to the first row.
            app[S + "COMMUNE.DATATABLE.OPEN"] = true;
            app[S + "COMMUNE.DATATABLE.ROW.ID"] = "02";
            app[S + "COMMUNE.DATATABLE.SEARCH"] = true;
            app[S + "COMMUNE.DATATABLE.OPEN"] = true;
            Assert.Equal("CARS", app[S + "COMMUNE.DATATABLE.ROW.NOM"]);

            // Once row 02 has been deleted, the reopened screen can no longer find it. It falls
            // back to the first row, 01 BLAYE.
            app.Sql("DELETE FROM Commune WHERE IdCommune = '02'");
            app[S + "COMMUNE.DATATABLE.OPEN"] = true;
            Assert.Equal("01", app[S + "COMMUNE.DATATABLE.ROW.ID"]);
            Assert.Equal("BLAYE", app[S + "COMMUNE.DATATABLE.ROW.NOM"]);
        }

        [Fact]
        public void NewRowIdIsTheLargestPlusOneOnAtLeastTwoDigits()
        {
            // Ids 01 to 09 are compared as text, so the largest is 09, and 9 plus 1 gives 10.
            // After every id above 01 is deleted, 1 plus 1 gives 2, which is padded to 02.
            Data("Commune", Enumerable.Range(1, 9).Select(i => "Commune VALUES ('0" + i + "', 'C" + i + "')").ToArray());
            app[S + "COMMUNE.DATATABLE.NEWROW"] = true;
            Assert.Equal("10", app[S + "COMMUNE.DATATABLE.ROW.ID"]);
            app.Sql("DELETE FROM Commune WHERE IdCommune > '01'");
            app[S + "COMMUNE.DATATABLE.NEWROW"] = true;
            Assert.Equal("02", app[S + "COMMUNE.DATATABLE.ROW.ID"]);
        }

        [Fact]
        public void J38LieuDitScreenPicksTheCommuneOfTheRowAndSavesIt()
        {
            Data("Commune LieuDit", "Commune VALUES ('01', 'BLAYE')", "Commune VALUES ('02', 'CARS')", "LieuDit VALUES ('01', 'LE BOURG', '02')");
            // The Commune screen is opened first, so the LieuDit form can list the communes. The
            // existing LE BOURG row is linked to commune 02, so option 02 comes out selected.
            app[S + "COMMUNE.DATATABLE.OPEN"] = true;
            Assert.Contains("<option value=\"02\" selected>  02 - CARS</option>", (string)app[S + "LIEUDIT.HTML"]);
            app[S + "LIEUDIT.DATATABLE.NEWROW"] = true;
            app[S + "LIEUDIT.DATATABLE.ROW.DESIGNATION"] = "l'église";
            app[S + "LIEUDIT.DATATABLE.ROW.IDCOMMUNE"] = "01";
            // INSERTANDSAVE writes the new row, 02, with commune 01. The update that follows
            // changes it to commune 02; the expected 02|L'ÉGLISE|02 shows the update hit the new
            // row and not 01.
            app[S + "LIEUDIT.DATATABLE.INSERTANDSAVE"] = true;
            app[S + "LIEUDIT.DATATABLE.ROW.IDCOMMUNE"] = "02";
            app[S + "LIEUDIT.DATATABLE.UPDATEANDSAVE"] = true;
            Assert.Equal(new[] { "01|LE BOURG|02", "02|L'ÉGLISE|02" }, Rows("SELECT * FROM LieuDit ORDER BY IdLieuDit"));
        }

        [Fact]
        public void J39CooperateurScreenListsTheMembersAndSavesOne()
        {
            // Métayage is emptied together with Coopérateur, so no share rows from earlier tests
            // stay linked to these members.
            Data("Coopérateur Métayage", "Coopérateur VALUES ('01', 'DUPONT', 'Jean', '1 rue Haute', '33390', 'BLAYE')");
            // An empty search lists every member, so member 01 appears in the list.
            app[S + "COOPERATEUR.HTML.SEARCH"] = "";
            Assert.Contains(">01 - DUPONT</li>", (string)app[S + "COOPERATEUR.HTML"]);
            app[S + "COOPERATEUR.DATATABLE.NEWROW"] = true;
            app[S + "COOPERATEUR.DATATABLE.ROW.NOM"] = "D'ARTAGNAN";
            app[S + "COOPERATEUR.DATATABLE.ROW.PRENOM"] = "Charles";
            app[S + "COOPERATEUR.DATATABLE.ROW.ADRESSE"] = "3 place";
            app[S + "COOPERATEUR.DATATABLE.ROW.CODEPOSTAL"] = "33390";
            app[S + "COOPERATEUR.DATATABLE.ROW.COMMUNE"] = "CARS";
            app[S + "COOPERATEUR.DATATABLE.INSERTANDSAVE"] = true;
            app[S + "COOPERATEUR.DATATABLE.ROW.ADRESSE"] = "5 place d'armes";
            app[S + "COOPERATEUR.DATATABLE.UPDATEANDSAVE"] = true;
            // The new member gets id 02. Only the name is uppercased: the first name, address,
            // postcode and commune are saved exactly as typed.
            Assert.Equal(new[] { "01|DUPONT|Jean|1 rue Haute|33390|BLAYE", "02|D'ARTAGNAN|Charles|5 place d'armes|33390|CARS" },
                Rows("SELECT * FROM Coopérateur ORDER BY IdCoopérateur"));
        }

        [Fact]
        public void J39SearchListsTheMatchingMembersOrSaysTheSearchIsWrong()
        {
            Data("Coopérateur Métayage", "Coopérateur VALUES ('01', 'DUPONT', 'Jean', '', '', '')", "Coopérateur VALUES ('02', 'MARTIN', 'Paul', '', '', '')");
            // The search is case-insensitive, so mart matches MARTIN only. That member's item is
            // selected and shown in gray, and member 01 is left out.
            app[S + "COOPERATEUR.HTML.SEARCH"] = "mart";
            string list = (string)app[S + "COOPERATEUR.HTML"];
            Assert.Contains("<li name=\"02\" class=\" selected color-gray\"", list);
            Assert.DoesNotContain("DUPONT", list);

            // An invalid pattern such as a*b adds an error paragraph. The unfiltered list is still
            // shown, member 01 included.
            app[S + "COOPERATEUR.HTML.SEARCH"] = "a*b";
            list = (string)app[S + "COOPERATEUR.HTML"];
            Assert.Contains("<p class=\"edvError\">recherche incorrecte</p>", list);
            Assert.Contains(">01 - DUPONT</li>", list);

            // A name with an apostrophe: the box gives back the text typed, so that Enter searches it again.
            app.Sql("INSERT INTO Coopérateur VALUES ('03', 'D''ARTAGNAN', 'Charles', '', '', '')");
            app[S + "COOPERATEUR.HTML.SEARCH"] = "d'art";
            list = (string)app[S + "COOPERATEUR.HTML"];
            // The box's value is HTML-encoded, with the apostrophe written as &#39;. The browser
            // then shows d'art, and pressing Enter searches for the same text again.
            Assert.Contains("id=\"jlt-coop-search\" size=\"35\" value=\"d&#39;art\"", list);
            Assert.Contains("<li name=\"03\" class=\" selected", list);
            // The fixture is shared by every test of this class, so the search is cleared for the
            // tests that follow.
            app[S + "COOPERATEUR.HTML.SEARCH"] = "";
        }

        [Fact]
        public void J39CooperateurFormShowsTheMembersSharesLoadsAndWeight()
        {
            // Columns of Métayage are id, récoltant, propriétaire, part, badge and group. Member
            // 02 is propriétaire of both shares, so NbreMéts is 2. The expected 2 loads weighing
            // 1500 match the two site-A loads, 1000 plus 500. The site-P1 load of 300 is not
            // included.
            Data("Coopérateur Métayage Chargement", "Coopérateur VALUES ('01', 'DUPONT', '', '', '', '')", "Coopérateur VALUES ('02', 'MARTIN', '', '', '', '')",
                "Métayage VALUES ('01', '01', '02', '1/2', 'B01', 'G1')", "Métayage VALUES ('02', '02', '02', '1', 'B02', 'G1')",
                "Chargement (CodeSite, NoChargement, Masse, Métayage) VALUES ('A', 1, 1000, '01'), ('A', 2, 500, '02'), ('P1', 1, 300, '02')");
            app[S + "COOPERATEUR.HTML.SEARCH"] = "";
            app[S + "COOPERATEUR.DATATABLE.ROW.ID"] = "02";
            // SEARCH loads row 02, the id set just before, so the summary table shown in the HTML
            // is for member 02.
            app[S + "COOPERATEUR.DATATABLE.SEARCH"] = true;
            Assert.Contains("name=\".{VELDETEC}.EDVSTATS.DB.COOPERATEUR.FICHE\">\r\n<thead><tr><th>IdCoop&#233;rateur</th><th>Nom</th><th>NbreM&#233;ts</th>"
                + "<th>NbreChars</th><th>Poids</th></tr></thead>\r\n<tbody>\r\n<tr><td>02</td><td>MARTIN</td><td>2</td><td>2</td><td>1500</td></tr>\r\n</tbody>",
                (string)app[S + "COOPERATEUR.HTML"]);
        }

        [Fact]
        public void J40GroupementFormOpensTheSharesOfTheGroupWithTheirMembersNames()
        {
            // Only share 01 belongs to group G1, with récoltant 01, propriétaire 02, part 1/2 and
            // badge B01. Share 02 is in G2 and must not appear among the members.
            Data("Coopérateur Métayage Groupement", "Coopérateur VALUES ('01', 'DUPONT', '', '', '', '')", "Coopérateur VALUES ('02', 'MARTIN', '', '', '', '')",
                "Groupement VALUES ('G1', 'GROUPE UN')", "Métayage VALUES ('01', '01', '02', '1/2', 'B01', 'G1')", "Métayage VALUES ('02', '02', '02', '1', 'B02', 'G2')");
            app[S + "GROUPEMENT.DATATABLE.OPEN"] = true;
            app[S + "GROUPEMENT.DATATABLE.ROW.ID"] = "G1";
            app[S + "GROUPEMENT.DATATABLE.SEARCH"] = true;
            // The form only holds a link to the members statistic. The call that follows fetches
            // the statistic itself, with the same sender and group id.
            Assert.Contains("edvCode=.{HTML}.edvStat&edvSender=.{VELDETEC}.EDVSTATS.DB.Groupements.Membres&edvArgs.SQLSelect.IdGrp=G1\"",
                (string)app[S + "GROUPEMENT.HTML"]);
            string members = (string)app.Where(".{HTML}.EDVSTAT", "edvSender", V + "EDVSTATS.DB.Groupements.Membres", "SQLSelect.IdGrp", "G1");
            Assert.Contains("<tbody>\r\n<tr><td>01</td><td>01</td><td>DUPONT</td><td>02</td><td>MARTIN</td><td>1/2</td><td>B01</td></tr>\r\n</tbody>", members);
        }

        [Fact]
        public void J40GroupementNewRowAsksForItsIdAndSavesTheNameInCapitals()
        {
            Data("Groupement", "Groupement VALUES ('G1', 'GROUPE UN')");
            app[S + "GROUPEMENT.HTML"].ToString();
            // Groupement ids are not numbered, so a new row starts with ? as its id. The user
            // types the id in, here G2.
            app[S + "GROUPEMENT.DATATABLE.NEWROW"] = true;
            Assert.Equal("?", app[S + "GROUPEMENT.DATATABLE.ROW.ID"]);
            app[S + "GROUPEMENT.DATATABLE.ROW.ID"] = "G2";
            app[S + "GROUPEMENT.DATATABLE.ROW.DESIGNATION"] = "les côtes";
            app[S + "GROUPEMENT.DATATABLE.INSERTANDSAVE"] = true;
            // The designation is stored in capitals, so les côtes becomes LES CÔTES. Reading the
            // list again shows G2 as the selected item.
            Assert.Equal(new[] { "G1|GROUPE UN", "G2|LES CÔTES" }, Rows("SELECT * FROM Groupement ORDER BY IdGrp"));
            Assert.Contains("<li name=\"G2\" class=\"selected\"", (string)app[S + "GROUPEMENT.HTML"]);
        }

        [Fact]
        public void J41CooperateurFormShowsItsSharesAndSavesANewOne()
        {
            Data("Coopérateur Métayage", "Coopérateur VALUES ('01', 'DUPONT', '', '', '', '')", "Coopérateur VALUES ('02', 'MARTIN', '', '', '', '')",
                "Coopérateur VALUES ('03', 'DURAND', '', '', '', '')", "Métayage VALUES ('01', '01', '02', '1/2', 'B01', 'G1')");
            app[S + "COOPERATEUR.HTML.SEARCH"] = "";
            app[S + "COOPERATEUR.DATATABLE.ROW.ID"] = "02";
            app[S + "COOPERATEUR.DATATABLE.SEARCH"] = true;
            // Member 02 is the propriétaire of share 01, so that share is listed on his form with
            // récoltant 01's name and an edit handler.
            Assert.Contains("liste des exploitants associés :<br><ul><li class=\"editmetayage\" name=\"01\" onclick=\"edv.Veldetec.saisie.metayage.onclick(this);\"><span class=\"edvicon edvimgEdit\">01 - DUPONT</span>",
                (string)app[S + "COOPERATEUR.HTML"]);

            app[S + "METAYAGE.DATATABLE.NEWROW"] = true;
            app[S + "METAYAGE.DATATABLE.ROW.RECOLTANT"] = "03";
            app[S + "METAYAGE.DATATABLE.ROW.PROPRIETAIRE"] = "02";
            app[S + "METAYAGE.DATATABLE.ROW.PART"] = "1/3";
            app[S + "METAYAGE.DATATABLE.ROW.IDGRP"] = "G1";
            // The new share takes the next id, 02, with récoltant 03 and propriétaire 02. The
            // badge B02 is only added by the update that follows.
            app[S + "METAYAGE.DATATABLE.INSERTANDSAVE"] = true;
            app[S + "METAYAGE.DATATABLE.ROW.CODEBADGE"] = "B02";
            app[S + "METAYAGE.DATATABLE.UPDATEANDSAVE"] = true;
            Assert.Equal(new[] { "01|01|02|1/2|B01|G1", "02|03|02|1/3|B02|G1" }, Rows("SELECT * FROM Métayage ORDER BY IdMétayage"));
            // The Métayage screen's HTML then names the new share's récoltant, member 03.
            Assert.Contains("02 - DURAND</span>", (string)app[S + "METAYAGE.HTML"]);
        }

        [Fact]
        public void J42CepageScreenSavesTheVarietyWithItsFlagsAsTheFormPostsThem()
        {
            Data("Cépage", "Cépage VALUES ('01', 'MERLOT', 10, 1, 1)");
            app[S + "CEPAGE.HTML"].ToString();
            app[S + "CEPAGE.DATATABLE.NEWROW"] = true;
            app[S + "CEPAGE.DATATABLE.ROW.DESIGNATION"] = "malbec";
            // The quota is posted as 12.5 with a point and comes back as 12.5 through the
            // invariant culture used by Rows. The flag left unset on the new row is saved as True.
            app[S + "CEPAGE.DATATABLE.ROW.QUOTASSURFACE"] = "12.5";
            app[S + "CEPAGE.DATATABLE.ROW.CEPAGEROUGE"] = "true";
            app[S + "CEPAGE.DATATABLE.INSERTANDSAVE"] = true;
            Assert.Equal("01|MERLOT|10|True|True 02|MALBEC|12.5|True|True", string.Join(" ", Rows("SELECT * FROM Cépage ORDER BY IdCépage")));

            // The flags are posted as the text true or false, the way the form sends them. Setting
            // both to false and updating gives False in both flag columns.
            app[S + "CEPAGE.DATATABLE.ROW.CEPAGEROUGE"] = "false";
            app[S + "CEPAGE.DATATABLE.ROW.GESTIONQUOTAS"] = "false";
            app[S + "CEPAGE.DATATABLE.UPDATEANDSAVE"] = true;
            Assert.Equal("02|MALBEC|12.5|False|False", Rows("SELECT * FROM Cépage WHERE IdCépage = '02'").Single());
        }

        [Fact]
        public void J43CepageSelectionGridShowsTheLinksAndSavingReplacesThem()
        {
            Data("Cépage Sélection CépageSélection", "Cépage VALUES ('01', 'MERLOT', 0, 1, 1)", "Cépage VALUES ('02', 'MALBEC', 0, 1, 1)",
                "Sélection VALUES ('01', 'BLAYE', 0, 0, 1, 0)", "Sélection VALUES ('02', 'BOURG', 0, 0, 1, 0)", "CépageSélection VALUES ('01', '01')");
            app[S + "CEPAGE.DATATABLE.OPEN"] = true;
            app[S + "SELECTION.DATATABLE.OPEN"] = true;
            string grid = (string)app[S + "CEPAGESELECTION.HTML"];
            // Each checkbox value is a cépage and sélection pair. Only pair 01|01 exists in
            // CépageSélection, so it is the only one checked.
            Assert.Contains("value=\"01|01\" checked>", grid);
            Assert.Contains("value=\"02|01\" >", grid);

            // TOINSERT holds the checked pairs separated by spaces, with a leading blank. Saving
            // replaces the stored links with exactly these two pairs, so the old 01|01 is gone.
            app[S + "CEPAGESELECTION.DATATABLE.TOINSERT"] = " 02|01 01|02";
            app[S + "CEPAGESELECTION.DATATABLE.INSERTANDSAVE"] = true;
            Assert.Equal(new[] { "01|02", "02|01" }, Rows("SELECT * FROM CépageSélection ORDER BY Cépage"));
            Assert.Contains("value=\"02|01\" checked>", (string)app[S + "CEPAGESELECTION.HTML"]);
        }

        [Fact]
        public void J44SelectionScreenSavesTheAppellationWithADecimalCommaDegree()
        {
            Data("Sélection", "Sélection VALUES ('01', 'BLAYE', 10, 1, 1, 11)");
            app[S + "SELECTION.HTML"].ToString();
            app[S + "SELECTION.DATATABLE.NEWROW"] = true;
            app[S + "SELECTION.DATATABLE.ROW.DESIGNATION"] = "premières côtes";
            app[S + "SELECTION.DATATABLE.ROW.QUOTASSURFACE"] = "7";
            app[S + "SELECTION.DATATABLE.ROW.DEGRESREQUIS"] = "false";
            // The minimum degree is posted with a decimal comma, 10,5, and is stored as 10.5. The
            // quota update from 7 to 8 shows the update hit the new row 02.
            app[S + "SELECTION.DATATABLE.ROW.DEGRESMINI"] = "10,5";
            app[S + "SELECTION.DATATABLE.INSERTANDSAVE"] = true;
            app[S + "SELECTION.DATATABLE.ROW.QUOTASSURFACE"] = "8";
            app[S + "SELECTION.DATATABLE.UPDATEANDSAVE"] = true;
            Assert.Equal("02|PREMIÈRES CÔTES|8|False|True|10.5", Rows("SELECT * FROM Sélection WHERE IdSélection = '02'").Single());
        }
    }
}
