using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for ActivityLog rows.
    /// </summary>
    public interface IActivityLogDA : IBaseDA<ActivityLog>
    {
    }
}
