/*
 * Holds one compressibility standard's ID, enum value and name; ChangeLocalization replaces each
 * listed item's name in place with the resource string keyed by that name.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using static GarvoTo.PARAM;
using GarvoTo.Properties;

namespace Telemetry.Classes
{
    public partial class CompressStandard
    {
        public int CompressStandardID { get; set; }

        public int CompressStandardValue { get; set; }

        public string CompressStandardName { get; set; }

        private void ChangeLocalization(IList<CompressStandard> dt)
        {
            var componentResourceManager = new ComponentResourceManager(typeof(Resources));

            foreach (CompressStandard row in dt)
            {
                string stringToLocalize = row.CompressStandardName;
                // GetString returns null for a key with no resource, and that null then becomes
                // the name.
                string localizedFueType = componentResourceManager.GetString(stringToLocalize);
                row.CompressStandardName = localizedFueType;
            }
        }
    }
}
