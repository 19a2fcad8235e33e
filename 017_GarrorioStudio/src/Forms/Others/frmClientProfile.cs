/*
 * Shows a client's profile in a dialog whose boxes are read-only except the usage history.
 * FormInit keeps the Client passed in as InputParameter. RefreshData wraps it in a ClientView,
 * sets the title from the name, and passes the view to SetEntityToUI. Save writes the edited usage
 * history back through ClientDA.
 */
using System;
using System.Windows.Forms;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Forms.Setup.Clients.ClientHistory;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Widgets;
using RalriNix;

namespace Garrorio.Studio.Forms.Others
{
    public partial class frmClientProfile : frmBaseDialog
    {
        /// <summary>
        /// Set by FormInit. Save changes this same object, so FormInit must run before Save.
        /// </summary>
        private Client client;

        public frmClientProfile()
        {
            InitializeComponent();
        }

        protected override void FormInit()
        {
            client = InputParameter as Client;
        }
        protected override void RefreshData()
        {
            // A direct cast, so a non-Client InputParameter throws here; the `as` in FormInit
            // gives null instead.
            var clV = new ClientView((Client)InputParameter);
            Title = "Client Profile - " + clV.FirstName + " " + clV.LastName;
            SetEntityToUI(clV);
        }

        protected override Boolean Save()
        {
            // Only the usage history box is copied back; the other boxes are read-only.
            client.UsageHistory = txtUsageHistory.Text;
            return clientDA.Update(client);

        }

        private class ClientView : Client
        {
            private string _PrefredEmployee;
            public string PrefredEmployee
            {
                get { return _PrefredEmployee; }
                set { _PrefredEmployee = value; }
            }
            private string _gender;
            public string Gender1
            {
                get { return _gender; }
                set { _gender = value; }

            }
            private string _ReferredBy;
            public string ReferredBy
            {
                get { return _ReferredBy; }
                set { _ReferredBy = value; }
            }
            /// <summary>
            /// Looks up the referring client's full name and the preferred employee's alias by id.
            /// Each stays null when its lookup returns null, and the alias also stays null when no
            /// employee id is set. Then every public property of the client's runtime type is
            /// copied onto this view by name.
            /// </summary>
            public ClientView(Client client)
            {
                var clientDA = new ClientDA(GlobalUtils.GetSession());
                var empDA = new EmployeeDA(GlobalUtils.GetSession());
                var refClient = clientDA.GetById(client.ReferredByClientId);
                if (refClient != null)
                    ReferredBy = refClient.FirstName + " " + refClient.LastName;
                if (client.PreferredEmployeeId.HasValue)
                {
                    var emp = empDA.GetById(client.PreferredEmployeeId);
                    if (emp != null)
                        PrefredEmployee = emp.Alias;
                }
                AddressLine1 = client.AddressLine1;
                var type = client.GetType();
                var t = this.GetType();
                foreach (var property in type.GetProperties())
                    t.GetProperty(property.Name).SetValue(this, property.GetValue(client, null), null);
            }
        }

        private void btnHistory_Click(object sender, EventArgs e)
        {
            // Opens the history form in Edit mode for the same client object.
            new frmClientHistoryEx
            { }
            .Execute(FormMode.Edit, client);
        }

        private void btnCPC_Click(object sender, EventArgs e)
        {
            FeatureNotAvailable();
        }

        private void btnClearUsageHistory_Click(object sender, EventArgs e)
        {
            txtUsageHistory.Text = string.Empty;
        }
    }
}
