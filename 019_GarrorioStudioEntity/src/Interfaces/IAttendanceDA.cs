using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for Attendance rows.
    /// </summary>
    public interface IAttendanceDA : IBaseDA<Attendance>
    {
    }
}
