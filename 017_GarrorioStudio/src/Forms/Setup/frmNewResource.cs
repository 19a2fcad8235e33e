/*
 * Lets the user create a new Resource or edit an existing one, with the path chosen by the form's
 * Mode. In Edit mode, RefreshData loads the passed-in Resource into the name, description and
 * active controls; in any other mode it only sets the title. InputsValid trims the inputs,
 * requires a name, then runs the base checks and a Name existence check built around
 * IsExistValidator. Save copies the controls onto the resource field and inserts or updates it
 * through ResourceDA. All three steps share the resource field, so Edit mode relies on RefreshData
 * having replaced it before validation and saving.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Classes.Validation;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Classes.Validation.CustomValidators;

namespace Garrorio.Studio.Forms.Setup
{
    public class frmNewResource : frmBaseDialog
    {
        private ccTextBox txtName;
        private ccGradientPanel lblName;
        private ccGradientPanel ccGradientPanel3;
        private ccTextBox txtDescription;
        private ccGradientPanel ccGradientPanel2;
        private CheckBox chkActive;
        /// <summary>
        /// Starts as an empty Resource, so New mode has an object to fill and insert; Edit mode
        /// swaps in the input parameter instead.
        /// </summary>
        Resource resource = new Resource();
        private System.ComponentModel.IContainer components = null;

        public frmNewResource()
        {
            InitializeComponent();
        }

        protected override void RefreshData()
        {
			if(this.Mode == FormMode.Edit)
            {
                // This is a direct cast, so an InputParameter of another type throws
                // InvalidCastException here rather than giving null.
                resource = (Resource)this.InputParameter;
                this.Title = "Edit Resource [" + resource.Name + "]";
                
                this.txtName.Text = resource.Name;
                this.txtDescription.Text = resource.Description;
                if(resource.Active)
                    this.chkActive.Checked = true;
                else
                    this.chkActive.Checked = false;

            }
            else
            {
                this.Title = "New Resource";
            }

        }

        protected override bool InputsValid()
        {
            base.TrimAll();
            if (txtName.Text.Length == 0)
            {
                GlobalUtils.Warn("Please enter a valid Name!");
                txtName.Focus();
                return false;
            }

            // The && short-circuits, so the Name existence check runs only when the base
            // validation has passed.
            return base.InputsValid() && CheckValidFields();
        }

        protected override bool Save()
        {
            if (txtName.Text != "")
            {
                resource.Name = txtName.Text;
                resource.Description = txtDescription.Text;
                resource.Active = chkActive.Checked;
                // Any mode other than New, not only Edit, takes the Update path.
                if (this.Mode == FormMode.New)
                    new ResourceDA(GlobalUtils.GetSession()).Insert(resource);
                else
                    new ResourceDA(GlobalUtils.GetSession()).Update(resource);
                return true;
            }
            else
                return false;
        }

        private bool CheckValidFields()
        {
            Resource res = new Resource();
            res.Name = txtName.Text;
            // The probe carries only Name and the Id of the resource being edited; in New mode
            // that is whatever Id a fresh Resource has. The validator also receives the form Mode.
            res.Id = resource.Id;

            IsExistValidator validator = new IsExistValidator();
            validator.SetClass<ResourceDA, Resource>(res, "Name", this.Mode);
            EntityValidation<Garrorio.Studio.Entity.Resource> entityValidation = new EntityValidation<Garrorio.Studio.Entity.Resource>();
            return entityValidation.ValidateEntity(res);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Garrorio.Studio.Forms.Setup.frmNewResource));
			this.txtName = new Garrorio.Studio.UI.Widgets.ccTextBox();
			this.lblName = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.txtDescription = new Garrorio.Studio.UI.Widgets.ccTextBox();
			this.ccGradientPanel2 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.ccGradientPanel3 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.chkActive = new System.Windows.Forms.CheckBox();
			this.BodyPanel.SuspendLayout();
			this.ButtonPanel.SuspendLayout();
			this.PanelMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// BodyPanel
			// 
			this.BodyPanel.Controls.Add(this.chkActive);
			this.BodyPanel.Controls.Add(this.ccGradientPanel3);
			this.BodyPanel.Controls.Add(this.txtDescription);
			this.BodyPanel.Controls.Add(this.ccGradientPanel2);
			this.BodyPanel.Controls.Add(this.txtName);
			this.BodyPanel.Controls.Add(this.lblName);
			this.BodyPanel.Size = new System.Drawing.Size(544, 147);
			// 
			// btnDone
			// 
			this.btnDone.Location = new System.Drawing.Point(381, 3);
			this.btnDone.TabIndex = 0;
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(461, 3);
			this.btnCancel.TabIndex = 1;
			// 
			// ButtonPanel
			// 
			this.ButtonPanel.Location = new System.Drawing.Point(0, 174);
			this.ButtonPanel.Size = new System.Drawing.Size(544, 114);
			this.ButtonPanel.TabIndex = 0;
			// 
			// StatusPanel
			// 
			this.StatusPanel.Location = new System.Drawing.Point(4, 294);
			this.StatusPanel.Size = new System.Drawing.Size(546, 23);
			// 
			// PanelMain
			// 
			this.PanelMain.Size = new System.Drawing.Size(546, 290);
			// 
			// TitlePanel
			// 
			this.TitlePanel.Size = new System.Drawing.Size(544, 27);
			// 
			// txtName
			// 
			this.txtName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
			this.txtName.BindingProperty = "Name";
			this.txtName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtName.ForeColor = System.Drawing.Color.Black;
			this.txtName.InputType = Garrorio.Studio.UI.Constants.InputType.String;
			this.txtName.KeyboardAssistanceRequired = true;
			this.txtName.LabelCaption = null;
			this.txtName.Location = new System.Drawing.Point(206, 10);
			this.txtName.MaxLength = 50;
			this.txtName.Name = "txtName";
			this.txtName.ShowKeyBoard = false;
			this.txtName.Size = new System.Drawing.Size(327, 29);
			this.txtName.TabIndex = 1;
			this.txtName.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("txtName.Theme")));
			this.txtName.XtraInfo = null;
			// 
			// lblName
			// 
			this.lblName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
			this.lblName.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
			this.lblName.BorderWidth = 4;
			this.lblName.Caption = "Name";
			this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblName.ForeColor = System.Drawing.Color.White;
			this.lblName.GradientAngle = 0;
			this.lblName.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
			this.lblName.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
			this.lblName.Location = new System.Drawing.Point(9, 10);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(193, 31);
			this.lblName.TabIndex = 0;
			this.lblName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblName.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("lblName.Theme")));
			this.lblName.Transparent = false;
			this.lblName.XtraInfo = null;
			// 
			// txtDescription
			// 
			this.txtDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
			this.txtDescription.BindingProperty = "Name";
			this.txtDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtDescription.ForeColor = System.Drawing.Color.Black;
			this.txtDescription.InputType = Garrorio.Studio.UI.Constants.InputType.String;
			this.txtDescription.KeyboardAssistanceRequired = true;
			this.txtDescription.LabelCaption = null;
			this.txtDescription.Location = new System.Drawing.Point(206, 49);
			this.txtDescription.MaxLength = 50;
			this.txtDescription.Multiline = true;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.ShowKeyBoard = false;
			this.txtDescription.Size = new System.Drawing.Size(327, 52);
			this.txtDescription.TabIndex = 3;
			this.txtDescription.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("txtDescription.Theme")));
			this.txtDescription.XtraInfo = null;
			// 
			// ccGradientPanel2
			// 
			this.ccGradientPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
			this.ccGradientPanel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
			this.ccGradientPanel2.BorderWidth = 4;
			this.ccGradientPanel2.Caption = "Description";
			this.ccGradientPanel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ccGradientPanel2.ForeColor = System.Drawing.Color.White;
			this.ccGradientPanel2.GradientAngle = 0;
			this.ccGradientPanel2.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
			this.ccGradientPanel2.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
			this.ccGradientPanel2.Location = new System.Drawing.Point(9, 49);
			this.ccGradientPanel2.Name = "ccGradientPanel2";
			this.ccGradientPanel2.Size = new System.Drawing.Size(193, 31);
			this.ccGradientPanel2.TabIndex = 2;
			this.ccGradientPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.ccGradientPanel2.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("ccGradientPanel2.Theme")));
			this.ccGradientPanel2.Transparent = false;
			this.ccGradientPanel2.XtraInfo = null;
			// 
			// ccGradientPanel3
			// 
			this.ccGradientPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
			this.ccGradientPanel3.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
			this.ccGradientPanel3.BorderWidth = 4;
			this.ccGradientPanel3.Caption = "Active";
			this.ccGradientPanel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ccGradientPanel3.ForeColor = System.Drawing.Color.White;
			this.ccGradientPanel3.GradientAngle = 0;
			this.ccGradientPanel3.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
			this.ccGradientPanel3.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
			this.ccGradientPanel3.Location = new System.Drawing.Point(9, 106);
			this.ccGradientPanel3.Name = "ccGradientPanel3";
			this.ccGradientPanel3.Size = new System.Drawing.Size(193, 31);
			this.ccGradientPanel3.TabIndex = 4;
			this.ccGradientPanel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.ccGradientPanel3.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("ccGradientPanel3.Theme")));
			this.ccGradientPanel3.Transparent = false;
			this.ccGradientPanel3.XtraInfo = null;
			// 
			// chkActive
			// 
			this.chkActive.AutoSize = true;
			this.chkActive.Checked = true;
			this.chkActive.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkActive.Location = new System.Drawing.Point(223, 116);
			this.chkActive.Name = "chkActive";
			this.chkActive.Size = new System.Drawing.Size(15, 14);
			this.chkActive.TabIndex = 5;
			this.chkActive.UseVisualStyleBackColor = true;
			// 
			// frmNewResource
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(554, 321);
			this.Name = "frmNewResource";
			this.Text = "frmNewResource";
			this.BodyPanel.ResumeLayout(false);
			this.BodyPanel.PerformLayout();
			this.ButtonPanel.ResumeLayout(false);
			this.PanelMain.ResumeLayout(false);
			this.ResumeLayout(false);

		}
        #endregion
    }
}
