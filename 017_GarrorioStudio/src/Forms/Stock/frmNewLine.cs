using System.Windows.Forms;
using RalriNix;
using Garrorio.Studio.Entity;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Classes.Validation;
using Garrorio.Studio.Classes.Validation.CustomValidators;
using Garrorio.Studio.UI.Controls;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Themes;

namespace Garrorio.Studio.Forms.Stock
{
    public partial class frmNewLine : frmBaseDialog
    {
        ProductLine line;

        public frmNewLine()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// In edit mode, this gets the line from the InputParameter property assigned by the calling form.
        /// </summary>
        protected override void FormInit()
        {
            // Any mode other than ADD reads the line from InputParameter, so the caller must pass
            // a ProductLine there before the form starts.
            if (this.Mode == FormMode.New)
            {
                line = new ProductLine();
                this.Title = "New Line";
            }
            else
            {
                line = (ProductLine)this.InputParameter;
                this.Title = "Edit Line";
            }
        }

        protected override void RefreshData()
        {
            this.PopulateControls();
        }
        /// <summary>
        /// This saves the line in the database after clicking Ok,
        /// depending on the Mode assigned by the calling form.
        /// </summary>
        protected override bool Save()
        {
            bool isSaved = false;
            // This must run before CheckValidFields, because ValidateEntity checks the entity and
            // not the text box.
            this.PopulateEntity();
            if (CheckValidFields())
            {
                if (this.Mode == FormMode.New)
                    isSaved = new ProductLineDA(GlobalUtils.GetSession()).Insert(line);
                else if (this.Mode == FormMode.Edit)
                    isSaved = new ProductLineDA(GlobalUtils.GetSession()).Update(line);

                // OutputParameter is set whether or not the save succeeded. In a mode that is
                // neither ADD nor EDIT, nothing is saved, isSaved stays false and the warning is
                // shown.
                this.OutputParameter = line;
                if (!isSaved)
                    GlobalUtils.Warn("Error occurred during Saving/Operation!");
            }
            return isSaved;
        }
        /// <summary>
        /// This method checks whether the line name already exists
        /// and validates the fields of the Entity.
        /// </summary>
        private bool CheckValidFields()
        {
            bool valid = true;
            ProductLine _newLine = new ProductLine();
            _newLine.Name = this.txtNewName.Text;
            // The probe carries the Id of the line being saved. In ADD mode that is whatever a new
            // ProductLine holds.
            _newLine.Id = line.Id;

            //// Check if the line name already exists.
            IsExistValidator ObjExistVal = new IsExistValidator();
            ObjExistVal.SetClass<ProductLineDA, ProductLine>(_newLine, "Name", this.Mode);

            //// Validates the Entity.
            EntityValidation<ProductLine> val = new EntityValidation<ProductLine>();
            if (!val.ValidateEntity(line))
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// sets and populates the controls with values from the Entity.
        /// </summary>
        private void PopulateControls()
        {
            this.txtNewName.Text = line.Name;
        }
        /// <summary>
        /// sets and populates each field of the Entity by the controls corresponding values.
        /// </summary>
        private void PopulateEntity()
        {
            this.line.Name = this.txtNewName.Text;
        }
    }
}
