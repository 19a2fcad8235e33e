using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for ProductSupplier rows.
    /// </summary>
    public interface IProductSupplierDA : IBaseDA<ProductSupplier>
    {
    }
}
