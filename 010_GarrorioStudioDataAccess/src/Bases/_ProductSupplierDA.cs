/*
 * Types BaseDA to ProductSupplier and lists a supplier's orders and its products, each through
 * that entity's data-access class on the same session.
 */
#region Using directives

using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Bases;
using Garrorio.Studio.Entity.Interfaces;

using System.Collections;
using RalriNix;

#endregion

namespace Garrorio.Studio.DataAccess.Bases
{
	public class _ProductSupplierDA : BaseDA<ProductSupplier>, IProductSupplierDA
	{
		#region IProductSupplierDA implementation

		public IList GetOrderList(ProductSupplier oProductSupplier)
		{
			// Orders point at the supplier through a column named SupplierId, while products use
			// ProductSupplierId.
			return new OrderDA(session).FindAll(new EqualsFilter("SupplierId",((_ProductSupplier)oProductSupplier).Id));
		}

		public IList GetProductList(ProductSupplier oProductSupplier)
		{
			return new ProductDA(session).FindAll(new EqualsFilter("ProductSupplierId",((_ProductSupplier)oProductSupplier).Id));
		}

		#endregion
	}
}
