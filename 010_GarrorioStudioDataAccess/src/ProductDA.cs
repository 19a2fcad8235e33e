#region Using directives

using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Interfaces;
using Garrorio.Studio.DataAccess.Bases;

using System.Collections;
using RalriNix;
#endregion

namespace Garrorio.Studio.DataAccess
{
	/// <summary>
	/// Product data access with stock, barcode and lookup number queries.
	/// </summary>
	public class ProductDA : _ProductDA
	{
		#region Constructor
		public ProductDA(RalriNixSession session) 
        {
	        this.session = session;
            
	    }
		#endregion
		
	/// <summary>
	/// return the products that are not included in the list given
	/// </summary>
	/// <param name="Products"></param>
	/// <returns></returns>
	public IList GetContrastingProducts(IList Products)
	{
	    IList productIdList = new ArrayList();

		// An empty list has nothing to exclude, so all products come back instead of building an
		// empty NotIn filter.
		if (Products.Count>0)
		{
				foreach (Product p in Products)
				{
				    // Ids are passed to the NotIn filter as strings.
				    productIdList.Add(p.Id.ToString());
				}
		}
		else
		{
			return GetAll();
		}

		return FindAll(new NotInFilter(productIdList, "Id"));
	}

    /// <summary>
    /// return maximum lookup number of all products + 1
    /// </summary>
    /// <returns></returns>
    public int GetNexLookupNumber()
    {
        // The highest LookupNumber so far; for a max of 41 the method returns 42.
        object l = base.GetMaxOf("LookupNumber");
        int p = Int(l);
        p++;

        return p;
    }
    /// <summary>
    /// return a product based on given barcode
    /// </summary>
    /// <param name="barcode"></param>
    /// <returns></returns>
    public Product GetByBarcode(string barcode)
    {
        // A null or empty barcode returns null without querying.
        if (string.IsNullOrEmpty(barcode))
            return null;
        
        return Find(new EqualsFilter("Barcode", barcode));
    }

    /// <summary>
    /// return a collection of products that are having product.currentstock <= product.warningstock
    /// </summary>
    /// <returns></returns>
    public IList GetProductsOnWarningLevel()
    {
        IList plist = new ArrayList();

        // Every product is loaded and tested in memory; equal stock and warning counts count as
        // warning level, e.g. 5 and 5.
        foreach (Product p in base.GetAll())
            if (p.CurrentStock <= p.WarningStock)
                plist.Add(p);

        return plist;
    }
	}
}
