using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for ProductCategory rows.
    /// </summary>
    public interface IProductCategoryDA : IBaseDA<ProductCategory>
    {
    }
}
