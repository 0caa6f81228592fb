/*
 * Builds the fixed list of selectable periods, 14 entries with localized names. GetPeriods fills
 * the list, then ChangeLocalization replaces each name key with its text from the GarvoTo
 * resources before the list is returned.
 */
using System.Collections.Generic;
using System.Text;

namespace DAL
{
    using Entity;
    using System.ComponentModel;
    using GarvoTo;
  
    public class PeriodRepository : IPeriodRepository
    {
        private List<Period> _periods = new List<Period>();

        /// <summary>
        /// Each call starts a new list, so lists returned earlier are not changed. The first eight
        /// values are the same for every type. "measurementPeriod" gets codes 241 to 246 for the
        /// last six entries, and any other string, null included, gets 300 to 3600, the seconds
        /// matching their names.
        /// </summary>
        public List<Period> GetPeriods(string periodType)
        {
            _periods = new List<Period>();
            _periods.Add(new Period(1, 1, "one_s"));
            _periods.Add(new Period(2, 2, "two_s"));
            _periods.Add(new Period(3, 5, "five_s"));
            _periods.Add(new Period(4, 10, "ten_s"));
            _periods.Add(new Period(5, 15, "fifthteen_s"));
            _periods.Add(new Period(6, 30,"thirty_s"));
            _periods.Add(new Period(7, 60, "one_min"));
            _periods.Add(new Period(8, 120,"two_min"));

            if (periodType == "measurementPeriod")
            {
                _periods.Add(new Period(9, 241, "five_min"));
                _periods.Add(new Period(10, 242, "six_min"));
                _periods.Add(new Period(11, 243, "ten_min"));
                _periods.Add(new Period(12, 244, "fifthteen_min"));
                _periods.Add(new Period(13, 245, "thirty_min"));
                _periods.Add(new Period(14, 246, "one_hour"));
            }
            else
            {
                _periods.Add(new Period(9, 300, "five_min"));
                _periods.Add(new Period(10, 360, "six_min"));
                _periods.Add(new Period(11, 600, "ten_min"));
                _periods.Add(new Period(12, 900, "fifthteen_min"));
                _periods.Add(new Period(13, 1800, "thirty_min"));
                _periods.Add(new Period(14, 3600, "one_hour"));
            }

            ChangeLocalization();

            return _periods;
        }

        /// <summary>
        /// Uses each PeriodName as a resource key and overwrites it with the text found, and
        /// ResourceManager.GetString gives null for a missing key. Running this twice on the same
        /// list would look up translated text as a key, which cannot happen because GetPeriods
        /// always rebuilds the list first.
        /// </summary>
        private void ChangeLocalization()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GarvoTo.Properties.Resources));


            string path;
            string name;
            foreach (Period p in _periods)
            {
                path = p.PeriodName.ToString();
                name = resources.GetString(path);
                p.PeriodName = name;
            }
        }


    }
}
