using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for Appointment rows.
    /// </summary>
    public interface IAppointmentDA : IBaseDA<Appointment>
    {
    }
}
