/*
 * Contract for saving archive data and reading it back as a DataTable per ARCHIVETYPE.
 */
namespace DAL
{
    public interface IArchiveRepository
    {
        void Save();

        System.Data.DataTable Read( GarvoTo.ARCHIVETYPE archivetype);
    }
}
