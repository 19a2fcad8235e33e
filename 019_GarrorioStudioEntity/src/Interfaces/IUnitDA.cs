using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for Unit rows.
    /// </summary>
    public interface IUnitDA : IBaseDA<Unit>
    {
    }
}
