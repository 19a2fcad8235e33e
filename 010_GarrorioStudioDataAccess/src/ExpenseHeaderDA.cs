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
	/// Expense header data access with paid state and date range queries.
	/// </summary>
	public class ExpenseHeaderDA : _ExpenseHeaderDA, IExpenseHeaderDA
	{
		#region Constructor
		public ExpenseHeaderDA(RalriNixSession session) 
        {
	        this.session = session;
            
	    }
		#endregion
		
    /// <summary>
    /// Return list of expense header that are not posted
    /// </summary>
    /// <returns></returns>
    public IList GetUnpostedList()
    {
        AndFilter filter = new AndFilter();
        filter.Add(new EqualsFilter("Posted", false));
        return FindAll(filter);
    }

    /// <summary>
    /// get list of expenses from date f to t
    /// </summary>
    /// <param name="fromdate"></param>
    /// <param name="todate"></param>
    /// <returns></returns>
    public IList GetBetweenDates(DateTime fromdate, DateTime todate)
    {
        AndFilter filter = new AndFilter();
        // Both ends compared by date only, with results in ascending invoice date.
        filter.Add(new BetweenFilter("InvoiceDate", fromdate, todate, MatchType.DateOnly));


        return FindAll(filter, new AscendingSorter("InvoiceDate"));
    }

    /// <summary>
    /// get list of unpaid expenses of given supplier
    /// </summary>
    /// <param name="supplier"></param>
    /// <returns></returns>
    public IList GetUnpaidBySupplier(ProductSupplier supplier)
    {
        AndFilter filter = new AndFilter();
        filter.Add(new EqualsFilter("Paid", false));
        // Both conditions must hold: unpaid and this supplier's Id.
        filter.Add(new EqualsFilter("ProductSupplierId", supplier.Id));
        return FindAll(filter);
    }
	}

}
