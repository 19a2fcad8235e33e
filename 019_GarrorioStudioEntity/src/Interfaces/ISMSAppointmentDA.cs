using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for SMSAppointment rows.
    /// </summary>
    public interface ISMSAppointmentDA : IBaseDA<SMSAppointment>
    {
    }
}
