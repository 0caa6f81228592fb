/*
 * Supplies the compressibility standards offered for selection. GetCompressStandards builds a
 * fixed list of eight entries, each pairing an ID, a name key and a COMPRESSIBILITYSTANDARD value.
 * GetCompressStandardsBySystemType takes a fresh copy of that list and drops the entries that
 * GarvoTo.PARAM rejects for the given device.
 */
using System.Collections.Generic;
using System.Linq;
using static GarvoTo.PARAM;
using GarvoTo.Properties;

namespace Telemetry.Classes
{
    public class CompressStandardRepository_List
    {
        public IEnumerable<CompressStandard> GetCompressStandards()
        {
            // IDs run from 2 to 9 and do not follow list order: the ZADNA entry has ID 9 but comes
            // first.
            var compressStandards = new List<CompressStandard>
                                        {
                                            new CompressStandard { CompressStandardID = 9, CompressStandardName = "STypyNoremKonst", CompressStandardValue = (int)COMPRESSIBILITYSTANDARD.ZADNA },
                                            new CompressStandard { CompressStandardID = 2, CompressStandardName = "AGANX19", CompressStandardValue =(int)COMPRESSIBILITYSTANDARD.AGANX19 },
                                            new CompressStandard { CompressStandardID = 3, CompressStandardName = "SGERG", CompressStandardValue =(int)COMPRESSIBILITYSTANDARD.SGERG },
                                            new CompressStandard { CompressStandardID = 4, CompressStandardName = "AGANX19MOD", CompressStandardValue =(int)COMPRESSIBILITYSTANDARD.AGANX19_EXTENDED },
                                            new CompressStandard { CompressStandardID = 5, CompressStandardName = "AGA8G1", CompressStandardValue = (int)COMPRESSIBILITYSTANDARD.AGA8_51_YAEOB },
                                            new CompressStandard { CompressStandardID = 6, CompressStandardName = "AGA8G2", CompressStandardValue = (int)COMPRESSIBILITYSTANDARD.AGA8_51_YUKI },
                                            new CompressStandard { CompressStandardID = 7, CompressStandardName = "AGA8_92DC", CompressStandardValue = (int)COMPRESSIBILITYSTANDARD.AGA8_92DC },
                                            new CompressStandard { CompressStandardID = 8, CompressStandardName = "GOSTNX19MOD", CompressStandardValue = (int)COMPRESSIBILITYSTANDARD.GOST_30319_2_2015_EXTENDED },
                                        };

            return compressStandards;
        }

        public IEnumerable<CompressStandard> GetCompressStandardsBySystemType(SYSTEMDATA systemData)
        {
            IList<CompressStandard> compressStandardsForRemove = new List<CompressStandard>();
            // Each call builds a new list, so removing entries here never alters another caller's
            // list.
            var compressStandards = (GetCompressStandards()).ToList();

            // A standard is removed when its combination with the device's region is not allowed;
            // all are kept when systemData is null.
            foreach (CompressStandard row in compressStandards)
            {
                //8-10-2013 Pokud je zařízení nastaveno na standard 0 - tedy žádný, pak je proměnná systemData=null, protože 
                //neumím načítat metodou GarvoTo.PARAM.GetSystemData.
                if (systemData!=null && (GarvoTo.PARAM.JeMoznaKombinaceRegionNorma(systemData, (COMPRESSIBILITYSTANDARD)row.CompressStandardValue) == false))
                {
                    // Rows are only collected in this loop and removed in the next, since removing
                    // from a List during its foreach makes the enumerator throw
                    // InvalidOperationException.
                    compressStandardsForRemove.Add(row);
                }
            }

            foreach (var row in compressStandardsForRemove)
            {
                // Remove deletes the first matching entry, and each collected row is one of the
                // objects in this same list.
                compressStandards.Remove(row);
            }

            // When every combination is rejected, the result is an empty list, never null.
            return compressStandards;
        }
    }
}
