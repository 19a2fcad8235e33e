/*
 * Creates or edits a supplier record through the base dialog's hooks. FormInit picks either a
 * fresh entity or the one the caller passed in. RefreshData pushes that entity into the bound text
 * boxes. InputsValid trims the boxes and copies them back into the entity before validating. Save
 * then inserts or updates the entity, depending on the mode.
 */
using System.Windows.Forms;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.Entity;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Classes.Validation;
using Garrorio.Studio.Classes.Validation.CustomValidators;
using RalriNix;

namespace Garrorio.Studio.Forms.Stock
{
    public partial class frmNewSupplier : frmBaseDialog
    {
        public frmNewSupplier()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set only in FormInit and read by every other override, so they all depend on FormInit
        /// having run.
        /// </summary>
        ProductSupplier supplier;

        protected override void FormInit()
        {
            if (Mode == FormMode.New)
            {
                supplier = new ProductSupplier();
                this.Title = "New Supplier";
            }
            else
            {
                // The caller's object is cast directly, so an InputParameter of any other type
                // throws InvalidCastException.
                supplier = (ProductSupplier)InputParameter;
                this.Title = "Edit Supplier";
            }
        }

        protected override void RefreshData()
        {
            SetEntityToUI(supplier);
        }

        protected override bool Save()
        {
            bool flag = false;
            if (Mode == FormMode.New)
                flag = new ProductSupplierDA(GlobalUtils.GetSession()).Insert(supplier);
            else if (Mode == FormMode.Edit)
                flag = new ProductSupplierDA(GlobalUtils.GetSession()).Update(supplier);

            // The entity is handed back even when the insert or update returned false.
            OutputParameter = supplier;

            if (!flag)
                GlobalUtils.Warn("Error occurred during Saving/Operation!");

            return flag;
        }


        protected override bool InputsValid()
        {
            TrimAll(); 
            // Copying happens after trimming so that both the base checks and entity validation
            // see the trimmed values.
            SetUIToEntity(supplier);
            return base.InputsValid() && CheckValidFields();
        }

        private bool CheckValidFields()
        {
            bool flag = true;

            //Set Check Duplicate Supplier
            ProductSupplier itemSup = new ProductSupplier();
            itemSup.Name = txtNewName.Text;
            itemSup.Id= supplier.Id;

            IsExistValidator supIDF = new IsExistValidator();
            supIDF.SetClass<ProductSupplierDA, ProductSupplier>(itemSup, "Name", Mode);


            EntityValidation<ProductSupplier> vali = new EntityValidation<ProductSupplier>();
            if (!vali.ValidateEntity(supplier))
            {
                flag = false;
            }

            return flag;
        }
    }
}
