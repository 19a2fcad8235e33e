namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : AppointmentStatus
    /// Inherits       : Garrorio.Studio.Entity.Bases._AppointmentStatus
    /// </summary>
    [System.Serializable]
    public class AppointmentStatus : Garrorio.Studio.Entity.Bases._AppointmentStatus
    {
    }
}
