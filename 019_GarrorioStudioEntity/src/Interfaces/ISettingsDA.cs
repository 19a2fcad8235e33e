using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for Settings rows.
    /// </summary>
    public interface ISettingsDA : IBaseDA<Settings>
    {
    }
}
