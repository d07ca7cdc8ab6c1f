// Stands in for the script host: edv.Data(source), the scripts' global way to open a database connection.
namespace EDV.EDVServer
{
    public partial class Project
    {
        /// <summary>A connection on the data source (a data-source variable, its name or its Value), as new edvData(source).</summary>
        public edvData Data(object source) => new edvData(source);
    }
}
