using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : SMSAppointment
    /// Inherits       : Garrorio.Studio.Entity.Bases._SMSAppointment
    /// </summary>
    [System.Serializable]
    public class SMSAppointment : Garrorio.Studio.Entity.Bases._SMSAppointment
    {
        private Appointment _Appointment;
        /// <summary>
        /// The Appointment row of AppointmentId, read through this entity's session when first asked for.
        /// </summary>
        [ForeignKeyAttribute("cAppointmentId", "tAppointment", "cId")]
        public Appointment Appointment
        {
            get
            {
                if (_Appointment == null || _Appointment.Id != AppointmentId)
                    _Appointment = new BaseDA<Appointment>(Session).GetById(AppointmentId);
                return _Appointment;
            }
            set
            {
                _Appointment = value;
                AppointmentId = value == null ? 0 : value.Id;
            }
        }
    }
}
