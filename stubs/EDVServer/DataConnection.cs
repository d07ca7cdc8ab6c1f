// Stands in for the script host's database helper (edvData): its Connection, the open MySQL connection of the helper,
// on which the import engine (ADMIN.IMPORT.DATA.SETROWSTATE.VIATEMPTABLE) runs its commands and which a page closes.
namespace EDV
{
    public partial class edvData
    {
        public object Connection => connection();
    }
}
