/*
 * Creates or edits an ExpenseCategory and, when Sage is enabled, links it to a Sage nominal code
 * in the 5000–9999 range. FormInit takes a fresh entity in New mode or the InputParameter entity
 * otherwise, then fills the nominal code combo. RefreshData copies the entity into the controls in
 * Edit mode. InputsValid trims the input, requires a name and copies the controls into the entity
 * before validating. Save copies them again, inserts or updates through ExpenseCategoryDA, then
 * stores or removes the nominal code mapping for the category's Id. Choosing the combo's second
 * entry opens frmNewNominalCode to create a code on the spot.
 */
using System;
using System.Windows.Forms;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Classes.Validation;
using Garrorio.Studio.Classes.Validation.CustomValidators;
using Garrorio.Studio.UI;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.Classes;
using Accounting.Sage.Entity;
using Garrorio.Studio.Forms.Sage.Entry;
using Accounting.Sage.Client;

using RalriNix;
using System.Windows.Forms.VisualStyles;

namespace Garrorio.Studio.Forms.Setup
{
    public partial class frmNewExpenseCategory : frmBaseDialog
    {
        /// <summary>
        /// Data access used by Save for Insert and Update; its session is taken from GlobalUtils
        /// when the form is constructed.
        /// </summary>
        ExpenseCategoryDA da = new ExpenseCategoryDA(GlobalUtils.GetSession());
        /// <summary>
        /// Bounds of the nominal code range used for filling the combo and for the can-create
        /// check; the start is also passed to frmNewNominalCode and GetComboBoxNominalCode.
        /// </summary>
        const int ExpenseCategoryNominalCode_Start = 5000;
        const int ExpenseCategoryNominalCode_End = 9999;

        public frmNewExpenseCategory()
        {
            InitializeComponent();
        }

        #region Member Variables
        private ccTextBox txtNewName;
        private ccGradientPanel lblNewName;
        private ccTextBox txtDescription;
        private ccGradientPanel lblDescription;
        
        private ccComboBox cmbNominalCodes;
        private ccGradientPanel pnlSageNominalCode;
               
        private ExpenseCategory expensecategory;
        /// <summary>
        /// Assigned only by SaveSageData, with the code read from the combo.
        /// </summary>
        private SageNominalCode nominalcode;
        #endregion

        #region Initialization
        protected override void FormInit()
        {
            if (Mode == FormMode.New)
            {
                expensecategory = new ExpenseCategory();
                Title = "New Expense Category";
            }
            else
            {
                // Any mode other than New, including Edit, expects the category to work on in
                // InputParameter.
                expensecategory = (ExpenseCategory)InputParameter;
                Title = "Edit Expense Category";
            }

            SageFormInit();
        }

        #region SageStuff
        private void SageFormInit()
        {
            // The Sage manager decides whether the label panel and combo are shown; the combo is
            // filled either way.
            GlobalUtils.GetSageManagerLocal().ShowOrHide(pnlSageNominalCode, cmbNominalCodes);
            LoadNominalCodes();
        }
        #endregion

        #endregion

        #region Load Data
        protected override void RefreshData()
        {
            // In New mode the controls keep their designer state.
            if (Mode == FormMode.Edit)
            {
                txtNewName.Text = expensecategory.Name;
                txtDescription.Text = expensecategory.Description;
              
                SageRefreshData();

            }
        }

        #region SageStuff
        private void SageRefreshData()
        {
            // Only with Sage enabled is the stored nominal code for this category's Id looked up
            // and selected in the combo.
            if (GlobalUtils.GetSettings().SageSettings.IsEnabled)
                GlobalUtils.GetSageManagerLocal().
                    SetComboBoxNominalCode(cmbNominalCodes, 
                        GlobalUtils.GetSageManagerLocal().GetNominalCode<ExpenseCategory>(expensecategory.Id));
        }
        #endregion
        #endregion

        #region Save Data
        protected override bool Save()
        {
           
            bool okay = false;
            
            // Name and description are copied into the entity before it is written.
            PopulateEntity();

            // In a mode other than New or Edit nothing is written and okay stays false, so the
            // warning is shown and false is returned.
            if (Mode == FormMode.New)
                okay = da.Insert(expensecategory);
            else if (Mode == FormMode.Edit)
                okay = da.Update(expensecategory);

            // OutputParameter is set even when the write reports failure.
            OutputParameter = expensecategory;

            // The Sage mapping is saved after the write and regardless of its result, keyed by
            // expensecategory.Id as it stands after Insert or Update.
            SaveSageData();

            if (!okay)
                GlobalUtils.Warn("Error occurred during Saving/Operation!");
            return okay;
        }
        #endregion

        #region Validation
        protected override bool InputsValid()
        {
            // TrimAll runs before the empty-name check, so the check sees the trimmed text.
            TrimAll();

            if (txtNewName.Text == string.Empty)
            {
                GlobalUtils.Warn("Name should not be empty!");
                return false;
            }


            // The entity must hold the current name and description before CheckValidFields
            // validates it.
            PopulateEntity();


            // CheckValidFields runs only if the base validation passes.
            return base.InputsValid() && CheckValidFields();
        }

        private bool CheckValidFields()
        {
            // The probe carries only the typed name and the working entity's Id; it goes to
            // IsExistValidator together with the field name "Name" and the form mode.
            ExpenseCategory oExpenseCategory = new ExpenseCategory();
            oExpenseCategory.Name = txtNewName.Text;
            oExpenseCategory.Id = expensecategory.Id;

            IsExistValidator validator = new IsExistValidator();
            validator.SetClass<ExpenseCategoryDA, ExpenseCategory>(oExpenseCategory, "Name", Mode);

            // The method returns what EntityValidation reports for the working entity itself.
            EntityValidation<ExpenseCategory> val = new EntityValidation<ExpenseCategory>();
            return val.ValidateEntity(expensecategory);
        }
        #endregion

        #region Helpers
        private void PopulateEntity()
        {
            expensecategory.Name = txtNewName.Text;
            expensecategory.Description = txtDescription.Text;
        }
        #endregion

        #region SageStuff

        private void cmbNominalCodes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is the entry that starts creating a new code; the prompt opens only if the
            // Sage manager reports that a code can be created within 5000–9999.
            if (cmbNominalCodes.SelectedIndex == 1 &&
                GlobalUtils.GetSageManagerLocal().CanCreateNominalCodeInRange(ExpenseCategoryNominalCode_Start,
                                                                              ExpenseCategoryNominalCode_End))
                PromptNewNominalCode();
        }
        /// <summary>
        /// On cancel the combo goes back to index 0, which raises the change handler again but does
        /// not prompt, since only index 1 does.
        /// </summary>
        private void PromptNewNominalCode()
        {
            frmNewNominalCode frm = new frmNewNominalCode();
            frm.NominalCodeStart = ExpenseCategoryNominalCode_Start;

            // The category name typed so far is passed as the input to the new-code dialog.
            if (frm.Execute(FormMode.New, GetNominalCodeName()))
            {
                // The combo is refilled first so that the new code is among its items before it is
                // selected.
                LoadNominalCodes();

                //Set Selected
                cmbNominalCodes.SelectedItem = frm.OutputParameter as SageNominalCode;
            }
            else
                cmbNominalCodes.SelectedIndex = 0;
        }
        private void LoadNominalCodes()
        {
            // Called at init and after a new code is created, so the combo always reflects the
            // current codes in the range.
            GlobalUtils.GetSageManagerLocal().FillNominalCodesCombo(cmbNominalCodes, ExpenseCategoryNominalCode_Start, ExpenseCategoryNominalCode_End);
        }
        private string GetNominalCodeName()
        {
            return txtNewName.Text;
        }
        private string GetNewNominalCodeName()
        {
            // Passes the category name through the Sage manager's GetUniqueNominalCodeName;
            // SaveSageData hands the result to GetComboBoxNominalCode.
            return GlobalUtils.GetSageManagerLocal().GetUniqueNominalCodeName(GetNominalCodeName());
        }
        private void SaveSageData()
        {
            
            // With Sage disabled, any existing mapping is left as it is.
            if (GlobalUtils.GetSettings().SageSettings.IsEnabled)
            {
                nominalcode = GlobalUtils.GetSageManagerLocal().
                        GetComboBoxNominalCode(cmbNominalCodes, GetNewNominalCodeName(), ExpenseCategoryNominalCode_Start);

                // A null result from the combo removes the category's mapping instead of storing
                // one.
                if (nominalcode != null)
                    GlobalUtils.GetSageManagerLocal().
                        SetNominalCode<ExpenseCategory>(expensecategory.Id, nominalcode);
                else
                    GlobalUtils.GetSageManagerLocal().
                        RemoveNominalCode<ExpenseCategory>(expensecategory.Id);
            }

        }
        #endregion
    }
}
