using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for Service rows.
    /// </summary>
    public interface IServiceDA : IBaseDA<Service>
    {
    }
}
