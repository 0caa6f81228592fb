/*
 * Declares the internal class ActualValueRepository_TXT, which has no members.
 */
namespace DAL.ActualValue_Repository
{
    using Core.Common;
    using Entity;

    class ActualValueRepository_TXT 
    {
    }
}
