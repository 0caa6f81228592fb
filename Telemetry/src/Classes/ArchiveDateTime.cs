using System;
using GarvoTo;

namespace Telemetry
{
    /// <summary>
    /// Time windows of archive reads.
    /// </summary>
    public class ArchiveDateTime
    {
        /// <summary>From and to of a window.</summary>
        public class DateTimeFromTo
        {
            public DateTimeFromTo(DateTime dateTimeFrom, DateTime dateTimeTo)
            {
                DateTimeFrom = dateTimeFrom;
                DateTimeTo = dateTimeTo;
            }

            public DateTime? DateTimeFrom { get; private set; }

            public DateTime? DateTimeTo { get; private set; }
        }

        /// <summary>
        /// The last month: from the first day of the previous month 00:00 to the first day of this
        /// month 00:00, by the PC clock. The same window serves every archive (subCommand); the
        /// device keeps its records in its own time, which the parameters read just before set
        /// against the PC time.
        /// </summary>
        public static DateTimeFromTo GetDateTimeFromTo(PARAM.TreeStructure treeStructure, Communication.SUB_COMMAND subCommand)
        {
            DateTime now = DateTime.Now;
            DateTime thisMonth = new DateTime(now.Year, now.Month, 1);
            return new DateTimeFromTo(thisMonth.AddMonths(-1), thisMonth);
        }
    }
}
