using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for ServiceCategory rows.
    /// </summary>
    public interface IServiceCategoryDA : IBaseDA<ServiceCategory>
    {
    }
}
