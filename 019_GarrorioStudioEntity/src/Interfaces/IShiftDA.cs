using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for Shift rows.
    /// </summary>
    public interface IShiftDA : IBaseDA<Shift>
    {
    }
}
