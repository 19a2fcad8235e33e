namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : AppointmentStatus
    /// Inherits       : Garrorio.Studio.Entity.Bases._AppointmentStatus
    /// </summary>
    public class AppointmentStatus : Garrorio.Studio.Entity.Bases._AppointmentStatus
    {
    }
}
