/*
 * Types BaseDA to ProductLine and lists the products whose ProductLineId matches the line's Id,
 * through a ProductDA on this session.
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
	public class _ProductLineDA : BaseDA<ProductLine>, IProductLineDA
	{
		#region IProductLineDA implementation

		public IList GetProductList(ProductLine oProductLine)
		{
			return new ProductDA(session).FindAll(new EqualsFilter("ProductLineId",((_ProductLine)oProductLine).Id));
		}

		#endregion
	}
}
