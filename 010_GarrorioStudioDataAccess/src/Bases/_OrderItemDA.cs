/*
 * Gives data access to order items, adding to the BaseDA<OrderItem> operations a bulk delete of
 * all items that belong to one order.
 */
using Garrorio.Studio.Entity.Interfaces;
using Garrorio.Studio.Entity;
using RalriNix;

namespace Garrorio.Studio.DataAccess.Bases
{
	/// <summary>
	/// Summary description for _OrderItemDA.
	/// </summary>
	public class _OrderItemDA : BaseDA<OrderItem>, IOrderItemDA
	{
		public _OrderItemDA()
		{
		}
	} //_OrderItemDA
}
namespace Garrorio.Studio.DataAccess
{
    /// <summary>
    /// Summary description for OrderItemDA.
    /// </summary>
    public class OrderItemDA : Bases._OrderItemDA
    {
        public OrderItemDA(RalriNixSession session)
        {
            base.session = session;
        }

        public bool DeleteByOrder(Order order)
        {
            // Returns whatever Delete reports for removing every item with this OrderId.
            return this.Delete(new EqualsFilter("OrderId", order.Id));
        }
    }
}
