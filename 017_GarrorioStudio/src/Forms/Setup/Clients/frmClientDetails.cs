/*
 * Dialog for editing a client that the caller passes in as the input parameter. FormInit stores
 * that client and fills the combo boxes. RefreshData copies the entity into the bound controls,
 * then selects the preferred employee and referring client by looking up their ids. Save copies
 * the controls back, writes the two ids and the birth date, and hands the same client back as the
 * output parameter.
 */
using System.Windows.Forms;

using Garrorio.Studio.UI;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Constants;

using RalriNix;

using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Bases;

using Draroria.Empire.Utility;

using Garrorio.Studio.DataAccess;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.Forms.Setup.Clients.Occupation;

namespace Garrorio.Studio.Forms.Setup.Clients
{
    public partial class frmClientDetails : frmBaseDialog
    {
        /// <summary>
        /// Null until FormInit casts InputParameter into it, so RefreshData and Save rely on
        /// FormInit having run first.
        /// </summary>
        private Garrorio.Studio.Entity.Client client = null;
        private Garrorio.Studio.BusinessLogic.ClientBL bl = new ClientBL();

        public frmClientDetails()
        {
            InitializeComponent();
            // Overrides the Font scale mode that InitializeComponent sets, so the designer's pixel
            // layout is used unscaled.
            this.AutoScaleMode = AutoScaleMode.None;
        }

        protected override void FormInit()
        {
            base.FormInit();

            if(FormMode.New == Mode)
            {
                this.Title = "Client Details";
            }
            // A non-Client input throws InvalidCastException here, while a null input passes
            // through as null.
            client = (Client)InputParameter;

            InitializeComboBoxes();
        }

        protected override void RefreshData()
        {
            SetEntityToUI((BaseEntity)client);

            // These two combos are selected by fetching the entity for the stored id, not by
            // SetEntityToUI.
            GlobalUtils.ComboBox_Select(cmbPreferredEmployee, new EmployeeDA(GlobalUtils.GetSession()).GetById(client.PreferredEmployeeId));
            GlobalUtils.ComboBox_Select(cmbReferredBy, new ClientDA(GlobalUtils.GetSession()).GetById(client.ReferredByClientId));            
            this.dteDateOfBirth.Value = GeneralUtils.GetValidDate(this.client.DateOfBirth);
        }

        protected override bool Save()
        {           
            SetUIToEntity((BaseEntity)client);

            // Written after SetUIToEntity, so the id fields come from the current combo
            // selections.
            client.ReferredByClientId = GlobalUtils.ComboBox_GetIdOrNull(cmbReferredBy);
            client.PreferredEmployeeId = GlobalUtils.ComboBox_GetIdOrNull(cmbPreferredEmployee);
            client.DateOfBirth = this.dteDateOfBirth.Value;

            // The caller gets back its own client instance, now holding the edits.
            OutputParameter = client;
            return true;
        }

        private void InitializeComboBoxes()
        {
            string none = "- None -";

            GlobalUtils.ComboBox_Fill(cmbGender, bl.GetGenderList(), none);
            GlobalUtils.ComboBox_Fill(cmbMaritalStatus, bl.GetMaritalStatus(), none);            
            GlobalUtils.ComboBox_Fill(cmbAgeGroup, bl.GetAgeGroup(), none);

            this.RefreshOccupations();
            GlobalUtils.ComboBox_Fill(cmbPreferredEmployee, new EmployeeDA(GlobalUtils.GetSession()).GetAll(), none);
            GlobalUtils.ComboBox_Fill(cmbReferredBy, new ClientDA(GlobalUtils.GetSession()).GetAll(), none);

            // A new client is taken out of its own referrer list; if it isn't listed, nothing is
            // removed.
            if (FormMode.New == Mode) cmbReferredBy.Items.Remove(client);
        }

        private void RefreshOccupations()
        {            
            this.cmbOccupation.FillWithDefaults(DataAccess.DA.GetInstance().GetOccupationDA().GetAll(), OnNewOccupationClicked);        
        }

        public bool OnNewOccupationClicked()
        {
            frmNewOccupation frmNewOccupation = new frmNewOccupation();
            // Occupations are refilled before selecting, so the newly created one exists in the
            // list.
            if (frmNewOccupation.Execute(FormMode.Edit, null))
            {
                this.RefreshOccupations();
                this.cmbOccupation.SetSelectionByEntity(frmNewOccupation.OutputParameter);
                return true;
            }
            else return false;
        }
    }
}
