using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for Client rows.
    /// </summary>
    public interface IClientDA : IBaseDA<Client>
    {
    }
}
