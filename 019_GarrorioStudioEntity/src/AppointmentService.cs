namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : AppointmentService
    /// Inherits       : Garrorio.Studio.Entity.Bases._AppointmentService
    /// </summary>
    [System.Serializable]
    public class AppointmentService : Garrorio.Studio.Entity.Bases._AppointmentService
    {
        /// <summary>
        /// The resource chosen for this service while it is being booked; not stored.
        /// </summary>
        public Resource resource;
    }
}
