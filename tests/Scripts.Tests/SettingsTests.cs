using System;
using System.Data;
using EDV;
using Xunit;

namespace Scripts.Tests
{
    /// <summary>The values of the shipped settings file as the host reads them.</summary>
    public class SettingsTests : IClassFixture<Application>
    {
        private readonly Application app;

        public SettingsTests(Application app)
        {
            this.app = app;
        }

        [Fact]
        public void TypedValuesAndJsonObjectsAreRead()
        {
            Assert.Equal(1, app[".{VELDETEC}.SYSTEM.DB.SERVERS"]);
            Assert.Equal(new DateTime(2026, 12, 12), app[".{VELDETEC}.ADMIN.EXPORT.DATE"]);
            var domains = (Microsoft.JScript.JSObject)app[".{VELDETEC}.GLOBAL.PARAMS.DOMAINS"];
            Assert.Equal(true, domains["USERTYPE"]);
        }

        [Fact]
        public void TableTextNamesColumnTypesAndKeepsThemWhenWritten()
        {
            DataTable steps = edvTools.DataTableFromString("Variable\tIndex:Integer\tDate:DateTime\nPURGE\t1\t\nSYNCHRO\t7\t2026-12-13 10:00:00\n");
            Assert.Equal(typeof(int), steps.Columns["Index"].DataType);
            Assert.Single(steps.Select("Date IS NULL", "Index"));
            Assert.Equal(new DateTime(2026, 12, 13, 10, 0, 0), steps.Rows[1]["Date"]);
            Assert.Equal("Variable\tIndex:Integer\tDate:DateTime\r\nPURGE\t1\t\r\nSYNCHRO\t7\t2026-12-13 10:00:00\r\n", edvTools.DataTableToString(steps));
        }
    }
}
