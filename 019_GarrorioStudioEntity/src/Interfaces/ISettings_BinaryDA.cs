using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for Settings_Binary rows.
    /// </summary>
    public interface ISettings_BinaryDA : IBaseDA<Settings_Binary>
    {
    }
}
