using System;
using System.Collections;

namespace Garrorio.Studio.BusinessLogic.Cache
{
    /// <summary>
    /// A process-wide cache of the schedule items of each calendar day. Call InvalidateCache for a
    /// day after its appointments change so the next lookup reloads it.
    /// </summary>
    public class AppointmentCache
    {
        readonly static Hashtable CacheTable = new Hashtable();

        public static IList GetScheduleItemsByDate(DateTime date)
        {
            if (!CacheTable.ContainsKey(date.Date))
                CacheTable[date.Date] = new AppointmentBL().GetScheduleItemsByDate(date.Date);

            return (CacheTable[date.Date] as IList);
        }

        public static void InvalidateCache(DateTime date)
        {
            CacheTable.Remove(date.Date);
        }
    }
}
