/*
 * Creates or edits a client record in a dialog. In New mode FormInit makes a fresh Client;
 * otherwise it takes the Client passed in. It then registers that entity with the base dialog,
 * opens the Quick/Detailed view and fills the combo boxes. RefreshData loads the entity into the
 * controls. InputsValid copies the UI back into the entity before running the duplicate-name and
 * required-name checks, and Save then inserts or updates through the shared ClientDA. The view
 * selector hides or shows every control tagged "Detailed" and resizes the form to fit.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Draroria.Empire.Utility;
using RalriNix;
using Garrorio.Studio.Entity;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Validators;
using Garrorio.Studio.UI.Widgets;

namespace Garrorio.Studio.Forms.Setup
{
    public partial class frmNewClient : frmBaseDialog
    {
        #region Constants

        /// <summary>
        /// Placeholder first entry for optional lists; cmbTitles is filled without it.
        /// </summary>
        private const string NotSpecifiedItem = "- None -";

        #endregion

        /// <summary>
        /// One data-access object serves Insert, Update and the duplicate-name query for the
        /// dialog's whole life.
        /// </summary>
        ClientDA da = new ClientDA(GlobalUtils.GetSession());
        ClientBL bl = new ClientBL();
        Client client;

        public frmNewClient()
        {
            InitializeComponent();
        }

        protected override void FormInit()
        {
            //Set form title
            if (this.Mode == FormMode.New)
            {
                client = new Client();
                this.Title = "New Client";
            }
            else
            {
                client = (Client)this.InputParameter;
                this.Title = "Edit Client";
            }
            this.RegisterBusinessEntity(client);

            // Caps the panel at its designer size of 504x535, so the heights set in
            // ShowOrHideControls can never grow it past that.
            pnlControls.MaximumSize = new System.Drawing.Size(pnlControls.Width, pnlControls.Height);
            // Index 0 is "Quick", so the dialog always opens in the short view.
            cmbShowControls.SelectedIndex = 0;
            ShowOrHideControls();

            this.InitializeComboBoxes();
        }

        private void InitializeComboBoxes()
        {
            GlobalUtils.ComboBox_Fill(cmbGender, bl.GetGenderList(), NotSpecifiedItem);
            GlobalUtils.ComboBox_Fill(cmbTitles, bl.GetTitles());
            GlobalUtils.ComboBox_Fill(cmbMaritalStatus, bl.GetMaritalStatus(), NotSpecifiedItem);
            GlobalUtils.ComboBox_Fill(cmbAgeGroup, bl.GetAgeGroup(), NotSpecifiedItem);
            RefreshOccupations();
            GlobalUtils.ComboBox_Fill(cmbPreferredEmployee, new EmployeeDA(GlobalUtils.GetSession()).GetAll(), NotSpecifiedItem);
            GlobalUtils.ComboBox_Fill(cmbReferredBy, new ClientDA(GlobalUtils.GetSession()).GetReferredByList(), NotSpecifiedItem);
            // In Edit mode the client being edited is removed from the referrer list, so it cannot
            // be picked as its own referrer.
            if(this.Mode == FormMode.Edit)
                cmbReferredBy.Items.Remove(client);
        }

        #region Default Occupations

        private void RefreshOccupations()
        {
            this.cmbOccupation.FillWithDefaults
            (
                DA.GetInstance().GetOccupationDA().GetAll(),
                new ccComboBox.OnNewClicked(OnNewOccupationClicked)
            );
        }

        public bool OnNewOccupationClicked()
        {
            Clients.Occupation.frmNewOccupation f = new Clients.Occupation.frmNewOccupation();
            // Only when the occupation dialog is confirmed is the list reloaded and the new
            // occupation selected; otherwise false is returned and nothing changes.
            if (f.Execute(FormMode.New, (object)null) == true)
            {
                RefreshOccupations();
                cmbOccupation.SetSelectionByEntity(f.OutputParameter);
                return true;
            }
            else
                return false;
        }

        #endregion

        protected override void RefreshData()
        {
            SetEntityToUI();            
            GlobalUtils.ComboBox_Select(cmbPreferredEmployee, new EmployeeDA(GlobalUtils.GetSession()).GetById(client.PreferredEmployeeId));
            GlobalUtils.ComboBox_Select(cmbReferredBy, new ClientDA(GlobalUtils.GetSession()).GetById(client.ReferredByClientId));

            dteDateOfBirth.Value = client.DateOfBirth.GetValidDate();
            cmbTitles.Text = client.Title;

            cmbOccupation.SetSelectionByEntity(client.Occupation);
        }

        protected override bool Save()
        {
            // Ids come from the selected combo items and can be null, for example when "- None -"
            // is chosen.
            client.ReferredByClientId = GlobalUtils.ComboBox_GetIdOrNull(cmbReferredBy);
            client.PreferredEmployeeId = GlobalUtils.ComboBox_GetIdOrNull(cmbPreferredEmployee);
            client.DateOfBirth = dteDateOfBirth.Value;
            client.Title = cmbTitles.Text;

            if (Mode == FormMode.New)
                da.Insert(client);
            else if (Mode == FormMode.Edit)
                da.Update(client);

            return true;
        }

        protected override bool InputsValid()
        {
            //Be very sure to set the UI to the entity first
            base.SetUIToEntity();

            // SetUIToEntity must run first because IsNameDuplicate queries with the entity's
            // current names. Because && short-circuits, a duplicate warning stops the remaining
            // checks from running.
            return !IsNameDuplicate() && new TextBoxValidator().Check(txtFirstName, "First Name") && new TextBoxValidator().Check(txtLastName, "Last Name") && base.InputsValid();
        }

        /// <summary>
        /// Checks if this client's first and last name already exists in the system
        /// </summary>
        /// <returns>True for duplicate, False otherwise</returns>
        private bool IsNameDuplicate()
        {
            bool isDuplicate = da.IsNameDuplicate(client);
            if (isDuplicate)
                GlobalUtils.Warn("Another client with given name already exists!\nSaving cannot be done.");

            return isDuplicate;
        }
        
        #region Quick and Detailed view

        private void cmbShowControls_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowOrHideControls();
        }

        private void ShowOrHideControls()
        {
            if (cmbShowControls.SelectedIndex == 0)
            {
                // Quick view ends the panel just below the mobile phone box, at 406 + 31 + 2 =
                // 439.
                MakeDetailedControlsVisible(false);
                //Adjust form height
                pnlControls.Height = txtMobilePhone.Top + txtMobilePhone.Height + 2;
                AdjustFormHeight();
            }
            else
            {
                // Detailed view sizes the panel to the fax box, at 456 + 31 + 2 = 489; the lower
                // fields are reached through the panel's AutoScroll.
                MakeDetailedControlsVisible(true);
                //Set panel height to the bottom control
                pnlControls.Height = txtFax.Top + txtFax.Height + 2;
                AdjustFormHeight();
            }
        }

        private void AdjustFormHeight()
        {
            // The form height adds the panel's top, its height and the button panel. For example,
            // in Quick view this is 6 + 439 + 114 = 559.
            this.Height = pnlControls.Top + pnlControls.Height + ButtonPanel.Height;
            this.CenterScreen();
        }

        private void MakeDetailedControlsVisible(bool visible)
        {
            // Walks every nested control; only those whose XtraInfo reads "Detailed" are toggled,
            // so controls tagged "Quick" or with null stay as they are.
            foreach (Control c in this.GetControlsRecursively())
            {
                object val = c.GetPropertyValue("XtraInfo");
                if (val != null && val.ToString() == "Detailed")
                    c.Visible = visible;
            }
        }

        #endregion
    }
}
