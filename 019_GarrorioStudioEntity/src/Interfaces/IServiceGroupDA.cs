using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for ServiceGroup rows.
    /// </summary>
    public interface IServiceGroupDA : IBaseDA<ServiceGroup>
    {
    }
}
