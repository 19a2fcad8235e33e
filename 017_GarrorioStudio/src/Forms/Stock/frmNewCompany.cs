/*
 * Dialog that creates or edits a product company. FormInit picks the entity by Mode, and
 * RefreshData copies it into the three text boxes. Save copies the boxes back, validates, then
 * inserts or updates through ProductCompanyDA with the current session. The same company object
 * runs through all these steps and is handed back through OutputParameter.
 */
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Classes.Validation;
using Garrorio.Studio.Classes.Validation.CustomValidators;
using Garrorio.Studio.UI;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.Windows;
using Constants = Garrorio.Studio.UI.Constants;

namespace Garrorio.Studio.Forms.Stock
{
    public class frmNewCompany : frmBaseDialog
    {
        private Garrorio.Studio.UI.Widgets.ccGradientPanel lblNewName;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtNewName;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtAddress;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel lbladdress;


        private Garrorio.Studio.UI.Widgets.ccTextBox txtContactNo;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel lblContactNo;


        /// <summary>
        /// Shared entity, assigned in FormInit and then read or written by PopulateControls,
        /// PopulateEntity, CheckValidFields and Save.
        /// </summary>
        private ProductCompany company = null;

        private System.ComponentModel.IContainer components = null;

        public frmNewCompany()
        {
            InitializeComponent();
        }

        /// <summary>
        /// New mode makes a blank ProductCompany. Any other mode casts InputParameter, which throws
        /// InvalidCastException if the caller passed a different type.
        /// </summary>
        protected override void FormInit()
        {
            if (Mode == Constants.FormMode.New)
            {
                company = new ProductCompany();
                base.Title = "New Company";
            }
            else
            {
                company = (ProductCompany)InputParameter;
                base.Title = "Edit Company";
            }
        }

        protected override void RefreshData()
        {
            PopulateControls();
        }

        protected override bool Save()
        {
            bool success = false;
            // Must run before validation, because CheckValidFields validates company rather than
            // the text boxes.
            PopulateEntity();
            if (CheckValidFields())
            {
                if (Mode == Constants.FormMode.New)
                {
                    success = new ProductCompanyDA(GlobalUtils.GetSession()).Insert(company);
                }
                else if (Mode == Constants.FormMode.Edit)
                {
                    success = new ProductCompanyDA(GlobalUtils.GetSession()).Update(company);
                }
                // Set whenever validation passed, even if the insert or update returned false. A
                // Mode other than New or Edit also reaches here, with success false and a warning.
                OutputParameter = company;
                if (!success)
                    GlobalUtils.Warn("Error occurred during Saving/Operation!");
            }
            return success;
        }

        /// <summary>
        /// Returns the EntityValidation result over company. A probe entity holding the typed name
        /// and the current Id is given to IsExistValidator together with the form Mode.
        /// </summary>
        private bool CheckValidFields()
        {

            bool isValid = true;
            ProductCompany pc = new ProductCompany();
            pc.Name = txtNewName.Text;
            pc.Id = company.Id;
            IsExistValidator validator = new IsExistValidator();
            validator.SetClass<ProductCompanyDA, ProductCompany>(pc, "Name", Mode);
            EntityValidation<ProductCompany> v = new EntityValidation<ProductCompany>();
            if (!v.ValidateEntity(company))
            {
                isValid = false;
            }

            return isValid;
        }

        private void PopulateControls()
        {
            txtNewName.Text = company.Name;
            txtAddress.Text = company.Address;
            txtContactNo.Text = company.ContactNo;
        }

        private void PopulateEntity()
        {
            company.Name = txtNewName.Text;
            company.Address = txtAddress.Text;
            company.ContactNo = txtContactNo.Text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewCompany));
            this.lblNewName = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtNewName = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.txtAddress = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.lbladdress = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtContactNo = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.lblContactNo = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.txtContactNo);
            this.BodyPanel.Controls.Add(this.lblContactNo);
            this.BodyPanel.Controls.Add(this.txtAddress);
            this.BodyPanel.Controls.Add(this.lbladdress);
            this.BodyPanel.Controls.Add(this.txtNewName);
            this.BodyPanel.Controls.Add(this.lblNewName);
            this.BodyPanel.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BodyPanel.Size = new System.Drawing.Size(490, 176);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(327, 3);
            this.btnDone.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(407, 3);
            this.btnCancel.TabIndex = 1;
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Location = new System.Drawing.Point(0, 203);
            this.ButtonPanel.Size = new System.Drawing.Size(490, 114);
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 323);
            this.StatusPanel.Size = new System.Drawing.Size(492, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(492, 319);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Size = new System.Drawing.Size(490, 27);
            // 
            // lblNewName
            // 
            this.lblNewName.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.lblNewName.BorderWidth = 4;
            this.lblNewName.Caption = "Name";
            this.lblNewName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNewName.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblNewName.GradientAngle = 0;
            this.lblNewName.GradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
            this.lblNewName.GradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.lblNewName.Location = new System.Drawing.Point(2, 6);
            this.lblNewName.Name = "lblNewName";
            this.lblNewName.Size = new System.Drawing.Size(186, 26);
            this.lblNewName.TabIndex = 0;
            this.lblNewName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblNewName.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("lblNewName.Theme")));
            this.lblNewName.Transparent = false;
            this.lblNewName.XtraInfo = null;
            // 
            // txtNewName
            // 
            this.txtNewName.BackColor = System.Drawing.Color.FromArgb(249, 249, 253);
            this.txtNewName.BindingProperty = null;
            this.txtNewName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNewName.ForeColor = System.Drawing.Color.Black;
            this.txtNewName.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtNewName.KeyboardAssistanceRequired = true;
            this.txtNewName.LabelCaption = null;
            this.txtNewName.Location = new System.Drawing.Point(194, 6);
            this.txtNewName.MaxLength = 50;
            this.txtNewName.Name = "txtNewName";
            this.txtNewName.ShowKeyBoard = false;
            this.txtNewName.Size = new System.Drawing.Size(293, 26);
            this.txtNewName.TabIndex = 0;
            this.txtNewName.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("txtNewName.Theme")));
            this.txtNewName.XtraInfo = null;
            // 
            // txtAddress
            // 
            this.txtAddress.BackColor = System.Drawing.Color.FromArgb(249, 249, 253);
            this.txtAddress.BindingProperty = null;
            this.txtAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress.ForeColor = System.Drawing.Color.Black;
            this.txtAddress.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtAddress.KeyboardAssistanceRequired = true;
            this.txtAddress.LabelCaption = null;
            this.txtAddress.Location = new System.Drawing.Point(194, 37);
            this.txtAddress.MaxLength = 50;
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.ShowKeyBoard = false;
            this.txtAddress.Size = new System.Drawing.Size(293, 99);
            this.txtAddress.TabIndex = 1;
            this.txtAddress.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("txtAddress.Theme")));
            this.txtAddress.XtraInfo = null;
            // 
            // lbladdress
            // 
            this.lbladdress.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.lbladdress.BorderWidth = 4;
            this.lbladdress.Caption = "Address";
            this.lbladdress.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbladdress.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lbladdress.GradientAngle = 0;
            this.lbladdress.GradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
            this.lbladdress.GradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.lbladdress.Location = new System.Drawing.Point(2, 37);
            this.lbladdress.Name = "lbladdress";
            this.lbladdress.Size = new System.Drawing.Size(186, 26);
            this.lbladdress.TabIndex = 2;
            this.lbladdress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lbladdress.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("lbladdress.Theme")));
            this.lbladdress.Transparent = false;
            this.lbladdress.XtraInfo = null;
            // 
            // txtContactNo
            // 
            this.txtContactNo.BackColor = System.Drawing.Color.FromArgb(249, 249, 253);
            this.txtContactNo.BindingProperty = null;
            this.txtContactNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContactNo.ForeColor = System.Drawing.Color.Black;
            this.txtContactNo.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtContactNo.KeyboardAssistanceRequired = true;
            this.txtContactNo.LabelCaption = null;
            this.txtContactNo.Location = new System.Drawing.Point(194, 142);
            this.txtContactNo.MaxLength = 50;
            this.txtContactNo.Name = "txtContactNo";
            this.txtContactNo.ShowKeyBoard = false;
            this.txtContactNo.Size = new System.Drawing.Size(293, 26);
            this.txtContactNo.TabIndex = 2;
            this.txtContactNo.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("txtContactNo.Theme")));
            this.txtContactNo.XtraInfo = null;
            // 
            // lblContactNo
            // 
            this.lblContactNo.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.lblContactNo.BorderWidth = 4;
            this.lblContactNo.Caption = "Contact Number";
            this.lblContactNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContactNo.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblContactNo.GradientAngle = 0;
            this.lblContactNo.GradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
            this.lblContactNo.GradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.lblContactNo.Location = new System.Drawing.Point(2, 142);
            this.lblContactNo.Name = "lblContactNo";
            this.lblContactNo.Size = new System.Drawing.Size(186, 26);
            this.lblContactNo.TabIndex = 4;
            this.lblContactNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblContactNo.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("lblContactNo.Theme")));
            this.lblContactNo.Transparent = false;
            this.lblContactNo.XtraInfo = null;
            // 
            // frmNewCompany
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 350);
            this.Name = "frmNewCompany";
            this.Text = "frmNewCompany";
            this.BodyPanel.ResumeLayout(false);
            this.BodyPanel.PerformLayout();
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
