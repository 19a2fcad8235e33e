/*
 * Keeps a process-wide cache of Roster records keyed by employee id and day, filled from RosterDA
 * in windows of 50 days on each side of a requested date. GetRoster loads on first use or when the
 * date falls outside the cached range, then looks up the key; SetDirty drops everything so the
 * next call reloads. The table, the range and the data-access object are static, so every caller
 * shares them.
 */
using System;

using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Bases;

namespace Garrorio.Studio.BusinessLogic.Cache
{
    public class RosterCache
    {
        /// <summary>
        /// Keys come from GetKey, so rosters for the same employee on the same day share one entry
        /// and the one loaded last wins.
        /// </summary>
        readonly static System.Collections.Hashtable CacheTable = new System.Collections.Hashtable();

        public static Roster GetRoster(Employee employee, DateTime date)
        {
            if (!loaded) Load(date);
            // After the first load FromDate and ToDate are set, so a date past either edge
            // triggers one more load that widens the range.
            if (date < FromDate || date > ToDate) Load(date);

            string key = GetKey(employee, date);

            if (CacheTable.ContainsKey(key)) return (CacheTable[key] as Roster);
            else return null;
        }

        public static void SetDirty()
        {
            loaded = false;
            CacheTable.Clear();
        }

        static bool loaded = false;
        private static DateTime FromDate;
        private static DateTime ToDate;

        private static void Load(DateTime date)
        {
            // Example: a request for 10 March in a non-leap year loads from 19 January to 29
            // April.
            DateTime fromdate = date.AddDays(-50);
            DateTime todate = date.AddDays(50);

            if (loaded)
            {
                // For a date outside the cached range, the load is stretched up to the old start or
                // back to the old end so the range stays unbroken.
                if (todate < FromDate) todate = FromDate;
                if (fromdate > ToDate) fromdate = ToDate;
            }

            foreach (Roster roster in GetRosterDA().GetBetweenDates(fromdate, todate))
            {
                string key = GetKey(roster.Employee, roster.Date);

                if (CacheTable.ContainsKey(key)) CacheTable[key] = roster;
                else CacheTable.Add(key, roster);
            }

            if (!loaded)
            {
                FromDate = fromdate;
                ToDate = todate;
            }

            loaded = true;

            // The range only ever widens across loads; it is reset only through SetDirty.
            if (fromdate < FromDate) FromDate = fromdate;
            if (todate > ToDate) ToDate = todate;
        }

        private static string GetKey(Employee employee, DateTime date)
        {
            return employee.Id + ", " + date.ToString("dd-MM-yyyy");
        }

        static RosterDA rosterda;

        private static RosterDA GetRosterDA()
        {
            if (rosterda == null) rosterda = new RosterDA(BLUtils.GetSession());

            return rosterda;
        }
    }
}
