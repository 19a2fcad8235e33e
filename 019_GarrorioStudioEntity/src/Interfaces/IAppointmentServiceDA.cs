using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for AppointmentService rows.
    /// </summary>
    public interface IAppointmentServiceDA : IBaseDA<AppointmentService>
    {
    }
}
