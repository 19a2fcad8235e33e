using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for Tax rows.
    /// </summary>
    public interface ITaxDA : IBaseDA<Tax>
    {
    }
}
