using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : Appointment
    /// Inherits       : Garrorio.Studio.Entity.Bases._Appointment
    /// </summary>
    [System.Serializable]
    public class Appointment : Garrorio.Studio.Entity.Bases._Appointment
    {
        private Client _Client;
        /// <summary>
        /// The Client row of ClientId, read through this entity's session when first asked for.
        /// </summary>
        [ForeignKeyAttribute("cClientId", "tClient", "cId")]
        public Client Client
        {
            get
            {
                if (ClientId == null) return null;
                if (_Client == null || _Client.Id != ClientId)
                    _Client = new BaseDA<Client>(Session).GetById(ClientId);
                return _Client;
            }
            set
            {
                _Client = value;
                ClientId = value == null ? (int?)null : value.Id;
            }
        }

        /// <summary>
        /// StatusId read and written as a ScheduleItemStatusEnumeration member.
        /// </summary>
        public ScheduleItemStatusEnumeration StatusEnum
        {
            get { return (ScheduleItemStatusEnumeration)StatusId; }
            set { StatusId = (int)value; }
        }

        /// <summary>
        /// The first service booked for this appointment, or null when it has none.
        /// </summary>
        public AppointmentService AppointmentService
        {
            get { return new BaseDA<AppointmentService>(Session).FindFirst(new EqualsFilter("AppointmentId", Id)); }
        }
    }
}
