/*
 * Product category data access that checks whether a category name is still free.
 */
using System.Data.SqlClient;

using RalriNix;
using Garrorio.Studio.Entity;

namespace Garrorio.Studio.DataAccess
{
	/// <summary>
	/// Summary description for ProductCategoryDA.
	/// </summary>
	public class ProductCategoryDA: Garrorio.Studio.DataAccess.Bases._ProductCategoryDA
	{
		
		public ProductCategoryDA(RalriNixSession session)
		{
			this.session=session;
		}


		/// <summary>
		/// Returns true when no category other than this one, meaning one with a different Id, has
		/// the same Name.
		/// </summary>
		public bool IsExistCategoryEdit(ProductCategory category)
		{
			AndFilter andfilter =new AndFilter();
			andfilter.Add(new EqualsFilter("Name",category.Name));
			andfilter.Add(new NotEqualsFilter("Id",category.Id));

			return FindAll(andfilter).Count==0 ;

		}

		/// <summary>
		/// Returns true when no category at all has this Name.
		/// </summary>
		public bool IsExistCategoryNew(ProductCategory category)
		{
			
			return FindAll(new EqualsFilter("Name",category.Name)).Count==0 ;

		}


	}
}
