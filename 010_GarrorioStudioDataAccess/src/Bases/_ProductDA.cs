/*
 * Types BaseDA to Product and provides four child-list lookups: order items, package products,
 * sales details and stocktake items. Each is an unsorted equality query on ProductId, run by that
 * entity's own data-access class over this session.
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
	public class _ProductDA : BaseDA<Product>, IProductDA
	{
		#region IProductDA implementation

		public IList GetOrderItemList(Product oProduct)
		{
			// Casting to _Product is how each lookup reaches Id; the same pattern repeats in the
			// three lookups below.
			return new OrderItemDA(session).FindAll(new EqualsFilter("ProductId",((_Product)oProduct).Id));
		}

		public IList GetPackageProductList(Product oProduct)
		{
			return new PackageProductDA(session).FindAll(new EqualsFilter("ProductId",((_Product)oProduct).Id));
		}

		public IList GetSalesDetailList(Product oProduct)
		{
			return new SalesDetailDA(session).FindAll(new EqualsFilter("ProductId",((_Product)oProduct).Id));
		}

		public IList GetStocktakeItemList(Product oProduct)
		{
			return new StocktakeItemDA(session).FindAll(new EqualsFilter("ProductId",((_Product)oProduct).Id));
		}

		#endregion
	}
}
