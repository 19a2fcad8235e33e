/*
 * Types BaseDA to ProductCompany and lists the products whose ProductCompanyId equals the
 * company's Id, using a ProductDA on the same session.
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
	public class _ProductCompanyDA : BaseDA<ProductCompany>, IProductCompanyDA
	{
		#region IProductCompanyDA implementation

		public IList GetProductList(ProductCompany oProductCompany)
		{
			return new ProductDA(session).FindAll(new EqualsFilter("ProductCompanyId",((_ProductCompany)oProductCompany).Id));
		}

		#endregion
	}
}
