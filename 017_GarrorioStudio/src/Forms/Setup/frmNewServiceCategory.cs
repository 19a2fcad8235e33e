/*
 * Creates or edits a ServiceCategory through the base dialog. In Edit mode RefreshData loads the
 * entity passed in as InputParameter into the two text boxes. InputsValid chains a required-name
 * check, the base checks and a duplicate-name lookup. Save copies the boxes back into the same
 * entity and inserts or updates it through ServiceCategoryDA.
 */
using System;
using System.Windows.Forms;
using RalriNix;
using Garrorio.Studio.Entity;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Validators;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.UI.Constants;

namespace Garrorio.Studio.Forms.Setup
{
    public partial class frmNewServiceCategory : frmBaseDialog
    {

        /// <summary>
        /// Starts as a fresh entity for New mode. In Edit mode RefreshData replaces it with the
        /// caller's object, so Save changes that object in place.
        /// </summary>
        ServiceCategory category = new ServiceCategory();

        public frmNewServiceCategory()
        {
            InitializeComponent();
        }

        protected override void RefreshData()
        {
            if (this.Mode == FormMode.Edit)
            {
                this.Title = "Edit Service Category";
                // In Edit mode InputParameter must hold a ServiceCategory, or this cast throws.
                this.category = (ServiceCategory)this.InputParameter;
                this.txtCategory.Text = this.category.Name;
                this.txtDescription.Text = this.category.Description;
            }
            else
                this.Title = "New Service Category";
        }

        protected override bool InputsValid()
        {
            // Because && short-circuits, the database lookup in CheckValidFields runs only after
            // the validator and base checks pass.
            return new TextBoxValidator().Check(this.txtCategory, "Name") &&
                   base.InputsValid() &&
                   this.CheckValidFields();
        }

        protected override bool Save()
        {

            this.category.Name = this.txtCategory.Text;
            this.category.Description = this.txtDescription.Text;
            // OutputParameter is set before the insert or update, so it holds the edited entity
            // even when that call returns false.
            this.OutputParameter = category;

            if (this.Mode == FormMode.New)
                return new ServiceCategoryDA(GlobalUtils.GetSession()).Insert(this.category);
            else if(this.Mode == FormMode.Edit)
                return new ServiceCategoryDA(GlobalUtils.GetSession()).Update(this.category);

            // Reached only when Mode is neither New nor Edit; nothing is written.
            return false;
        }

        private bool CheckValidFields()
        {
            bool valid = true;

            // A name made only of spaces trims to empty and counts as missing.
            if (this.txtCategory.Text.Trim() == "")
            {
                valid = false;
                GlobalUtils.Warn("Please enter the required fields.");
            }
            else
            {
                if (this.Mode == FormMode.New)
                {
                    ServiceCategory test = new ServiceCategory();
                    test.Name = this.txtCategory.Text.Trim();
                    // Any existing row with the same trimmed name blocks the insert; for example "
                    // Hair " is looked up as "Hair".
                    valid = new ServiceCategoryDA(GlobalUtils.GetSession()).FindAll(new EqualsFilter("Name", test.Name)).Count == 0;
                }
                else if (this.Mode == FormMode.Edit) 
                {
                    AndFilter andFilter = new AndFilter();

                    andFilter.Add(new EqualsFilter("Name", this.txtCategory.Text));
                    // Excluding the category's own Id lets an edit keep its current name without
                    // matching itself. The name is compared as typed, without trimming.
                    andFilter.Add(new NotEqualsFilter("Id", this.category.Id));

                    valid = new ServiceCategoryDA(GlobalUtils.GetSession()).FindAll(andFilter).Count == 0;  
                }

                // Only the duplicate case reaches this warning; an empty name was already warned
                // about above.
                if (!valid)
                    GlobalUtils.Warn("Category already exists!");
            }

            return valid;
        }

    }
}
