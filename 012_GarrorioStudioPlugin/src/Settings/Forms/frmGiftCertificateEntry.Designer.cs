namespace Garrorio.Studio.Plugin.Settings.Forms
{
    partial class frmGiftCertificateEntry
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.chkReqTrackingNumber = new Garrorio.Studio.UI.Widgets.ccCheckBox();
            this.txtAmount = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.txtName = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.lblTax = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.lblName = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.lblAmount = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.lblDescription = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtDescription = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.cmbTax = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.chkActive = new Garrorio.Studio.UI.Widgets.ccCheckBox();
            this.ccGradientPanel1 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtRangeStart = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.txtRangeEnd = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccGradientPanel2 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.ccGradientPanel2);
            this.BodyPanel.Controls.Add(this.txtRangeEnd);
            this.BodyPanel.Controls.Add(this.ccGradientPanel1);
            this.BodyPanel.Controls.Add(this.txtRangeStart);
            this.BodyPanel.Controls.Add(this.chkActive);
            this.BodyPanel.Controls.Add(this.cmbTax);
            this.BodyPanel.Controls.Add(this.lblDescription);
            this.BodyPanel.Controls.Add(this.txtDescription);
            this.BodyPanel.Controls.Add(this.txtName);
            this.BodyPanel.Controls.Add(this.lblName);
            this.BodyPanel.Controls.Add(this.lblAmount);
            this.BodyPanel.Controls.Add(this.chkReqTrackingNumber);
            this.BodyPanel.Controls.Add(this.txtAmount);
            this.BodyPanel.Controls.Add(this.lblTax);
            this.BodyPanel.Location = new System.Drawing.Point(0, 27);
            this.BodyPanel.Size = new System.Drawing.Size(516, 354);
            this.BodyPanel.TabIndex = 0;
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(353, 3);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(433, 3);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Location = new System.Drawing.Point(0, 381);
            this.ButtonPanel.Size = new System.Drawing.Size(516, 114);
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 501);
            this.StatusPanel.Size = new System.Drawing.Size(518, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(518, 497);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Size = new System.Drawing.Size(516, 27);
            // 
            // chkReqTrackingNumber
            // 
            this.chkReqTrackingNumber.AutoSize = true;
            this.chkReqTrackingNumber.Caption = "Requires Tracking Number";
            this.chkReqTrackingNumber.Location = new System.Drawing.Point(158, 241);
            this.chkReqTrackingNumber.Name = "chkReqTrackingNumber";
            this.chkReqTrackingNumber.Size = new System.Drawing.Size(216, 20);
            this.chkReqTrackingNumber.TabIndex = 4;
            this.chkReqTrackingNumber.Text = "Requires Tracking Number";
            this.chkReqTrackingNumber.UseVisualStyleBackColor = true;
            this.chkReqTrackingNumber.CheckedChanged += new System.EventHandler(this.chkReqTrackingNumber_CheckedChanged);
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtAmount.BindingProperty = "Amount";
            this.txtAmount.Font = new System.Drawing.Font("Calibri", 14.25F);
            this.txtAmount.ForeColor = System.Drawing.Color.Black;
            this.txtAmount.InputType = Garrorio.Studio.UI.Constants.InputType.Integer;
            this.txtAmount.KeyboardAssistanceRequired = true;
            this.txtAmount.LabelCaption = null;
            this.txtAmount.Location = new System.Drawing.Point(158, 151);
            this.txtAmount.MaxLength = 12;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ShowKeyBoard = false;
            this.txtAmount.Size = new System.Drawing.Size(141, 31);
            this.txtAmount.TabIndex = 2;
            this.txtAmount.XtraInfo = null;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtName.BindingProperty = "Name";
            this.txtName.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.ForeColor = System.Drawing.Color.Black;
            this.txtName.InputType = Garrorio.Studio.UI.Constants.InputType.General;
            this.txtName.KeyboardAssistanceRequired = true;
            this.txtName.LabelCaption = null;
            this.txtName.Location = new System.Drawing.Point(158, 9);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.ShowKeyBoard = false;
            this.txtName.Size = new System.Drawing.Size(343, 31);
            this.txtName.TabIndex = 0;
            this.txtName.XtraInfo = null;
            // 
            // lblTax
            // 
            this.lblTax.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.lblTax.BorderWidth = 2;
            this.lblTax.Caption = "Tax";
            this.lblTax.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblTax.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblTax.GradientAngle = 0;
            this.lblTax.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(154)))), ((int)(((byte)(165)))));
            this.lblTax.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(162)))), ((int)(((byte)(173)))));
            this.lblTax.Location = new System.Drawing.Point(9, 189);
            this.lblTax.Name = "lblTax";
            this.lblTax.Size = new System.Drawing.Size(143, 31);
            this.lblTax.TabIndex = 0;
            this.lblTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblTax.Transparent = false;
            this.lblTax.XtraInfo = null;
            // 
            // lblName
            // 
            this.lblName.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.lblName.BorderWidth = 2;
            this.lblName.Caption = "Name";
            this.lblName.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblName.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblName.GradientAngle = 0;
            this.lblName.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(154)))), ((int)(((byte)(165)))));
            this.lblName.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(162)))), ((int)(((byte)(173)))));
            this.lblName.Location = new System.Drawing.Point(9, 9);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(143, 31);
            this.lblName.TabIndex = 7;
            this.lblName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblName.Transparent = false;
            this.lblName.XtraInfo = null;
            // 
            // lblAmount
            // 
            this.lblAmount.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.lblAmount.BorderWidth = 2;
            this.lblAmount.Caption = "Amount";
            this.lblAmount.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblAmount.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblAmount.GradientAngle = 0;
            this.lblAmount.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(154)))), ((int)(((byte)(165)))));
            this.lblAmount.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(162)))), ((int)(((byte)(173)))));
            this.lblAmount.Location = new System.Drawing.Point(9, 151);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(143, 31);
            this.lblAmount.TabIndex = 9;
            this.lblAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblAmount.Transparent = false;
            this.lblAmount.XtraInfo = null;
            // 
            // lblDescription
            // 
            this.lblDescription.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.lblDescription.BorderWidth = 2;
            this.lblDescription.Caption = "Description";
            this.lblDescription.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblDescription.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblDescription.GradientAngle = 0;
            this.lblDescription.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(154)))), ((int)(((byte)(165)))));
            this.lblDescription.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(162)))), ((int)(((byte)(173)))));
            this.lblDescription.Location = new System.Drawing.Point(9, 47);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(143, 31);
            this.lblDescription.TabIndex = 8;
            this.lblDescription.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblDescription.Transparent = false;
            this.lblDescription.XtraInfo = null;
            // 
            // txtDescription
            // 
            this.txtDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtDescription.BindingProperty = "Description";
            this.txtDescription.Font = new System.Drawing.Font("Calibri", 14.25F);
            this.txtDescription.ForeColor = System.Drawing.Color.Black;
            this.txtDescription.InputType = Garrorio.Studio.UI.Constants.InputType.General;
            this.txtDescription.KeyboardAssistanceRequired = true;
            this.txtDescription.LabelCaption = null;
            this.txtDescription.Location = new System.Drawing.Point(158, 47);
            this.txtDescription.MaxLength = 50;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ShowKeyBoard = true;
            this.txtDescription.Size = new System.Drawing.Size(343, 97);
            this.txtDescription.TabIndex = 1;
            this.txtDescription.XtraInfo = null;
            // 
            // cmbTax
            // 
            this.cmbTax.BindingProperty = "NA";
            this.cmbTax.CausesValidation = false;
            this.cmbTax.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbTax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTax.FirstItemIsDataItem = false;
            this.cmbTax.Font = new System.Drawing.Font("Calibri", 14.25F);
            this.cmbTax.FormattingEnabled = true;
            this.cmbTax.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.cmbTax.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.cmbTax.ItemHeight = 32;
            this.cmbTax.Location = new System.Drawing.Point(158, 189);
            this.cmbTax.Name = "cmbTax";
            this.cmbTax.Size = new System.Drawing.Size(343, 38);
            this.cmbTax.TabIndex = 3;
            this.cmbTax.XtraInfo = null;
            // 
            // chkActive
            // 
            this.chkActive.AutoSize = true;
            this.chkActive.Caption = "Active";
            this.chkActive.Checked = true;
            this.chkActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkActive.Location = new System.Drawing.Point(158, 321);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(73, 20);
            this.chkActive.TabIndex = 7;
            this.chkActive.Text = "Active";
            this.chkActive.UseVisualStyleBackColor = true;
            // 
            // ccGradientPanel1
            // 
            this.ccGradientPanel1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel1.BorderWidth = 2;
            this.ccGradientPanel1.Caption = "Range Start";
            this.ccGradientPanel1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel1.GradientAngle = 0;
            this.ccGradientPanel1.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(154)))), ((int)(((byte)(165)))));
            this.ccGradientPanel1.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(162)))), ((int)(((byte)(173)))));
            this.ccGradientPanel1.Location = new System.Drawing.Point(9, 275);
            this.ccGradientPanel1.Name = "ccGradientPanel1";
            this.ccGradientPanel1.Size = new System.Drawing.Size(143, 31);
            this.ccGradientPanel1.TabIndex = 11;
            this.ccGradientPanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel1.Transparent = false;
            this.ccGradientPanel1.XtraInfo = null;
            // 
            // txtRangeStart
            // 
            this.txtRangeStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtRangeStart.BindingProperty = "RangeStart";
            this.txtRangeStart.Font = new System.Drawing.Font("Calibri", 14.25F);
            this.txtRangeStart.ForeColor = System.Drawing.Color.Black;
            this.txtRangeStart.InputType = Garrorio.Studio.UI.Constants.InputType.Integer;
            this.txtRangeStart.KeyboardAssistanceRequired = true;
            this.txtRangeStart.LabelCaption = null;
            this.txtRangeStart.Location = new System.Drawing.Point(158, 275);
            this.txtRangeStart.MaxLength = 8;
            this.txtRangeStart.Name = "txtRangeStart";
            this.txtRangeStart.ShowKeyBoard = false;
            this.txtRangeStart.Size = new System.Drawing.Size(94, 31);
            this.txtRangeStart.TabIndex = 5;
            this.txtRangeStart.XtraInfo = null;
            // 
            // txtRangeEnd
            // 
            this.txtRangeEnd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtRangeEnd.BindingProperty = "RangeEnd";
            this.txtRangeEnd.Font = new System.Drawing.Font("Calibri", 14.25F);
            this.txtRangeEnd.ForeColor = System.Drawing.Color.Black;
            this.txtRangeEnd.InputType = Garrorio.Studio.UI.Constants.InputType.Integer;
            this.txtRangeEnd.KeyboardAssistanceRequired = true;
            this.txtRangeEnd.LabelCaption = null;
            this.txtRangeEnd.Location = new System.Drawing.Point(407, 275);
            this.txtRangeEnd.MaxLength = 8;
            this.txtRangeEnd.Name = "txtRangeEnd";
            this.txtRangeEnd.ShowKeyBoard = false;
            this.txtRangeEnd.Size = new System.Drawing.Size(94, 31);
            this.txtRangeEnd.TabIndex = 6;
            this.txtRangeEnd.XtraInfo = null;
            // 
            // ccGradientPanel2
            // 
            this.ccGradientPanel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel2.BorderWidth = 2;
            this.ccGradientPanel2.Caption = "Range End";
            this.ccGradientPanel2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel2.GradientAngle = 0;
            this.ccGradientPanel2.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(154)))), ((int)(((byte)(165)))));
            this.ccGradientPanel2.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(162)))), ((int)(((byte)(173)))));
            this.ccGradientPanel2.Location = new System.Drawing.Point(258, 275);
            this.ccGradientPanel2.Name = "ccGradientPanel2";
            this.ccGradientPanel2.Size = new System.Drawing.Size(143, 31);
            this.ccGradientPanel2.TabIndex = 11;
            this.ccGradientPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel2.Transparent = false;
            this.ccGradientPanel2.XtraInfo = null;
            // 
            // frmGiftCertificateEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(526, 528);
            this.Name = "frmGiftCertificateEntry";
            this.Text = "frmGiftCertificateEntry";
            this.BodyPanel.ResumeLayout(false);
            this.BodyPanel.PerformLayout();
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Studio.UI.Widgets.ccCheckBox chkReqTrackingNumber;
        public Studio.UI.Widgets.ccTextBox txtAmount;
        public Studio.UI.Widgets.ccTextBox txtName;
        private Studio.UI.Widgets.ccGradientPanel lblTax;
        private Studio.UI.Widgets.ccGradientPanel lblName;
        private Studio.UI.Widgets.ccGradientPanel lblAmount;
        private Studio.UI.Widgets.ccGradientPanel lblDescription;
        public Studio.UI.Widgets.ccTextBox txtDescription;
        private Studio.UI.Widgets.ccComboBox cmbTax;
        private Studio.UI.Widgets.ccCheckBox chkActive;
        private Studio.UI.Widgets.ccGradientPanel ccGradientPanel2;
        public Studio.UI.Widgets.ccTextBox txtRangeEnd;
        private Studio.UI.Widgets.ccGradientPanel ccGradientPanel1;
        public Studio.UI.Widgets.ccTextBox txtRangeStart;

    }
}
