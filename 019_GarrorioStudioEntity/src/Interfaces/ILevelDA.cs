using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for Level rows.
    /// </summary>
    public interface ILevelDA : IBaseDA<Level>
    {
    }
}
