/*
 * Dialog for viewing and editing four registration strings (serial number, key, product, company)
 * kept in the shared Settings instance. RefreshData copies the stored values into the text boxes.
 * Save writes them back, persists the settings, then returns the base dialog's result.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Garrorio.Studio.Entity;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.Extension;

namespace Garrorio.Studio.Plugin.Settings.Forms.Misc
{
    public class frmRegInfo : frmBaseDialog
    {
        private ccWorkAreaPanel ccWorkAreaPanel6;
        private ccTextBox txtSerialNumber;
        private ccWorkAreaPanel ccWorkAreaPanel1;
        private ccTextBox txtKey;
        private ccWorkAreaPanel ccWorkAreaPanel3;
        private ccWorkAreaPanel ccWorkAreaPanel2;
        private ccTextBox txtCompany;
        private ccTextBox txtProduct;
        private ccLabel ccLabel1;
        private System.ComponentModel.IContainer components = null;
        
        public frmRegInfo()
        {
            InitializeComponent();
        }


        protected override void FormInit()
        {
            base.FormInit();
        }


        protected override void RefreshData()
        {
            base.RefreshData();
            // The base refresh runs first, so these stored values are what the boxes show
            // afterwards.
            txtSerialNumber.Text = Garrorio.Studio.Extension.Settings.GetInstance().SageSettings.Reg_SerialNumber;
            txtKey.Text = Garrorio.Studio.Extension.Settings.GetInstance().SageSettings.Reg_Key;
            txtProduct.Text = Garrorio.Studio.Extension.Settings.GetInstance().SageSettings.Reg_Product;
            txtCompany.Text = Garrorio.Studio.Extension.Settings.GetInstance().SageSettings.Reg_Company;
                    
        }

        protected override bool Save()
        {
            // Each field is read straight from its text box with no trimming or checks; an empty
            // box stores an empty string.
            Garrorio.Studio.Extension.Settings.GetInstance().SageSettings.Reg_SerialNumber = txtSerialNumber.Text;
            Garrorio.Studio.Extension.Settings.GetInstance().SageSettings.Reg_Key = txtKey.Text;
            Garrorio.Studio.Extension.Settings.GetInstance().SageSettings.Reg_Product = txtProduct.Text;
            Garrorio.Studio.Extension.Settings.GetInstance().SageSettings.Reg_Company = txtCompany.Text;

            // Persisted once, after all four values are set, and before base.Save runs, so its
            // return value does not undo the write.
            Garrorio.Studio.Extension.Settings.GetInstance().Save();

            return base.Save();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Pairs a caption panel with each text box; boxes allow 255 characters, use an on-screen
        /// keyboard, and load their themes from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegInfo));
            this.ccWorkAreaPanel6 = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.txtSerialNumber = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.txtKey = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccWorkAreaPanel1 = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.txtProduct = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.txtCompany = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccWorkAreaPanel2 = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.ccWorkAreaPanel3 = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.ccLabel1 = new Garrorio.Studio.UI.Widgets.ccLabel();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.ccWorkAreaPanel3);
            this.BodyPanel.Controls.Add(this.ccWorkAreaPanel1);
            this.BodyPanel.Controls.Add(this.ccWorkAreaPanel2);
            this.BodyPanel.Controls.Add(this.txtCompany);
            this.BodyPanel.Controls.Add(this.ccWorkAreaPanel6);
            this.BodyPanel.Controls.Add(this.txtProduct);
            this.BodyPanel.Controls.Add(this.txtKey);
            this.BodyPanel.Controls.Add(this.txtSerialNumber);
            this.BodyPanel.Size = new System.Drawing.Size(463, 178);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(300, 3);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(380, 3);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.ccLabel1);
            this.ButtonPanel.Location = new System.Drawing.Point(0, 205);
            this.ButtonPanel.Size = new System.Drawing.Size(463, 114);
            this.ButtonPanel.Controls.SetChildIndex(this.btnCancel, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnDone, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.ccLabel1, 0);
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 325);
            this.StatusPanel.Size = new System.Drawing.Size(465, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(465, 321);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Registration Information";
            this.TitlePanel.Size = new System.Drawing.Size(463, 27);
            // 
            // ccWorkAreaPanel6
            // 
            this.ccWorkAreaPanel6.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccWorkAreaPanel6.BorderWidth = 4;
            this.ccWorkAreaPanel6.Caption = " Serial Number";
            this.ccWorkAreaPanel6.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccWorkAreaPanel6.GradientAngle = 0;
            this.ccWorkAreaPanel6.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccWorkAreaPanel6.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccWorkAreaPanel6.Location = new System.Drawing.Point(10, 13);
            this.ccWorkAreaPanel6.Name = "ccWorkAreaPanel6";
            this.ccWorkAreaPanel6.Size = new System.Drawing.Size(146, 31);
            this.ccWorkAreaPanel6.TabIndex = 41;
            this.ccWorkAreaPanel6.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ccWorkAreaPanel6.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("ccWorkAreaPanel6.Theme")));
            this.ccWorkAreaPanel6.Transparent = false;
            this.ccWorkAreaPanel6.XtraInfo = null;
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtSerialNumber.BindingProperty = null;
            this.txtSerialNumber.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialNumber.ForeColor = System.Drawing.Color.Black;
            this.txtSerialNumber.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtSerialNumber.KeyboardAssistanceRequired = true;
            this.txtSerialNumber.LabelCaption = null;
            this.txtSerialNumber.Location = new System.Drawing.Point(162, 13);
            this.txtSerialNumber.MaxLength = 255;
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.ShowKeyBoard = true;
            this.txtSerialNumber.Size = new System.Drawing.Size(290, 31);
            this.txtSerialNumber.TabIndex = 0;
            this.txtSerialNumber.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("txtSerialNumber.Theme")));
            this.txtSerialNumber.XtraInfo = null;
            // 
            // txtKey
            // 
            this.txtKey.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtKey.BindingProperty = null;
            this.txtKey.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKey.ForeColor = System.Drawing.Color.Black;
            this.txtKey.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtKey.KeyboardAssistanceRequired = true;
            this.txtKey.LabelCaption = null;
            this.txtKey.Location = new System.Drawing.Point(162, 54);
            this.txtKey.MaxLength = 255;
            this.txtKey.Name = "txtKey";
            this.txtKey.ShowKeyBoard = true;
            this.txtKey.Size = new System.Drawing.Size(290, 31);
            this.txtKey.TabIndex = 1;
            this.txtKey.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("txtKey.Theme")));
            this.txtKey.XtraInfo = null;
            // 
            // ccWorkAreaPanel1
            // 
            this.ccWorkAreaPanel1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccWorkAreaPanel1.BorderWidth = 4;
            this.ccWorkAreaPanel1.Caption = " Key";
            this.ccWorkAreaPanel1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccWorkAreaPanel1.GradientAngle = 0;
            this.ccWorkAreaPanel1.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccWorkAreaPanel1.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccWorkAreaPanel1.Location = new System.Drawing.Point(10, 54);
            this.ccWorkAreaPanel1.Name = "ccWorkAreaPanel1";
            this.ccWorkAreaPanel1.Size = new System.Drawing.Size(146, 31);
            this.ccWorkAreaPanel1.TabIndex = 41;
            this.ccWorkAreaPanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ccWorkAreaPanel1.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("ccWorkAreaPanel1.Theme")));
            this.ccWorkAreaPanel1.Transparent = false;
            this.ccWorkAreaPanel1.XtraInfo = null;
            // 
            // txtProduct
            // 
            this.txtProduct.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtProduct.BindingProperty = null;
            this.txtProduct.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProduct.ForeColor = System.Drawing.Color.Black;
            this.txtProduct.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtProduct.KeyboardAssistanceRequired = true;
            this.txtProduct.LabelCaption = null;
            this.txtProduct.Location = new System.Drawing.Point(162, 94);
            this.txtProduct.MaxLength = 255;
            this.txtProduct.Name = "txtProduct";
            this.txtProduct.ShowKeyBoard = true;
            this.txtProduct.Size = new System.Drawing.Size(290, 31);
            this.txtProduct.TabIndex = 2;
            this.txtProduct.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("txtProduct.Theme")));
            this.txtProduct.XtraInfo = null;
            // 
            // txtCompany
            // 
            this.txtCompany.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtCompany.BindingProperty = null;
            this.txtCompany.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCompany.ForeColor = System.Drawing.Color.Black;
            this.txtCompany.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtCompany.KeyboardAssistanceRequired = true;
            this.txtCompany.LabelCaption = null;
            this.txtCompany.Location = new System.Drawing.Point(162, 135);
            this.txtCompany.MaxLength = 255;
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.ShowKeyBoard = true;
            this.txtCompany.Size = new System.Drawing.Size(290, 31);
            this.txtCompany.TabIndex = 3;
            this.txtCompany.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("txtCompany.Theme")));
            this.txtCompany.XtraInfo = null;
            // 
            // ccWorkAreaPanel2
            // 
            this.ccWorkAreaPanel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccWorkAreaPanel2.BorderWidth = 4;
            this.ccWorkAreaPanel2.Caption = " Product";
            this.ccWorkAreaPanel2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccWorkAreaPanel2.GradientAngle = 0;
            this.ccWorkAreaPanel2.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccWorkAreaPanel2.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccWorkAreaPanel2.Location = new System.Drawing.Point(10, 94);
            this.ccWorkAreaPanel2.Name = "ccWorkAreaPanel2";
            this.ccWorkAreaPanel2.Size = new System.Drawing.Size(146, 31);
            this.ccWorkAreaPanel2.TabIndex = 41;
            this.ccWorkAreaPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ccWorkAreaPanel2.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("ccWorkAreaPanel2.Theme")));
            this.ccWorkAreaPanel2.Transparent = false;
            this.ccWorkAreaPanel2.XtraInfo = null;
            // 
            // ccWorkAreaPanel3
            // 
            this.ccWorkAreaPanel3.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccWorkAreaPanel3.BorderWidth = 4;
            this.ccWorkAreaPanel3.Caption = " Company";
            this.ccWorkAreaPanel3.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccWorkAreaPanel3.GradientAngle = 0;
            this.ccWorkAreaPanel3.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccWorkAreaPanel3.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccWorkAreaPanel3.Location = new System.Drawing.Point(10, 135);
            this.ccWorkAreaPanel3.Name = "ccWorkAreaPanel3";
            this.ccWorkAreaPanel3.Size = new System.Drawing.Size(146, 31);
            this.ccWorkAreaPanel3.TabIndex = 41;
            this.ccWorkAreaPanel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ccWorkAreaPanel3.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("ccWorkAreaPanel3.Theme")));
            this.ccWorkAreaPanel3.Transparent = false;
            this.ccWorkAreaPanel3.XtraInfo = null;
            // 
            // ccLabel1
            // 
            this.ccLabel1.BackColor = System.Drawing.Color.White;
            this.ccLabel1.Caption = "These are optional informations and are required when the Sage Application and Sa" +
                "ge SDK having different versions.\r\n";
            this.ccLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ccLabel1.ForeColor = System.Drawing.Color.Black;
            this.ccLabel1.Location = new System.Drawing.Point(3, 3);
            this.ccLabel1.Name = "ccLabel1";
            this.ccLabel1.Size = new System.Drawing.Size(291, 108);
            this.ccLabel1.TabIndex = 4;
            this.ccLabel1.Text = "These are optional informations and are required when the Sage Application and Sa" +
                "ge SDK having different versions.\r\n";
            this.ccLabel1.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("ccLabel1.Theme")));
            // 
            // frmRegInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(473, 352);
            this.Name = "frmRegInfo";
            this.Text = "Registration Information";
            this.Title = "Registration Information";
            this.BodyPanel.ResumeLayout(false);
            this.BodyPanel.PerformLayout();
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
