/*
 * Reads the working-hours settings for a day, returning the first Settings_WorkingHours row whose
 * DayOfWeek equals the number passed in.
 */
using Garrorio.Studio.Entity.Interfaces;
using Garrorio.Studio.Entity;
using System;
using RalriNix;

namespace Garrorio.Studio.DataAccess.Bases
{
	/// <summary>
	/// Summary description for _Settings_WorkingHoursDA.
	/// </summary>
	public class _Settings_WorkingHoursDA : BaseDA<Settings_WorkingHours>, ISettings_WorkingHoursDA
	{
		public _Settings_WorkingHoursDA()
		{
		}
	} //_Settings_WorkingHoursDA
} //Garrorio.Studio.DataAccess.Bases
namespace Garrorio.Studio.DataAccess
{
    /// <summary>
    /// Summary description for Settings_WorkingHoursDA.
    /// </summary>
    public class Settings_WorkingHoursDA : Bases._Settings_WorkingHoursDA
    {
        public Settings_WorkingHoursDA(RalriNixSession session)
        {
            base.session = session;
        }

        public Settings_WorkingHours GetByDay(int Day)
        {
            System.Collections.IList lst = FindAll(new EqualsFilter("DayOfWeek", Day));

            // A day with no row gives null instead of throwing. If several rows share the day,
            // only the first in FindAll's order is used.
            if (lst.Count == 0)
                return null;
            else
                return lst[0] as Settings_WorkingHours;

        }
    }
}
