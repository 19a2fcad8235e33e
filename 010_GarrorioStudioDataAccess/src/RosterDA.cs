#region Using directives

using System;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Interfaces;
using Garrorio.Studio.DataAccess.Bases;

using System.Collections;
using RalriNix;
#endregion

namespace Garrorio.Studio.DataAccess
{
	/// <summary>
	/// Roster data access bound to one session, with lookups by employee and calendar date.
	/// </summary>
	public class RosterDA : _RosterDA
	{
		#region Constructor
		public RosterDA(RalriNixSession session) 
        {
	        this.session = session;
            
	    }
		#endregion
		
    /// <summary>
    /// return roster based on given employee and date
    /// </summary>
    /// <param name="employee"></param>
    /// <param name="date"></param>
    /// <returns></returns>
    public Roster GetByEmployeeAndDate(Employee employee, DateTime date)
    {
        // A throwaway roster is filled only so that EmployeeId comes from the Employee assignment.
        Roster roster = new Roster();
        roster.Employee = employee;
        roster.Date = date;
        AndFilter filter = new AndFilter();
        filter.Add(new EqualsFilter("EmployeeId", roster.EmployeeId));
        // DateOnly matches on the day alone, so a date carrying a time still finds that day's
        // roster.
        filter.Add(new EqualsFilter("Date", roster.Date, MatchType.DateOnly));
        IList rosters = FindAll(filter);
        
        // When several rosters share the employee and day, the first one the query returns wins;
        // none gives null.
        if (rosters.Count>0)
            return rosters[0] as Roster;
        else
            return null;

    }

    /// <summary>
    /// delete roster based on given employee and date
    /// </summary>
    /// <param name="employee"></param>
    /// <param name="date"></param>
    /// <returns></returns>
    public bool DeleteByEmployeeAndDate(Employee employee, DateTime date)
    {
        // Deletes every roster of this employee on that calendar day, whatever the time part.
        AndFilter filter = new AndFilter();
        filter.Add(new EqualsFilter("EmployeeId", employee.Id));
        
        filter.Add(new EqualsFilter("Date", date, MatchType.DateOnly));
        return base.Delete(filter);
    }

    /// <summary>
    /// delete original and insert just the new one
    /// </summary>
    /// <param name="roster"></param>
    /// <returns></returns>
    public bool DeleteAndInsert(Roster roster)
    {
        // The delete runs first so the insert leaves one roster for that employee and day; its
        // result is ignored, so a day with no roster still inserts.
        DeleteByEmployeeAndDate(roster.Employee, roster.Date);
        return base.Insert(roster);
    }

    /// <summary>
    /// select roster from date f to t
    /// </summary>
    /// <param name="f"></param>
    /// <param name="t"></param>
    /// <returns></returns>
    public IList GetBetweenDates(DateTime f, DateTime t)
    {
        AndFilter filter = new AndFilter();
        // Both ends are compared by date only.
        filter.Add(new BetweenFilter("Date", f, t, MatchType.DateOnly));
        return FindAll(filter);
    }
	}
}
