/*
 * Builds a walk-in queue entry from a Visit record. It copies the id, position, start time and
 * wait time, loads the client through the shared session, and loads the employee only when one is
 * assigned.
 */
using System.Windows.Forms;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Windows.Resources;
using Garrorio.Studio.UI;
using Garrorio.Studio.DataAccess;

namespace Garrorio.Studio.Forms.Main
{
    internal class ClientWalkin: BaseWalkin
    {
        private Client _Client;
        public Client Client
        {
            get { return _Client; }
            set { _Client = value; }
        }

        public ClientWalkin(Visit v)
        {
            this.Id = v.Id;
            this.Identifier = GlobalUtils.GetThumbnail(Images.client, 30, 30);
            Client = new ClientDA(GlobalUtils.GetSession()).GetById(v.ClientId);
            Name = Client.FirstName + " " + Client.LastName;
            // An EmployeeId of 0 means no employee is assigned, so Employee keeps its default.
            if (v.EmployeeId != 0)
                this.Employee = new EmployeeDA(GlobalUtils.GetSession()).GetById(v.EmployeeId);
            Services = "";
            StartTime = v.StartTime;
            Position = v.Position;
            WaitingTime = v.WaitTime;
            FindService();
        }
    }
}
