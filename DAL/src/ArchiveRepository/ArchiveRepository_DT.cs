/*
 * Declares the internal class ArchiveRepository_DT, which has no members.
 */
namespace DAL.ArchiveRepository
{
    class ArchiveRepository_DT
    {
    }
}
