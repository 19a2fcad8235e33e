using System;

using RalriNix;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.BusinessLogic.Interfaces;

namespace Garrorio.Studio.BusinessLogic
{
    /// <summary>
    /// Shared helpers of the business logic. The program hands its IInteractBack (the main form)
    /// to SetInteractBackInterface at start; the session and holidays come from it.
    /// </summary>
    public static class BLUtils
    {
        private static IInteractBack interactBack;

        public static void SetInteractBackInterface(IInteractBack interact)
        {
            interactBack = interact;
        }

        public static IInteractBack GetInteractBackInterface()
        {
            return interactBack;
        }

        public static RalriNixSession GetSession()
        {
            return interactBack.GetSession();
        }

        public static DateTime GetCurrentDateTime()
        {
            return DateTime.Now;
        }

        public static bool IsHoliday(DateTime date)
        {
            return interactBack.IsHoliday(date);
        }

        /// <summary>
        /// The first day after today that is not a holiday.
        /// </summary>
        public static DateTime GetNextWorkingDay()
        {
            DateTime day = GetCurrentDateTime().Date.AddDays(1);

            while (IsHoliday(day))
                day = day.AddDays(1);

            return day;
        }

        /// <summary>
        /// The amount with a percentage tax added: 100 at 15 gives 115.
        /// </summary>
        public static double GetTaxedAmount(double amount, double rate)
        {
            return amount + (amount * (rate / 100));
        }

        public static bool HasEmployees()
        {
            return new EmployeeDA(GetSession()).GetCountOf() > 0;
        }
    }
}
