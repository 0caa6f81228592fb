/*
 * Holds a period's ID, numeric value and display name.
 */
namespace Entity
{
    public class Period
    {
        #region Public Constructor

        /// <summary>
        /// Leaves the ID and value at 0 and the name null until they are assigned, for example by
        /// an object initializer.
        /// </summary>
        public Period()
        {
        }

        public Period(int periodID, int periodValue, string periodName)
        {
            PeriodID = periodID;
            PeriodName = periodName;
            PeriodValue = periodValue;
        }

        #endregion Public Constructor

        #region Public Properties

        public int PeriodID { get; set; }

        public int PeriodValue { get; set; }

        public string PeriodName { get; set; }

        #endregion Public Properties
    }
}
