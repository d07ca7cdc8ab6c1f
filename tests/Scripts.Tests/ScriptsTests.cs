/*
 * Checks, through a shared Application fixture that reads and writes values by path, that the
 * scripts react to values being set: the start script, the DELETE statement built for a commune
 * row, and the upper-casing of a commune name. xUnit gives one Application to all tests of the
 * class and runs them in no fixed order, so each test sets every value it later reads.
 */
using Xunit;

namespace Scripts.Tests
{
    public class ScriptsTests : IClassFixture<Application>
    {
        private readonly Application app;

        public ScriptsTests(Application app)
        {
            this.app = app;
        }

        [Fact]
        public void OnLoadRunsOnlyWhenTheApplicationIsSetTrue()
        {
            // DONE is cleared first, so the true read at the end can only come from setting the
            // application true; setting it false must leave DONE false.
            app[".{VELDETEC}.SYSTEM.EDVAPPLI.ONLOAD.DONE"] = false;
            app[".{VELDETEC}.SYSTEM.EDVAPPLI"] = false;
            Assert.Equal(false, app[".{VELDETEC}.SYSTEM.EDVAPPLI.ONLOAD.DONE"]);
            app[".{VELDETEC}.SYSTEM.EDVAPPLI"] = true;
            Assert.Equal(true, app[".{VELDETEC}.SYSTEM.EDVAPPLI.ONLOAD.DONE"]);
        }

        [Fact]
        public void CommuneDeleteStatementNamesTheTableAndTheRow()
        {
            app[".{VELDETEC}.ADMIN.SAISIE.COMMUNE.TABLENAME"] = "Commune";
            app[".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.ID"] = "7";
            // The row id is quoted as a string literal, and each line ends with CR LF.
            Assert.Equal("DELETE FROM Commune\r\nWHERE IdCommune = '7'\r\n", app[".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.SQLDELETE"]);
        }

        [Fact]
        public void CommuneDeleteStatementDoublesQuotesInTheRowId()
        {
            app[".{VELDETEC}.ADMIN.SAISIE.COMMUNE.TABLENAME"] = "Commune";
            app[".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.ID"] = "7' OR '1'='1";
            // Each single quote in the id is doubled, so the input 7' OR '1'='1 stays one literal:
            // '7'' OR ''1''=''1'.
            Assert.Equal("DELETE FROM Commune\r\nWHERE IdCommune = '7'' OR ''1''=''1'\r\n", app[".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.SQLDELETE"]);
        }

        [Fact]
        public void CommuneNameIsUpperCasedWhenSet()
        {
            // Reading the name back gives COLMAR, so the value is changed when it is set, not when
            // it is read.
            app[".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.NOM"] = "Colmar";
            Assert.Equal("COLMAR", app[".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.NOM"]);
        }
    }
}
