/*
 * Builds a waiting-list row from an appointment Visit. It copies the visit's id, position, timing
 * and appointment id, and loads the client and employee through data access objects on the shared
 * session. The name is shown as first name, a space, then last name, so "First" and "Last" give
 * "First Last". The visit must carry an AppointmentId, because .Value throws when it is null.
 */
using Garrorio.Studio.Entity;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Windows.Resources;

namespace Garrorio.Studio.Forms.Main
{
    class AppointmentWalkin : BaseWalkin
    {
        private Client _Client;
        private int _AppointmentId;

        public Client Client
        {
            get { return _Client; }
            set { _Client = value; }
        }

        public int AppointmentId
        {
            get { return _AppointmentId; }
            set { _AppointmentId = value; }
        }

        public AppointmentWalkin(Visit v)
        {
            Id = v.Id;
            // The appointment icon is scaled to a 30 by 30 thumbnail.
            Identifier = GlobalUtils.GetThumbnail(Images.Appointment, 30, 30);
            Client = new ClientDA(GlobalUtils.GetSession()).GetById(v.ClientId);
            Name = Client.FirstName + " " + Client.LastName;
            Employee = new EmployeeDA(GlobalUtils.GetSession()).GetById(v.EmployeeId);
            // Services starts empty before FindService runs.
            Services = "";
            StartTime = v.StartTime;
            Position = v.Position;
            WaitingTime = v.WaitTime;
            AppointmentId = v.AppointmentId.Value;
            FindService();
        }
    }
}
