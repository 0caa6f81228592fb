/*
 * Carries a from/to time range with a daylight-saving flag; DateTimeCommand fills all three, while
 * NullDateTimeCommand stands for an unbounded range.
 */
using System;
using static GarvoTo.PARAM;

namespace Entity
{
    public abstract class AbstractDateTimeCommand
    {
        public virtual DateTime FromDateTime { get; set; }

        public virtual DateTime ToDateTime { get; set; }

        public virtual bool FlagDST { get; set; }
    }

    public class DateTimeCommand : AbstractDateTimeCommand
    {
        public DateTimeCommand(DateTime from, DateTime to, bool flag)
        {
            FromDateTime = from;
            ToDateTime = to;
            FlagDST = flag;
        }
    }

    /// <summary>
    /// Its getters ignore any assigned value and always give KONST.MinTimeValue to
    /// DateTime.MaxValue; FlagDST stays settable and defaults to false.
    /// </summary>
    public class NullDateTimeCommand : AbstractDateTimeCommand
    {
        public override DateTime FromDateTime
        {
            get
            {
                return KONST.MinTimeValue;
            }
        }

        public override DateTime ToDateTime
        {
            get
            {
                return DateTime.MaxValue;
            }
        }
    }
}
