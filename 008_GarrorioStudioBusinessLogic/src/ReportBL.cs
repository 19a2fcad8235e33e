using System;
using System.Collections;

using RalriNix;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Views;

namespace Garrorio.Studio.BusinessLogic
{
    /// <summary>
    /// The rows the reports show. Date ranges include both end days, comparing the date part only.
    /// </summary>
    public class ReportBL
    {
        public IList GetAllStockTake()
        {
            return new StocktakeDA(BLUtils.GetSession()).GetAll();
        }

        /// <summary>
        /// The items of the stocktakes whose ids are given.
        /// </summary>
        public IList GetAllStocktakeVewByIds(IList ids)
        {
            return new StocktakeItemDA(BLUtils.GetSession()).FindAll(new InFilter(ids, "StocktakeId"));
        }

        /// <summary>
        /// Completed sales ended within the range.
        /// </summary>
        public IList GetDailyTransactionsBetweenDates(DateTime fromdate, DateTime todate)
        {
            AndFilter filter = new AndFilter();
            filter.Add(new EqualsFilter("Status", 1));
            filter.Add(new BetweenFilter("EndOfSaleDate", fromdate, todate, MatchType.DateOnly));

            return new SalesHeaderDA(BLUtils.GetSession()).FindAll(filter);
        }

        /// <summary>
        /// Orders with the Ordered status ordered within the range.
        /// </summary>
        public IList GetOutstandingOrdersByDate(DateTime fromdate, DateTime todate)
        {
            AndFilter filter = new AndFilter();
            filter.Add(new EqualsFilter("Status", OrderConstants.Status_Ordered));
            filter.Add(new BetweenFilter("OrderedDate", fromdate, todate, MatchType.DateOnly));

            return new OrderDA(BLUtils.GetSession()).FindAll(filter);
        }

        /// <summary>
        /// The product lines of completed sales ended within the range.
        /// </summary>
        public IList GetProductSales(DateTime fromdate, DateTime todate)
        {
            RalriNixSession session = BLUtils.GetSession();
            IList headerids = new DAUtils(session).GetInFilterIdList(GetDailyTransactionsBetweenDates(fromdate, todate), "Id");

            AndFilter filter = new AndFilter();
            filter.Add(new InFilter(headerids, "SalesHeaderId"));
            filter.Add(new IsNotNullFilter("ProductId"));

            return new SalesDetailDA(session).FindAll(filter);
        }

        /// <summary>
        /// The products of the given product companies.
        /// </summary>
        public IList GetProductsByCompany(IList companies)
        {
            return new ProductDA(BLUtils.GetSession()).FindAll(new InFilter(companies, "Id", "ProductCompanyId"));
        }

        public IList GetTipsCollectedBetweenDates(DateTime fromdate, DateTime todate)
        {
            return new ViewDA(BLUtils.GetSession()).FindAll<TipsCollectedView>(new BetweenFilter("SaleDate", fromdate, todate, MatchType.DateOnly));
        }
    }
}
