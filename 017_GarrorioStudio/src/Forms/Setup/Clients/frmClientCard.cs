/*
 * Edits the contact fields and visit notes of the client passed as InputParameter. AddRow builds
 * each caption and text box pair. RefreshData copies the client into the boxes, and InputsValid
 * requires a first name. Save copies the boxes back, sets OutputParameter to that same client
 * object and returns what ClientDA.Update returns.
 */
using System.Windows.Forms;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Validators;
using Garrorio.Studio.UI.Widgets;

namespace Garrorio.Studio.Forms.Setup.Clients
{
    /// <summary>
    /// The card of the client given as InputParameter: name, phones, address and the notes shown
    /// at the client's visits. Done saves the changes and hands the client back.
    /// </summary>
    public class frmClientCard : frmBaseDialog
    {
        private ccTextBox txtFirstName;
        private ccTextBox txtLastName;
        private ccTextBox txtMobilePhone;
        private ccTextBox txtHomePhone;
        private ccTextBox txtAddressLine1;
        private ccTextBox txtAddressLine2;
        private ccTextBox txtMessage;
        private ccTextBox txtWarningMessage;

        /// <summary>
        /// The caller's own object: Save changes its fields in place.
        /// </summary>
        private Client client;

        public frmClientCard()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.BodyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.txtFirstName = AddRow("First Name", 7);
            this.txtLastName = AddRow("Last Name", 40);
            this.txtMobilePhone = AddRow("Mobile Phone", 73);
            this.txtHomePhone = AddRow("Home Phone", 106);
            this.txtAddressLine1 = AddRow("Address", 139);
            this.txtAddressLine2 = AddRow("", 172);
            this.txtMessage = AddRow("Message", 205);
            this.txtWarningMessage = AddRow("Warning", 238);
            this.BodyPanel.Size = new System.Drawing.Size(493, 272);
            // 
            // frmClientCard
            // 
            this.ClientSize = new System.Drawing.Size(503, 445);
            this.Name = "frmClientCard";
            this.BodyPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Rows are 33 pixels apart: a 26-pixel box plus a 7-pixel gap, so the first row is at 7
        /// and the second at 40. The box starts at 193, which is the label's 7 plus its width of
        /// 180, plus 6.
        /// </summary>
        private ccTextBox AddRow(string caption, int top)
        {
            ccGradientPanel label = new ccGradientPanel();
            label.Caption = caption;
            label.Location = new System.Drawing.Point(7, top);
            label.Size = new System.Drawing.Size(180, 26);

            ccTextBox text = new ccTextBox();
            text.Location = new System.Drawing.Point(193, top);
            // Caps every field at 50 characters, the message and warning fields included.
            text.MaxLength = 50;
            text.Size = new System.Drawing.Size(293, 26);

            this.BodyPanel.Controls.Add(label);
            this.BodyPanel.Controls.Add(text);
            return text;
        }

        protected override void FormInit()
        {
            base.FormInit();
            // A direct cast: any other type throws here. A null value goes through and makes
            // RefreshData fail.
            client = (Client)InputParameter;
            this.Title = "Client Card";
        }

        protected override void RefreshData()
        {
            txtFirstName.Text = client.FirstName;
            txtLastName.Text = client.LastName;
            txtMobilePhone.Text = client.MobilePhone;
            txtHomePhone.Text = client.HomePhone;
            txtAddressLine1.Text = client.AddressLine1;
            txtAddressLine2.Text = client.AddressLine2;
            txtMessage.Text = client.Message;
            txtWarningMessage.Text = client.WarningMessage;
        }

        protected override bool InputsValid()
        {
            // The && means the base checks run only once the first name passes.
            return new TextBoxValidator().Check(txtFirstName, "First Name") && base.InputsValid();
        }

        protected override bool Save()
        {
            // The fields are changed before Update runs, so the client keeps the edited values
            // even if Update returns false.
            client.FirstName = txtFirstName.Text;
            client.LastName = txtLastName.Text;
            client.MobilePhone = txtMobilePhone.Text;
            client.HomePhone = txtHomePhone.Text;
            client.AddressLine1 = txtAddressLine1.Text;
            client.AddressLine2 = txtAddressLine2.Text;
            client.Message = txtMessage.Text;
            client.WarningMessage = txtWarningMessage.Text;

            // OutputParameter is set whatever Update returns.
            OutputParameter = client;
            return new ClientDA(GlobalUtils.GetSession()).Update(client);
        }
    }
}
