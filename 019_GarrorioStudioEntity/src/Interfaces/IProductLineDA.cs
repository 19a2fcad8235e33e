using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for ProductLine rows.
    /// </summary>
    public interface IProductLineDA : IBaseDA<ProductLine>
    {
    }
}
