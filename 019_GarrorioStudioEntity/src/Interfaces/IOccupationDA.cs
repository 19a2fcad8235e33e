using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for Occupation rows.
    /// </summary>
    public interface IOccupationDA : IBaseDA<Occupation>
    {
    }
}
