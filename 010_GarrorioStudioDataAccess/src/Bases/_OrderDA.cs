/*
 * Serves orders and the rows that belong to them. _OrderDA.GetOrderItemList reads an order's items
 * through an OrderItemDA on the same session. ExpenseDetailDA reads or deletes expense detail rows
 * by their ExpenseHeaderId. Each concrete class takes the RalriNixSession in its constructor.
 */
using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Interfaces;
using RalriNix;
using System.Collections;


namespace Garrorio.Studio.DataAccess.Bases
{
	/// <summary>
	/// Summary description for _OrderDA.
	/// </summary>
	public class _OrderDA : BaseDA<Order>, IOrderDA
	{
		public _OrderDA()
		{
		} //_OrderDA

		#region Methods
		public IList  GetOrderItemList(Order oOrder)
		{
			// The OrderItemDA shares this object's session, so OrderDA must have been constructed
			// with one.
			OrderItemDA dal = new OrderItemDA(base.session);
			return dal.FindAll(new EqualsFilter("OrderId", oOrder.Id));
		}
		#endregion

	} //_OrderDA
}
namespace Garrorio.Studio.DataAccess
{
    /// <summary>
    /// Summary description for OrderDA.
    /// </summary>
    public class OrderDA : Bases._OrderDA
    {
        public OrderDA(RalriNixSession session)
        {
            base.session = session;
        }
       
    }
    public class ExpenseDetailDA : Bases._ExpenseDetailDA
    {
        public ExpenseDetailDA(RalriNixSession session)
        {
            base.session = session;
        }
        public void DeleteByHeader(ExpenseHeader header)
        {
            // A single filtered Delete removes all detail rows whose ExpenseHeaderId equals
            // header.Id.
            this.Delete(new EqualsFilter("ExpenseHeaderId", header.Id));
        }
        public System.Collections.IList GetByHeader(ExpenseHeader expense)
        {
            return this.FindAll(new EqualsFilter("ExpenseHeaderId", expense.Id));
        }
    }
}
