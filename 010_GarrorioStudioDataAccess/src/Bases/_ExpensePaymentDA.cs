/*
 * Looks up expense payments that are not yet marked Posted, either all of them or those within a
 * date range. ExpensePaymentDA must be built with a RalriNixSession before any query runs.
 */
using Garrorio.Studio.Entity.Interfaces;
using System;
using RalriNix;
using Garrorio.Studio.Entity;

namespace Garrorio.Studio.DataAccess.Bases
{
    /// <summary>
    /// Summary description for _ExpensePaymentDA.
    /// </summary>
    public class _ExpensePaymentDA : BaseDA<ExpensePayment>, IExpensePaymentDA
    {
        public _ExpensePaymentDA()
        {
        } //_ExpensePaymentDA
    }
}
namespace Garrorio.Studio.DataAccess
{
    /// <summary>
    /// Summary description for ExpensePaymentDA.
    /// </summary>
    public class ExpensePaymentDA : Bases._ExpensePaymentDA
    {
        public ExpensePaymentDA(RalriNixSession session)
        {
            base.session = session;
        }

        public System.Collections.IList  GetUnpostedByDate(System.DateTime  FromDate, System.DateTime  ToDate)
        {
            AndFilter filter  = new AndFilter ();
            filter.Add(new EqualsFilter ("Posted",false));
            // The two bounds are combined with AND and both include the boundary, so a payment
            // dated exactly FromDate or ToDate is returned. When FromDate is later than ToDate, no
            // row can match.
            filter.Add(new GreaterThanOrEqualsFilter("Date", FromDate, MatchType.None));
            filter.Add(new LesserThanOrEqualsFilter("Date", ToDate, MatchType.None));

            return  this.FindAll (filter);
        }
        
        public System.Collections.IList  GetUnpostedList()
        {
            AndFilter filter = new AndFilter();
            filter.Add(new EqualsFilter("Posted", false));
            
            return this.FindAll(filter);
        }

    }
}
