using System;
using System.Windows.Forms;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Validators;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.BusinessLogic;
using Reports = Garrorio.Studio.Reports;
using Accounting.Sage.Entity;

namespace Garrorio.Studio.Forms.Sage.Entry
{
    public partial class frmNewNominalCode : frmBaseDialog
    {
        public frmNewNominalCode()
        {
            InitializeComponent();
        }

        protected override void FormInit()
        {
            // In Edit mode InputParameter is the code being edited; in New mode it is the suggested
            // name, and the default entity is kept.
            if (Mode == FormMode.Edit)
                nominalcode = InputParameter as SageNominalCode;
            // In New mode the insert in Save numbers from NominalCodeStart, so zero is treated as
            // unset and stops the dialog before it opens.
            if ((Mode == FormMode.New) && (NominalCodeStart==0))
                throw new ApplicationException("NominalCodeStart not set!");
        }

        int nominalCodeStart = 0;
        public int NominalCodeStart
        {
            get { return nominalCodeStart;}
            set { nominalCodeStart = value;}
        }

        private SageNominalCode nominalcode = new SageNominalCode();
        protected override void RefreshData()
        {
            SetEntityToUI(nominalcode);

            // The suggested name from InputParameter overwrites the bound Name after the entity is shown.
            if ((Mode == FormMode.New) && (InputParameter != null))
                txtName.Text = InputParameter.ToString();
        }

        protected override bool InputsValid()
        {
            // The && chain short-circuits, so the duplicate-name lookup runs only once the name is
            // filled in and the base checks pass.
            return (new TextBoxValidator().Check(txtName, "Name")
                   && base.InputsValid()
                   && new GeneralUIValidator().Check(
                           !GlobalUtils.GetSageManagerLocal().DoesNominalCodeNameExists(txtName.Text), 
                           txtName, 
                           "Nominal Code - Name already exists!"));
        }

        protected override bool Save()
        {
            // Copies the text boxes into the entity before it is written and returned.
            SetUIToEntity(nominalcode);

            if (Mode == FormMode.New)
                GlobalUtils.GetSageManagerLocal().InsertNominalCode(nominalcode, NominalCodeStart);
            else
                GlobalUtils.GetSageManagerLocal().UpdateNominalCode(nominalcode);

            OutputParameter = nominalcode;
            return true;
        }
   }
}
