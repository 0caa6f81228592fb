using System;
using System.Collections.Generic;

namespace Telemetry.Classes
{
    /// <summary>
    /// Date-times shared by all archive pages, by field name ("dateTimeFromSpecificArchive",
    /// "dateTimeToSpecificArchive"): a range chosen on one page shows on every other. The date and
    /// the time of day are set apart, as the pickers give them. Kept for the run of the program.
    /// </summary>
    public class DateTimeRepository
    {
        private static readonly Dictionary<string, DateTime> Values = new Dictionary<string, DateTime>();
        private static readonly object Lock = new object();

        /// <summary>The stored value; today at midnight when the field was never set.</summary>
        public DateTime GetDateTimeByFieldName(string fieldName)
        {
            lock (Lock)
            {
                DateTime value;
                return Values.TryGetValue(fieldName, out value) ? value : DateTime.Today;
            }
        }

        /// <summary>Keeps the time of day of the field and takes the date of date.</summary>
        public void SetDateByFieldName(string fieldName, DateTime date)
        {
            lock (Lock)
            {
                DateTime old = GetDateTimeByFieldName(fieldName);
                Values[fieldName] = new DateTime(date.Year, date.Month, date.Day, old.Hour, old.Minute, old.Second);
            }
        }

        /// <summary>Keeps the date of the field and takes the time of day of time.</summary>
        public void SetTimeByFieldName(string fieldName, Time time)
        {
            lock (Lock)
            {
                Values[fieldName] = time.ApplyTo(GetDateTimeByFieldName(fieldName));
            }
        }
    }
}
