using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for Roster rows.
    /// </summary>
    public interface IRosterDA : IBaseDA<Roster>
    {
    }
}
