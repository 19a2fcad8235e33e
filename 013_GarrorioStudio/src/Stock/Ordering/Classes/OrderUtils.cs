/*
 * Previews a purchase order for printing by passing it to a new PurchaseOrderReport and returning
 * that report's Execute result.
 */
using System.Windows.Forms;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Stock;
using RalriNix;
using Garrorio.Studio.Reports.PurchaseOrder;

namespace Garrorio.Studio.Stock.Ordering.Classes
{
    public class OrderUtils
    {
        public bool PrintPreview(Order order)
        {
            var r = new PurchaseOrderReport();
            return r.Execute(order);
        }
    }
}
