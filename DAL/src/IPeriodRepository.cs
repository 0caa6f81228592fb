using System.Collections.Generic;
using Entity;

namespace DAL
{
    /// <summary>
    /// Supplies the selectable periods of a kind ("measurementPeriod" or an archive period).
    /// </summary>
    public interface IPeriodRepository
    {
        List<Period> GetPeriods(string periodType);
    }
}
