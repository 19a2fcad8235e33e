using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for Product rows.
    /// </summary>
    public interface IProductDA : IBaseDA<Product>
    {
    }
}
