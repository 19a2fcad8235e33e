/*
 * Creates or edits a service record through a dialog. FormInit fills the fixed time list and the
 * tax list, and in edit mode takes the service passed in as input. RefreshData uses that service:
 * it loads categories, groups and levels, then either copies the service into the controls or
 * resets them for a new entry. Save rejects a blank name or one already used by another service,
 * copies the controls back into the same service object, and inserts or updates it. The two add
 * buttons open child dialogs and select the entry they create.
 */
using System;
using System.Windows.Forms;
using RalriNix;
using Garrorio.Studio.UI;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Validators;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.BusinessLogic.Utils;
using Garrorio.Studio.Forms.Setup.Services;
using Draroria.Empire.Utility;

namespace Garrorio.Studio.Forms.Setup
{
    public partial class frmNewService : Garrorio.Studio.UI.Forms.frmBaseDialog
    {
        /// <summary>
        /// Object that Save fills and writes. In new mode it stays this fresh instance; in edit
        /// mode FormInit replaces it with the input service.
        /// </summary>
        private Service service = new Service();
        
        private TaxUtils cutils = new TaxUtils();

        public string Caption
        {
            set
            {
                this.TitlePanel.Caption = value;
            }
            get
            {
                return this.TitlePanel.Caption;
            }
        }

        public frmNewService()
        {
            InitializeComponent();
        }

        protected override void FormInit()
        {
            this.LoadTimeValues();

            cutils.RefreshCombo(cmbTax);
            
            
            // The input parameter is cast straight to Service, so Save later updates that same
            // object.
            if (this.Mode == FormMode.Edit)
                this.service = (Service)this.InputParameter;
        }

        protected override void RefreshData()
        {
            GlobalUtils.ComboBox_Fill(this.cmbCategory, new ServiceCategoryDA(GlobalUtils.GetSession()).GetAll());
            this.RefreshGroups();
            this.LoadLevels();

            if (this.Mode == FormMode.Edit)
            {
                this.SetEntityToUI(this.service);
                // UseResource is compared through its string form, so only a value that converts
                // to "True" ticks the box.
                if (Convert.ToString(this.service.UseResource) == "True")
                    this.chkUseResources.Checked = true;
                else
                    this.chkUseResources.Checked = false;

                // The category fetched by id is turned into a string and matched against the
                // displayed item text. With no exact match FindStringExact returns -1, which
                // leaves no category selected.
                this.cmbCategory.SelectedIndex = this.cmbCategory.FindStringExact(Convert.ToString(new ServiceCategoryDA(GlobalUtils.GetSession()).GetById(this.service.ServiceCategoryId)));
                this.cmbGroups.SetSelectionById(this.service.ServiceGroupId);
                // Selection is by string, so it only matches a value of the form LoadTimeValues
                // added.
                this.cmbTime.SelectedItem = Convert.ToString(service.Time);

                if (service.LevelId.HasValue)
                    cmbLevels.SetSelectionById(service.LevelId.Value);

                cutils.SetComboBoxItem(cmbTax, service.Tax);
            }
            else
            {
                // New mode clears the text fields and picks the first category and time. The level
                // choice comes from LoadLevels, which already selected the first level.
                this.chkUseResources.Checked = false;
                this.txtName.Text = "";
                this.txtPrice.Text = "";
                if (this.cmbCategory.Items.Count > 0)
                    this.cmbCategory.SelectedIndex = 0;
                if (this.cmbTime.Items.Count > 0)
                    this.cmbTime.SelectedIndex = 0;
            }
        }

        private void RefreshGroups()
        {
            GlobalUtils.ComboBox_Fill(this.cmbGroups, new ServiceGroupDA(GlobalUtils.GetSession()).GetAll());
        }

        /// <summary>
        /// The &amp;&amp; chain stops at the first failing check, so later checks and the base
        /// check run only after the earlier ones pass.
        /// </summary>
        protected override bool InputsValid()
        {
            // Check name
            return (new TextBoxValidator().Check(txtName, "Name") &&
                    new GeneralUIValidator().Check(this.cmbLevels.SelectedIndex != -1, this.cmbLevels, "Please select a valid Level!") &&
                    new GeneralUIValidator().Check(this.cmbCategory.SelectedIndex != -1, this.cmbCategory, "Please select a valid Category!") &&
                    new GeneralUIValidator().Check(this.cmbGroups.SelectedIndex != -1, this.cmbGroups, "Please select a valid Group!") && base.InputsValid());

        }

        protected override bool Save()
        {
            // Runs the duplicate-name query against the database before any control value is
            // copied into the service.
            if (this.CheckValidFields())
            {
                this.service.Name = txtName.Text;
                this.service.Price = txtPrice.GetDoubleValue();
                this.service.ServiceCategoryId = (this.cmbCategory.SelectedItem as ServiceCategory).Id;
                this.service.ServiceGroupId = (this.cmbGroups.SelectedItem as ServiceGroup).Id;
                this.service.Time = Convert.ToInt32(this.cmbTime.Text);

                // The tax list holds the taxes alone, so any selected index stores a Tax and no
                // selection clears it to null.
                if (cmbTax.SelectedIndex >= 0)
                    service.Tax = cmbTax.SelectedItem as Tax;
                else
                    service.Tax = null;
                  
                this.service.UseResource = this.chkUseResources.Checked;
                this.service.LevelId = (this.cmbLevels.SelectedItem as Level).Id;

                // The data-access result becomes Save's own return value.
                if (this.Mode == FormMode.New)
                    return new ServiceDA(GlobalUtils.GetSession()).Insert(service);
                else
                    return new ServiceDA(GlobalUtils.GetSession()).Update(service);
            }
            else
                return false;
        }

        /// <summary>
        /// Adds ten entries, each one slot period more than the last. With a period of 15 the list
        /// would be 15, 30, 45 and so on up to 150.
        /// </summary>
        private void LoadTimeValues()
        {
            int time = 0;

            for (int i = 0; i < 10; i++)
            {
                time += GlobalConstants.AppointmentSlotPeriod;
                this.cmbTime.Items.Add(time.ToString());
            }
        }

        private void btnNewCategory_Click(object sender, EventArgs e)
        {
            frmNewServiceCategory frm = new frmNewServiceCategory();
            object outputParameter;

            // On success the returned category is added to the combo and selected by the index Add
            // returns. The category list is not reloaded.
            if (frm.Execute(FormMode.New, null, out outputParameter))
                this.cmbCategory.SelectedIndex = this.cmbCategory.Items.Add((ServiceCategory)outputParameter);
        }


        private bool CheckValidFields()
        {
            bool success = true;
            // A name that is empty or only whitespace fails with a warning, and no query runs.
            if (this.txtName.Text.Trim() == "")
            {
                success = false;
                GlobalUtils.Warn("Please enter the required fields.");
            }
            else
            {
                Service service;
                // In new mode any stored service with the trimmed name causes a failure.
                if (this.Mode == FormMode.New)
                {
                    service = new Service();
                    service.Name = this.txtName.Text.Trim();
                    success = (new ServiceDA(GlobalUtils.GetSession()).FindAll(new EqualsFilter("Name", service.Name)).Count == 0);
                }
                else if (this.Mode == FormMode.Edit)
                {
                    service = new Service();
                    // In edit mode the untrimmed text is used, and the service's own id is
                    // excluded. Keeping an unchanged name therefore passes: editing id 7 named
                    // "Cut" fails only if another id also has the name "Cut".
                    service.Name = this.txtName.Text;
                    service.Id = (this.InputParameter as Service).Id;

                    AndFilter filter = new AndFilter();
                    filter.Add(new EqualsFilter("Name", service.Name));
                    filter.Add(new NotEqualsFilter("Id", service.Id));
                    success = (new ServiceDA(GlobalUtils.GetSession()).FindAll(filter).Count == 0);
                }

                if (!success)
                    GlobalUtils.Warn("Service already exists!");

            }

            return success;
        }

        private void LoadLevels()
        {

            // Levels are filled through a different utility class than the other combos.
            Draroria.Empire.Utility.GeneralUtils.ComboBox_Fill(this.cmbLevels, new LevelDA(GlobalUtils.GetSession()).GetAll());

            if (this.cmbLevels.Items.Count > 0)
                this.cmbLevels.SelectedIndex = 0;
        }

        private void ccButton1_Click(object sender, EventArgs e)
        {
            // The group dialog is disposed after use. On success the groups are reloaded from the
            // database and the new group is selected by entity, unlike the category button, which
            // adds its item directly.
            using (frmNewServiceGroup frm = new frmNewServiceGroup())
                if (frm.Execute(FormMode.New, (object)null) == true)
                {
                    RefreshGroups();
                    cmbGroups.SetSelectionByEntity(frm.OutputParameter);
                }
        }
    }
}
