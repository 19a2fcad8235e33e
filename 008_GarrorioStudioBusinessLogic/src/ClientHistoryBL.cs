/*
 * Gathers a client's sales history by delegating to the data-access classes, each call creating a
 * new DA object on the session from BLUtils. GetSalesSummary walks every sales header of the
 * client and its detail lines, adding tips once per header and price times quantity into either
 * products or services, and returns the three totals in a SalesSummary.
 */
using System.Collections.Generic;

using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;

namespace Garrorio.Studio.BusinessLogic
{
    public class ClientHistoryBL
    {
        public SalesSummary GetSalesSummary(Client client)
        {
            SalesSummary summary = new SalesSummary();

            double servicesTotal = 0;
            double productsTotal = 0;
            double tipsTotal = 0;

            foreach (SalesHeader salesHeader in new SalesHeaderDA(BLUtils.GetSession()).GetAllByClient(client))
            {
                // A header whose tips or detail lookup throws is skipped silently, but whatever
                // was already added for it, such as its tips, stays in the totals.
                try
                {
                    tipsTotal += salesHeader.Tips;

                    foreach (SalesDetail sd in new SalesDetailDA(BLUtils.GetSession()).GetBySalesHeader(salesHeader))
                    {
                        try
                        {
                            // A line with a product id counts as a product even if it also has a
                            // service id, and a line with neither is left out. Example: price 12.5
                            // and quantity 2 add 25.
                            if (sd.ProductId != null)
                                productsTotal += (sd.Price * sd.Quantity);
                            else if (sd.ServiceId != null)
                                servicesTotal += (sd.Price * sd.Quantity);
                        }
                        catch { }
                    }
                }
                catch { }
            }

            summary.ProductsTotal = productsTotal;
            summary.ServicesTotal = servicesTotal;
            summary.TipsTotal = tipsTotal;

            return summary;
        }

        public double GetTotalDiscount(Client client)
        {
            return new SalesHeaderDA(BLUtils.GetSession()).GetTotalDiscount(client);
        }

        public int GetTotalVisits(Client client)
        {
            return new VisitDA(BLUtils.GetSession()).GetTotalVisits(client);
        }

        public int GetClientsReferred(Client client)
        {
            return new ClientDA(BLUtils.GetSession()).GetReferedClientsCount(client);
        }

        public double GetAverageSpend(Client client)
        {
            return 0;
        }

        public System.Collections.IList GetVisits(Client client)
        {
            return new VisitDA(BLUtils.GetSession()).GetByClient(client);
        }

        public SalesHeader GetSalesHeader(Visit visit)
        {
            return new SalesHeaderDA(BLUtils.GetSession()).GetByVisit(visit);
        }
    }

    public class SalesSummary
    {
        private double tipsTotal;
        private double productsTotal;
        private double servicesTotal;

        public double TipsTotal { get { return tipsTotal; } set { tipsTotal = value; } }
        public double ProductsTotal { get { return productsTotal; } set { productsTotal = value; } }
        public double ServicesTotal { get { return servicesTotal; } set { servicesTotal = value; } }
        /// <summary>
        /// Total is worked out on every read from the three stored totals, so it follows any later
        /// change to them.
        /// </summary>
        public double Total { get { return (TipsTotal + ProductsTotal + ServicesTotal); } }
    }
}
