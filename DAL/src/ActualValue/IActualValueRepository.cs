/*
 * Contract for reading ActualNodeStructure items for a given fileDT string.
 */
using System.Collections.Generic;
using static GarvoTo.PARAM;

namespace DAL.ActualValue
{
    public interface IActualValueRepository
    {
        List<ActualNodeStructure> GetActualValues(string fileDT);
    }
}
