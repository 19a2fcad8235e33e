/*
 * Wraps the client form's list box behind IClientDisplay. Clients are added as list items, and
 * each selection change is forwarded to the form's ClientSelected. GetCount reports a separate
 * counter that only Add and Clear change.
 */
using System.Windows.Forms;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Forms.Setup.Clients.Interfaces;

namespace Garrorio.Studio.Forms.Setup.Clients.Classes
{
    public class ClientDisplay_ListBox : IClientDisplay
    {
        private frmClients form;
        /// <summary>
        /// Items added to or removed from lbClients without going through Add or Clear are not
        /// counted here.
        /// </summary>
        private int count;

        public ClientDisplay_ListBox(frmClients form)
        {
            this.form = form;
            this.form.lbClients.SelectedIndexChanged += ClientSelectedEvent;
        }

        private void ClientSelectedEvent(object sender, System.EventArgs args)
        {
            form.ClientSelected();
        }

        public void Clear()
        {
            form.lbClients.Items.Clear();
            count = 0;
        }

        public void Add(Client client)
        {
            form.lbClients.Items.Add(client);
            count++;
        }

        public Client GetSelectedClient()
        {
            if (form.lbClients.SelectedItem == null)
                return null;
            // The cast assumes each item is a Client, which holds while items are only added
            // through Add.
            return (Client)form.lbClients.SelectedItem;
        }

        public int GetCount()
        {
            return count;
        }
    }
}
