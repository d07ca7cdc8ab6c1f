using EDV.EDVServer;
using Xunit;

namespace Scripts.Tests
{
    // The scripts assembly loaded into the host as the start program loads it, once for all tests.
    public class LoadedApplication
    {
        public readonly Client Client = new Client();

        public LoadedApplication()
        {
            edvServer.Load(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.JSCAssembly).Assembly, Client);
            edvServer.edvar(".{VELDETEC}.SYSTEM.EDVAPPLI", Client, null).Value = true;
        }

        public object this[string name]
        {
            get { return edvServer.edvar(name, Client, null).Value; }
            set { edvServer.edvar(name, Client, null).Value = value; }
        }
    }

    public class ScriptsTests : IClassFixture<LoadedApplication>
    {
        private readonly LoadedApplication app;

        public ScriptsTests(LoadedApplication app)
        {
            this.app = app;
        }

        [Fact]
        public void StartRunsTheOnLoadScriptToTheEnd()
        {
            Assert.Equal(true, app[".{VELDETEC}.SYSTEM.EDVAPPLI.ONLOAD.DONE"]);
        }

        [Fact]
        public void OnLoadRunsOnlyWhenTheApplicationIsSetTrue()
        {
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
            Assert.Equal("DELETE FROM Commune\r\nWHERE IdCommune = '7'\r\n", app[".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.SQLDELETE"]);
        }

        [Fact]
        public void CommuneDeleteStatementDoublesQuotesInTheRowId()
        {
            app[".{VELDETEC}.ADMIN.SAISIE.COMMUNE.TABLENAME"] = "Commune";
            app[".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.ID"] = "7' OR '1'='1";
            Assert.Equal("DELETE FROM Commune\r\nWHERE IdCommune = '7'' OR ''1''=''1'\r\n", app[".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.SQLDELETE"]);
        }

        [Fact]
        public void CommuneNameIsUpperCasedWhenSet()
        {
            app[".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.NOM"] = "Colmar";
            Assert.Equal("COLMAR", app[".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.NOM"]);
        }
    }
}
