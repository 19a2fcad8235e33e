/*
 * Types BaseDA to ProductCategory and lists the products whose ProductCategoryId matches the
 * category's Id, read unsorted through a ProductDA sharing this session.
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
	public class _ProductCategoryDA : BaseDA<ProductCategory>, IProductCategoryDA
	{
		#region IProductCategoryDA implementation

		public IList GetProductList(ProductCategory oProductCategory)
		{
			return new ProductDA(session).FindAll(new EqualsFilter("ProductCategoryId",((_ProductCategory)oProductCategory).Id));
		}

		#endregion
	}
}
