using System;

namespace Telemetry.Classes
{
    /// <summary>
    /// A time of day (hours, minutes, seconds) taken from a date-time.
    /// </summary>
    public class Time
    {
        public Time(DateTime dateTime)
        {
            Hour = dateTime.Hour;
            Minute = dateTime.Minute;
            Second = dateTime.Second;
        }

        public int Hour { get; private set; }

        public int Minute { get; private set; }

        public int Second { get; private set; }

        /// <summary>The date of dateTime at this time of day.</summary>
        public DateTime ApplyTo(DateTime dateTime)
        {
            return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, Hour, Minute, Second, dateTime.Kind);
        }
    }
}
