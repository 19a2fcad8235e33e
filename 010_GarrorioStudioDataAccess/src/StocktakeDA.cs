/*
 * Binds _StocktakeDA to a session and lists the stocktakes taken on or after the day six months
 * before a given date, with no upper bound.
 */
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
	public class StocktakeDA : _StocktakeDA
	{
		#region Constructor
		public StocktakeDA(RalriNixSession session) 
        {
	        this.session = session;
            
	    }
		#endregion
		
    /// <summary>
    /// stocktake taken on up to 6 months
    /// </summary>
    /// <param name="date"></param>
    /// <returns></returns>
    public IList GetDateLimitedList(DateTime date)
    {
        // AddMonths keeps the day of month, or clamps it to the last day of a shorter target
        // month; DateOnly then compares days alone, so stocktakes on the boundary day are
        // included.
        return FindAll(new GreaterThanOrEqualsFilter("TakenOn", date.AddMonths(-6), MatchType.DateOnly));
    }
	}
}
