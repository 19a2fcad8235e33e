using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for Settings_WorkingHours rows.
    /// </summary>
    public interface ISettings_WorkingHoursDA : IBaseDA<Settings_WorkingHours>
    {
    }
}
