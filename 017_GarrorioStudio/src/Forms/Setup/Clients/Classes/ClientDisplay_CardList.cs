/*
 * Shows clients as ClientCard controls inside the owning form's CardPanel and keeps its own list
 * of those cards so they can be disposed later. Add builds one card per client and increments a
 * counter. Clear empties the panel, disposes every tracked card, and resets both the list and the
 * counter, so GetCount reports the number of cards added since the last Clear.
 */
using System;
using System.Collections.Generic;

using Garrorio.Studio.Entity;
using Garrorio.Studio.UI.Controls;

namespace Garrorio.Studio.Forms.Setup.Clients.Classes
{
    public class ClientDisplay_CardList : Garrorio.Studio.Forms.Setup.Clients.Interfaces.IClientDisplay
    {
        #region	Properties
        private frmClients form;
        private int count = 0;
        IList<ClientCard> Cards = new List<ClientCard>();
        #endregion
        #region Constructors
        public ClientDisplay_CardList(frmClients form)
        {
            this.form = form;
        }
        #endregion
        #region Events
        private void ClientSelectedEvent(object sender, EventArgs e)
        {
            this.form.ClientSelected();
        }

        #endregion

        #region	IClientDisplay Members

        public void Clear()
        {
            this.form.CardPanel.Controls.Clear();
            // Controls.Clear only detaches the cards from the panel, so each one is disposed here
            // to release its handle; the list is emptied afterwards so a later Clear never
            // disposes a card twice.
            foreach (ClientCard card in this.Cards)
                card.Dispose();
            this.Cards.Clear();
            count = 0;
        }

        public void Add(Client client)
        {
            ClientCard card = new ClientCard();
            card.Parent = this.form.CardPanel;
            card.Client = client;

            this.Cards.Add(card);
            this.form.CardPanel.Controls.Add(card);
            // Set on every Add so the panel gains scroll bars once the cards overflow its visible
            // area.
            this.form.CardPanel.AutoScroll = true;

            count++;
        }
        public Client GetSelectedClient()
        {
            if (this.form.lbClients.SelectedItem == null)
                return null;
            return (Client)(this.form.lbClients.SelectedItem);
        }

        public int GetCount()
        {
            return count;
        }
        #endregion
    }
}
