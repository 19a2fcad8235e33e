/*
 * Queries sales headers and their detail lines. Status lookups set StatusEnum on a scratch
 * SalesHeader and read back its Status, so the filter uses the value the entity exposes instead of
 * the enumeration itself. Client lookups filter on ClientId and differ in whether they return one
 * header, all headers, or headers with the latest EndOfSaleDate first. Detail-level work, such as
 * the discount total and the last entry, goes through a SalesDetailDA created on the same session,
 * so SalesHeaderDA must be constructed with a RalriNixSession first.
 */
using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Interfaces;
using RalriNix;
using System.Collections;


namespace Garrorio.Studio.DataAccess.Bases
{
	/// <summary>
	/// Summary description for _SalesHeaderDA.
	/// </summary>
	public class _SalesHeaderDA : BaseDA<SalesHeader>, ISalesHeaderDA
	{
		public _SalesHeaderDA()
		{
		} //_SalesHeaderDA

		#region Methods
		public IList GetSalesDetailList(SalesHeader oSalesHeader)
		{
			SalesDetailDA dal = new SalesDetailDA(base.session);
			return dal.FindAll(new EqualsFilter("SalesHeaderId", oSalesHeader.Id));
		}
		#endregion

	} //_SalesHeaderDA
}
namespace Garrorio.Studio.DataAccess
{
    /// <summary>
    /// Summary description for SalesHeaderDA.
    /// </summary>
    public class SalesHeaderDA : Bases._SalesHeaderDA
    {
        public SalesHeaderDA(RalriNixSession session)
        {
            base.session = session;
        }
        public IList GetPendingList()
        {
            SalesHeader oSalesHeader = new SalesHeader();
            // The filter below reads Status right after StatusEnum is set, and relies on the
            // entity to expose the matching Status value.
            oSalesHeader.StatusEnum = SalesHeader.StatusEnumeration.Pending;

            return this.FindAll(new EqualsFilter("Status", oSalesHeader.Status));
        }
        /// <summary>
        /// Same conversion as GetPendingList, using the Completed status.
        /// </summary>
        public IList GetEndedList()
        {
            SalesHeader oSalesHeader = new SalesHeader();
            oSalesHeader.StatusEnum = SalesHeader.StatusEnumeration.Completed;

            return this.FindAll(new EqualsFilter("Status", oSalesHeader.Status));
        }
        public SalesHeader GetPendingByClient(Client client)
        {
            SalesHeader oSalesHeader = new SalesHeader();
            oSalesHeader.ClientId = client.Id;
            oSalesHeader.StatusEnum = SalesHeader.StatusEnumeration.Pending;

            AndFilter oAndFilter = new AndFilter();
            // Both conditions must hold: the header belongs to the client and is Pending. Find
            // yields a single header even if the client has several pending ones.
            oAndFilter.Add(new EqualsFilter("ClientId", client.Id));
            oAndFilter.Add(new EqualsFilter("Status", oSalesHeader.Status));
            return this.Find(oAndFilter);
        }
        public SalesHeader GetByClient(Client client)
        {
            SalesHeader oSalesHeader = new SalesHeader();
            oSalesHeader.ClientId = client.Id;
            // Returns a single header for the client. GetAllByClient and
            // GetByClient_DateDescending return all of them.
            return this.Find(new EqualsFilter("ClientId", oSalesHeader.ClientId));
        }
        public IList GetByClient_DateDescending(Client client)
        {
            EqualsFilter oEqualsFilter;
            SortCriteria oSortCriteria;

            oEqualsFilter = new EqualsFilter("ClientId", client.Id);
            // Sorting EndOfSaleDate in descending order puts the sale that ended most recently
            // first.
            oSortCriteria = new SortCriteria(new DescendingSorter("EndOfSaleDate"));

            return this.FindAll(oEqualsFilter, oSortCriteria);
        }
        public double GetTotalDiscount(Client client)
        {
            // Any exception inside the loops discards the partial sum and returns 0.0.
            try
            {
                SalesDetailDA dalSalesDetail = new SalesDetailDA(this.session);
                SalesHeader oSalesHeader = new SalesHeader();
                oSalesHeader.ClientId = client.Id;
                double dTotalDiscount = 0.0;

                // Sums Discount over every detail line of every header of the client. For example,
                // two headers whose lines carry discounts 5 and 2.5, and 1, give 8.5.
                foreach (SalesHeader header in this.FindAllByType(new EqualsFilter("ClientId", oSalesHeader.ClientId)))
                {
                    foreach (SalesDetail oSalesDetail in dalSalesDetail.GetBySalesHeader(header))
                    {
                        dTotalDiscount += oSalesDetail.Discount;
                    }
                }

                return dTotalDiscount;
            }
            catch { return 0.0; }
        }
        public IList GetAllByClient(Client client)
        {
            SalesHeader oSalesHeader = new SalesHeader();
            oSalesHeader.ClientId = client.Id;

            return this.FindAll(new EqualsFilter("ClientId", oSalesHeader.ClientId));
        }
        public SalesHeader GetByVisit(Visit visit)
        {
            SalesHeader oSalesHeader = new SalesHeader();
            oSalesHeader.VisitId = visit.Id;

            return this.Find(new EqualsFilter("VisitId", oSalesHeader.VisitId));
        }
        public SalesDetail GetLastDetailEntry(SalesHeader header)
        {
            SalesDetailDA dalSalesDetail = new SalesDetailDA(this.session);
            IList lstSalesDetails = dalSalesDetail.GetBySalesHeader(header);

            // Takes the last element in the order GetBySalesHeader returns. A header with no
            // detail lines yields null.
            if (lstSalesDetails.Count > 0)
                return lstSalesDetails[lstSalesDetails.Count - 1] as SalesDetail;
            else
                return null;
        }
    }
}
