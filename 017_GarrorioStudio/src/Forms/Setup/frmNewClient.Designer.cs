namespace Garrorio.Studio.Forms.Setup
{
    partial class frmNewClient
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
            this.pnlControls = new System.Windows.Forms.Panel();
            this.dteDateOfBirth = new Garrorio.Studio.UI.Widgets.ccDateTimePicker();
            this.cmbReferredBy = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.cmbOccupation = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.ccGradientPanel14 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel9 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.cmbAgeGroup = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.cmbPreferredEmployee = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.cmbTitles = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.cmbGender = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.cmbMaritalStatus = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.ccGradientPanel8 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel10 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel15 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel7 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel6 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel12 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtWarningMessage = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccGradientPanel11 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtMessage = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccGradientPanel17 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel16 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtEmail = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccGradientPanel4 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtFax = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccGradientPanel2 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtSuburb = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccGradientPanel3 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.lblState = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.lbMobile = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.lbWorkPhone = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel5 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.lbHomePhone = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.lblZip = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.lblLastName = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtAddressLine2 = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.txtAddressLine1 = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.lblFirstName = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtState = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.txtMobilePhone = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.txtWorkPhone = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.txtHomePhone = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.txtZip = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.txtLastName = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.txtFirstName = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccGradientPanel13 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.cmbShowControls = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.pnlControls.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.AutoSize = true;
            this.BodyPanel.Controls.Add(this.cmbShowControls);
            this.BodyPanel.Controls.Add(this.pnlControls);
            this.BodyPanel.Controls.Add(this.ccGradientPanel13);
            this.BodyPanel.Location = new System.Drawing.Point(0, 27);
            this.BodyPanel.Size = new System.Drawing.Size(665, 547);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(502, 3);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(582, 3);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Location = new System.Drawing.Point(0, 574);
            this.ButtonPanel.Size = new System.Drawing.Size(665, 114);
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 694);
            this.StatusPanel.Size = new System.Drawing.Size(667, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.AutoSize = true;
            this.PanelMain.Size = new System.Drawing.Size(667, 690);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Size = new System.Drawing.Size(665, 27);
            // 
            // pnlControls
            // 
            this.pnlControls.AutoScroll = true;
            this.pnlControls.Controls.Add(this.dteDateOfBirth);
            this.pnlControls.Controls.Add(this.cmbReferredBy);
            this.pnlControls.Controls.Add(this.cmbOccupation);
            this.pnlControls.Controls.Add(this.ccGradientPanel14);
            this.pnlControls.Controls.Add(this.ccGradientPanel9);
            this.pnlControls.Controls.Add(this.cmbAgeGroup);
            this.pnlControls.Controls.Add(this.cmbPreferredEmployee);
            this.pnlControls.Controls.Add(this.cmbTitles);
            this.pnlControls.Controls.Add(this.cmbGender);
            this.pnlControls.Controls.Add(this.cmbMaritalStatus);
            this.pnlControls.Controls.Add(this.ccGradientPanel8);
            this.pnlControls.Controls.Add(this.ccGradientPanel10);
            this.pnlControls.Controls.Add(this.ccGradientPanel15);
            this.pnlControls.Controls.Add(this.ccGradientPanel7);
            this.pnlControls.Controls.Add(this.ccGradientPanel6);
            this.pnlControls.Controls.Add(this.ccGradientPanel12);
            this.pnlControls.Controls.Add(this.txtWarningMessage);
            this.pnlControls.Controls.Add(this.ccGradientPanel11);
            this.pnlControls.Controls.Add(this.txtMessage);
            this.pnlControls.Controls.Add(this.ccGradientPanel17);
            this.pnlControls.Controls.Add(this.ccGradientPanel16);
            this.pnlControls.Controls.Add(this.txtEmail);
            this.pnlControls.Controls.Add(this.ccGradientPanel4);
            this.pnlControls.Controls.Add(this.txtFax);
            this.pnlControls.Controls.Add(this.ccGradientPanel2);
            this.pnlControls.Controls.Add(this.txtSuburb);
            this.pnlControls.Controls.Add(this.ccGradientPanel3);
            this.pnlControls.Controls.Add(this.lblState);
            this.pnlControls.Controls.Add(this.lbMobile);
            this.pnlControls.Controls.Add(this.lbWorkPhone);
            this.pnlControls.Controls.Add(this.ccGradientPanel5);
            this.pnlControls.Controls.Add(this.lbHomePhone);
            this.pnlControls.Controls.Add(this.lblZip);
            this.pnlControls.Controls.Add(this.lblLastName);
            this.pnlControls.Controls.Add(this.txtAddressLine2);
            this.pnlControls.Controls.Add(this.txtAddressLine1);
            this.pnlControls.Controls.Add(this.lblFirstName);
            this.pnlControls.Controls.Add(this.txtState);
            this.pnlControls.Controls.Add(this.txtMobilePhone);
            this.pnlControls.Controls.Add(this.txtWorkPhone);
            this.pnlControls.Controls.Add(this.txtHomePhone);
            this.pnlControls.Controls.Add(this.txtZip);
            this.pnlControls.Controls.Add(this.txtLastName);
            this.pnlControls.Controls.Add(this.txtFirstName);
            this.pnlControls.Location = new System.Drawing.Point(5, 6);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new System.Drawing.Size(504, 535);
            this.pnlControls.TabIndex = 0;
            // 
            // dteDateOfBirth
            // 
            this.dteDateOfBirth.BindingProperty = "DateOfBirth";
            this.dteDateOfBirth.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteDateOfBirth.Location = new System.Drawing.Point(186, 554);
            this.dteDateOfBirth.Name = "dteDateOfBirth";
            this.dteDateOfBirth.Size = new System.Drawing.Size(288, 31);
            this.dteDateOfBirth.TabIndex = 12;
            this.dteDateOfBirth.XtraInfo = "Detailed";
            // 
            // cmbReferredBy
            // 
            this.cmbReferredBy.BindingProperty = "ReferredBy";
            this.cmbReferredBy.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbReferredBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReferredBy.FirstItemIsDataItem = false;
            this.cmbReferredBy.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbReferredBy.GradientColor1 = System.Drawing.Color.FromArgb(208, 208, 212);
            this.cmbReferredBy.GradientColor2 = System.Drawing.Color.FromArgb(238, 238, 242);
            this.cmbReferredBy.ItemHeight = 30;
            this.cmbReferredBy.Location = new System.Drawing.Point(3, 835);
            this.cmbReferredBy.Name = "cmbReferredBy";
            this.cmbReferredBy.Size = new System.Drawing.Size(471, 36);
            this.cmbReferredBy.TabIndex = 18;
            this.cmbReferredBy.XtraInfo = "Detailed";
            // 
            // cmbOccupation
            // 
            this.cmbOccupation.BindingProperty = "Occupation";
            this.cmbOccupation.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOccupation.FirstItemIsDataItem = false;
            this.cmbOccupation.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbOccupation.GradientColor1 = System.Drawing.Color.FromArgb(208, 208, 212);
            this.cmbOccupation.GradientColor2 = System.Drawing.Color.FromArgb(238, 238, 242);
            this.cmbOccupation.ItemHeight = 30;
            this.cmbOccupation.Location = new System.Drawing.Point(186, 742);
            this.cmbOccupation.Name = "cmbOccupation";
            this.cmbOccupation.Size = new System.Drawing.Size(288, 36);
            this.cmbOccupation.TabIndex = 17;
            this.cmbOccupation.XtraInfo = "Detailed";
            // 
            // ccGradientPanel14
            // 
            this.ccGradientPanel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccGradientPanel14.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel14.BorderWidth = 4;
            this.ccGradientPanel14.Caption = "Referred By";
            this.ccGradientPanel14.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel14.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel14.GradientAngle = 0;
            this.ccGradientPanel14.GradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
            this.ccGradientPanel14.GradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.ccGradientPanel14.Location = new System.Drawing.Point(3, 797);
            this.ccGradientPanel14.Name = "ccGradientPanel14";
            this.ccGradientPanel14.Size = new System.Drawing.Size(471, 36);
            this.ccGradientPanel14.TabIndex = 68;
            this.ccGradientPanel14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel14.ToolTipText = null;
            this.ccGradientPanel14.Transparent = false;
            this.ccGradientPanel14.XtraInfo = "Detailed";
            // 
            // ccGradientPanel9
            // 
            this.ccGradientPanel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccGradientPanel9.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel9.BorderWidth = 4;
            this.ccGradientPanel9.Caption = "Occupation";
            this.ccGradientPanel9.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel9.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel9.GradientAngle = 0;
            this.ccGradientPanel9.GradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
            this.ccGradientPanel9.GradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.ccGradientPanel9.Location = new System.Drawing.Point(3, 742);
            this.ccGradientPanel9.Name = "ccGradientPanel9";
            this.ccGradientPanel9.Size = new System.Drawing.Size(180, 36);
            this.ccGradientPanel9.TabIndex = 68;
            this.ccGradientPanel9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel9.ToolTipText = null;
            this.ccGradientPanel9.Transparent = false;
            this.ccGradientPanel9.XtraInfo = "Detailed";
            // 
            // cmbAgeGroup
            // 
            this.cmbAgeGroup.BindingProperty = "AgeGroup";
            this.cmbAgeGroup.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAgeGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAgeGroup.FirstItemIsDataItem = false;
            this.cmbAgeGroup.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAgeGroup.GradientColor1 = System.Drawing.Color.FromArgb(208, 208, 212);
            this.cmbAgeGroup.GradientColor2 = System.Drawing.Color.FromArgb(238, 238, 242);
            this.cmbAgeGroup.ItemHeight = 30;
            this.cmbAgeGroup.Location = new System.Drawing.Point(186, 703);
            this.cmbAgeGroup.Name = "cmbAgeGroup";
            this.cmbAgeGroup.Size = new System.Drawing.Size(288, 36);
            this.cmbAgeGroup.TabIndex = 16;
            this.cmbAgeGroup.XtraInfo = "Detailed";
            // 
            // cmbPreferredEmployee
            // 
            this.cmbPreferredEmployee.BindingProperty = "PreferredEmployee";
            this.cmbPreferredEmployee.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPreferredEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPreferredEmployee.FirstItemIsDataItem = false;
            this.cmbPreferredEmployee.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPreferredEmployee.GradientColor1 = System.Drawing.Color.FromArgb(208, 208, 212);
            this.cmbPreferredEmployee.GradientColor2 = System.Drawing.Color.FromArgb(238, 238, 242);
            this.cmbPreferredEmployee.ItemHeight = 30;
            this.cmbPreferredEmployee.Location = new System.Drawing.Point(186, 891);
            this.cmbPreferredEmployee.Name = "cmbPreferredEmployee";
            this.cmbPreferredEmployee.Size = new System.Drawing.Size(288, 36);
            this.cmbPreferredEmployee.TabIndex = 19;
            this.cmbPreferredEmployee.XtraInfo = "Detailed";
            // 
            // cmbTitles
            // 
            this.cmbTitles.BindingProperty = "Title";
            this.cmbTitles.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTitles.FirstItemIsDataItem = false;
            this.cmbTitles.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTitles.GradientColor1 = System.Drawing.Color.FromArgb(208, 208, 212);
            this.cmbTitles.GradientColor2 = System.Drawing.Color.FromArgb(238, 238, 242);
            this.cmbTitles.ItemHeight = 30;
            this.cmbTitles.Location = new System.Drawing.Point(186, 587);
            this.cmbTitles.Name = "cmbTitles";
            this.cmbTitles.Size = new System.Drawing.Size(174, 36);
            this.cmbTitles.TabIndex = 13;
            this.cmbTitles.XtraInfo = "Detailed";
            // 
            // cmbGender
            // 
            this.cmbGender.BindingProperty = "Gender";
            this.cmbGender.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGender.FirstItemIsDataItem = false;
            this.cmbGender.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGender.GradientColor1 = System.Drawing.Color.FromArgb(208, 208, 212);
            this.cmbGender.GradientColor2 = System.Drawing.Color.FromArgb(238, 238, 242);
            this.cmbGender.ItemHeight = 30;
            this.cmbGender.Location = new System.Drawing.Point(186, 625);
            this.cmbGender.Name = "cmbGender";
            this.cmbGender.Size = new System.Drawing.Size(174, 36);
            this.cmbGender.TabIndex = 14;
            this.cmbGender.XtraInfo = "Detailed";
            // 
            // cmbMaritalStatus
            // 
            this.cmbMaritalStatus.BindingProperty = "MaritalStatus";
            this.cmbMaritalStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMaritalStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaritalStatus.FirstItemIsDataItem = false;
            this.cmbMaritalStatus.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMaritalStatus.GradientColor1 = System.Drawing.Color.FromArgb(208, 208, 212);
            this.cmbMaritalStatus.GradientColor2 = System.Drawing.Color.FromArgb(238, 238, 242);
            this.cmbMaritalStatus.ItemHeight = 30;
            this.cmbMaritalStatus.Location = new System.Drawing.Point(186, 664);
            this.cmbMaritalStatus.Name = "cmbMaritalStatus";
            this.cmbMaritalStatus.Size = new System.Drawing.Size(174, 36);
            this.cmbMaritalStatus.TabIndex = 15;
            this.cmbMaritalStatus.XtraInfo = "Detailed";
            // 
            // ccGradientPanel8
            // 
            this.ccGradientPanel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccGradientPanel8.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel8.BorderWidth = 4;
            this.ccGradientPanel8.Caption = "Age Group";
            this.ccGradientPanel8.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel8.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel8.GradientAngle = 0;
            this.ccGradientPanel8.GradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
            this.ccGradientPanel8.GradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.ccGradientPanel8.Location = new System.Drawing.Point(3, 703);
            this.ccGradientPanel8.Name = "ccGradientPanel8";
            this.ccGradientPanel8.Size = new System.Drawing.Size(180, 36);
            this.ccGradientPanel8.TabIndex = 66;
            this.ccGradientPanel8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel8.ToolTipText = null;
            this.ccGradientPanel8.Transparent = false;
            this.ccGradientPanel8.XtraInfo = "Detailed";
            // 
            // ccGradientPanel10
            // 
            this.ccGradientPanel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccGradientPanel10.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel10.BorderWidth = 4;
            this.ccGradientPanel10.Caption = "Preferred Employee";
            this.ccGradientPanel10.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel10.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel10.GradientAngle = 0;
            this.ccGradientPanel10.GradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
            this.ccGradientPanel10.GradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.ccGradientPanel10.Location = new System.Drawing.Point(3, 891);
            this.ccGradientPanel10.Name = "ccGradientPanel10";
            this.ccGradientPanel10.Size = new System.Drawing.Size(180, 36);
            this.ccGradientPanel10.TabIndex = 66;
            this.ccGradientPanel10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel10.ToolTipText = null;
            this.ccGradientPanel10.Transparent = false;
            this.ccGradientPanel10.XtraInfo = "Detailed";
            // 
            // ccGradientPanel15
            // 
            this.ccGradientPanel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccGradientPanel15.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel15.BorderWidth = 4;
            this.ccGradientPanel15.Caption = "Date of Birth";
            this.ccGradientPanel15.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel15.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel15.GradientAngle = 0;
            this.ccGradientPanel15.GradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
            this.ccGradientPanel15.GradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.ccGradientPanel15.Location = new System.Drawing.Point(3, 554);
            this.ccGradientPanel15.Name = "ccGradientPanel15";
            this.ccGradientPanel15.Size = new System.Drawing.Size(180, 31);
            this.ccGradientPanel15.TabIndex = 66;
            this.ccGradientPanel15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel15.ToolTipText = null;
            this.ccGradientPanel15.Transparent = false;
            this.ccGradientPanel15.XtraInfo = "Detailed";
            // 
            // ccGradientPanel7
            // 
            this.ccGradientPanel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccGradientPanel7.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel7.BorderWidth = 4;
            this.ccGradientPanel7.Caption = "Gender";
            this.ccGradientPanel7.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel7.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel7.GradientAngle = 0;
            this.ccGradientPanel7.GradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
            this.ccGradientPanel7.GradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.ccGradientPanel7.Location = new System.Drawing.Point(3, 625);
            this.ccGradientPanel7.Name = "ccGradientPanel7";
            this.ccGradientPanel7.Size = new System.Drawing.Size(180, 36);
            this.ccGradientPanel7.TabIndex = 66;
            this.ccGradientPanel7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel7.ToolTipText = null;
            this.ccGradientPanel7.Transparent = false;
            this.ccGradientPanel7.XtraInfo = "Detailed";
            // 
            // ccGradientPanel6
            // 
            this.ccGradientPanel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccGradientPanel6.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel6.BorderWidth = 4;
            this.ccGradientPanel6.Caption = "Marital Status";
            this.ccGradientPanel6.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel6.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel6.GradientAngle = 0;
            this.ccGradientPanel6.GradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
            this.ccGradientPanel6.GradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.ccGradientPanel6.Location = new System.Drawing.Point(3, 664);
            this.ccGradientPanel6.Name = "ccGradientPanel6";
            this.ccGradientPanel6.Size = new System.Drawing.Size(180, 36);
            this.ccGradientPanel6.TabIndex = 66;
            this.ccGradientPanel6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel6.ToolTipText = null;
            this.ccGradientPanel6.Transparent = false;
            this.ccGradientPanel6.XtraInfo = "Detailed";
            // 
            // ccGradientPanel12
            // 
            this.ccGradientPanel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccGradientPanel12.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel12.BorderWidth = 4;
            this.ccGradientPanel12.Caption = "Warning Message";
            this.ccGradientPanel12.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel12.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel12.GradientAngle = 0;
            this.ccGradientPanel12.GradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
            this.ccGradientPanel12.GradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.ccGradientPanel12.Location = new System.Drawing.Point(3, 964);
            this.ccGradientPanel12.Name = "ccGradientPanel12";
            this.ccGradientPanel12.Size = new System.Drawing.Size(180, 31);
            this.ccGradientPanel12.TabIndex = 66;
            this.ccGradientPanel12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel12.ToolTipText = null;
            this.ccGradientPanel12.Transparent = false;
            this.ccGradientPanel12.XtraInfo = "Detailed";
            // 
            // txtWarningMessage
            // 
            this.txtWarningMessage.BindingProperty = "WarningMessage";
            this.txtWarningMessage.DoubleValue = 0D;
            this.txtWarningMessage.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWarningMessage.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtWarningMessage.IntegerValue = 0D;
            this.txtWarningMessage.KeyboardAssistanceRequired = true;
            this.txtWarningMessage.LabelCaption = null;
            this.txtWarningMessage.Location = new System.Drawing.Point(186, 964);
            this.txtWarningMessage.MaxLength = 50;
            this.txtWarningMessage.Name = "txtWarningMessage";
            this.txtWarningMessage.ShowKeyBoard = true;
            this.txtWarningMessage.Size = new System.Drawing.Size(288, 31);
            this.txtWarningMessage.TabIndex = 21;
            this.txtWarningMessage.XtraInfo = "Detailed";
            // 
            // ccGradientPanel11
            // 
            this.ccGradientPanel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccGradientPanel11.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel11.BorderWidth = 4;
            this.ccGradientPanel11.Caption = "Message";
            this.ccGradientPanel11.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel11.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel11.GradientAngle = 0;
            this.ccGradientPanel11.GradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
            this.ccGradientPanel11.GradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.ccGradientPanel11.Location = new System.Drawing.Point(3, 930);
            this.ccGradientPanel11.Name = "ccGradientPanel11";
            this.ccGradientPanel11.Size = new System.Drawing.Size(180, 31);
            this.ccGradientPanel11.TabIndex = 66;
            this.ccGradientPanel11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel11.ToolTipText = null;
            this.ccGradientPanel11.Transparent = false;
            this.ccGradientPanel11.XtraInfo = "Detailed";
            // 
            // txtMessage
            // 
            this.txtMessage.BindingProperty = "Message";
            this.txtMessage.DoubleValue = 0D;
            this.txtMessage.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMessage.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtMessage.IntegerValue = 0D;
            this.txtMessage.KeyboardAssistanceRequired = true;
            this.txtMessage.LabelCaption = null;
            this.txtMessage.Location = new System.Drawing.Point(186, 930);
            this.txtMessage.MaxLength = 50;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ShowKeyBoard = true;
            this.txtMessage.Size = new System.Drawing.Size(288, 31);
            this.txtMessage.TabIndex = 20;
            this.txtMessage.XtraInfo = "Detailed";
            // 
            // ccGradientPanel17
            // 
            this.ccGradientPanel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccGradientPanel17.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel17.BorderWidth = 4;
            this.ccGradientPanel17.Caption = "Title";
            this.ccGradientPanel17.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel17.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel17.GradientAngle = 0;
            this.ccGradientPanel17.GradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
            this.ccGradientPanel17.GradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.ccGradientPanel17.Location = new System.Drawing.Point(3, 588);
            this.ccGradientPanel17.Name = "ccGradientPanel17";
            this.ccGradientPanel17.Size = new System.Drawing.Size(180, 34);
            this.ccGradientPanel17.TabIndex = 66;
            this.ccGradientPanel17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel17.ToolTipText = null;
            this.ccGradientPanel17.Transparent = false;
            this.ccGradientPanel17.XtraInfo = "Detailed";
            // 
            // ccGradientPanel16
            // 
            this.ccGradientPanel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccGradientPanel16.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel16.BorderWidth = 4;
            this.ccGradientPanel16.Caption = "Email";
            this.ccGradientPanel16.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel16.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel16.GradientAngle = 0;
            this.ccGradientPanel16.GradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
            this.ccGradientPanel16.GradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.ccGradientPanel16.Location = new System.Drawing.Point(3, 489);
            this.ccGradientPanel16.Name = "ccGradientPanel16";
            this.ccGradientPanel16.Size = new System.Drawing.Size(180, 31);
            this.ccGradientPanel16.TabIndex = 66;
            this.ccGradientPanel16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel16.ToolTipText = null;
            this.ccGradientPanel16.Transparent = false;
            this.ccGradientPanel16.XtraInfo = "Detailed";
            // 
            // txtEmail
            // 
            this.txtEmail.BindingProperty = "Email";
            this.txtEmail.DoubleValue = 0D;
            this.txtEmail.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmail.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtEmail.IntegerValue = 0D;
            this.txtEmail.KeyboardAssistanceRequired = true;
            this.txtEmail.LabelCaption = null;
            this.txtEmail.Location = new System.Drawing.Point(186, 489);
            this.txtEmail.MaxLength = 50;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.ShowKeyBoard = true;
            this.txtEmail.Size = new System.Drawing.Size(288, 31);
            this.txtEmail.TabIndex = 11;
            this.txtEmail.XtraInfo = "Detailed";
            // 
            // ccGradientPanel4
            // 
            this.ccGradientPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccGradientPanel4.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel4.BorderWidth = 4;
            this.ccGradientPanel4.Caption = "Fax";
            this.ccGradientPanel4.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel4.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel4.GradientAngle = 0;
            this.ccGradientPanel4.GradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
            this.ccGradientPanel4.GradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.ccGradientPanel4.Location = new System.Drawing.Point(3, 456);
            this.ccGradientPanel4.Name = "ccGradientPanel4";
            this.ccGradientPanel4.Size = new System.Drawing.Size(180, 31);
            this.ccGradientPanel4.TabIndex = 66;
            this.ccGradientPanel4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel4.ToolTipText = null;
            this.ccGradientPanel4.Transparent = false;
            this.ccGradientPanel4.XtraInfo = "Detailed";
            // 
            // txtFax
            // 
            this.txtFax.BindingProperty = "Fax";
            this.txtFax.DoubleValue = 0D;
            this.txtFax.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFax.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtFax.IntegerValue = 0D;
            this.txtFax.KeyboardAssistanceRequired = true;
            this.txtFax.LabelCaption = null;
            this.txtFax.Location = new System.Drawing.Point(186, 456);
            this.txtFax.MaxLength = 50;
            this.txtFax.Name = "txtFax";
            this.txtFax.ShowKeyBoard = true;
            this.txtFax.Size = new System.Drawing.Size(288, 31);
            this.txtFax.TabIndex = 10;
            this.txtFax.XtraInfo = "Detailed";
            // 
            // ccGradientPanel2
            // 
            this.ccGradientPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccGradientPanel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel2.BorderWidth = 4;
            this.ccGradientPanel2.Caption = "Suburb";
            this.ccGradientPanel2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel2.GradientAngle = 0;
            this.ccGradientPanel2.GradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
            this.ccGradientPanel2.GradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.ccGradientPanel2.Location = new System.Drawing.Point(3, 187);
            this.ccGradientPanel2.Name = "ccGradientPanel2";
            this.ccGradientPanel2.Size = new System.Drawing.Size(180, 31);
            this.ccGradientPanel2.TabIndex = 64;
            this.ccGradientPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel2.ToolTipText = null;
            this.ccGradientPanel2.Transparent = false;
            this.ccGradientPanel2.XtraInfo = "Quick";
            // 
            // txtSuburb
            // 
            this.txtSuburb.BindingProperty = "Suburb";
            this.txtSuburb.DoubleValue = 0D;
            this.txtSuburb.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSuburb.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtSuburb.IntegerValue = 0D;
            this.txtSuburb.KeyboardAssistanceRequired = true;
            this.txtSuburb.LabelCaption = null;
            this.txtSuburb.Location = new System.Drawing.Point(186, 187);
            this.txtSuburb.MaxLength = 50;
            this.txtSuburb.Name = "txtSuburb";
            this.txtSuburb.ShowKeyBoard = true;
            this.txtSuburb.Size = new System.Drawing.Size(288, 31);
            this.txtSuburb.TabIndex = 4;
            this.txtSuburb.XtraInfo = "Quick";
            // 
            // ccGradientPanel3
            // 
            this.ccGradientPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccGradientPanel3.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel3.BorderWidth = 4;
            this.ccGradientPanel3.Caption = "Address";
            this.ccGradientPanel3.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel3.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel3.GradientAngle = 0;
            this.ccGradientPanel3.GradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
            this.ccGradientPanel3.GradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.ccGradientPanel3.Location = new System.Drawing.Point(3, 85);
            this.ccGradientPanel3.Name = "ccGradientPanel3";
            this.ccGradientPanel3.Size = new System.Drawing.Size(471, 31);
            this.ccGradientPanel3.TabIndex = 62;
            this.ccGradientPanel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel3.ToolTipText = null;
            this.ccGradientPanel3.Transparent = false;
            this.ccGradientPanel3.XtraInfo = "Quick";
            // 
            // lblState
            // 
            this.lblState.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblState.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.lblState.BorderWidth = 4;
            this.lblState.Caption = "Town / City";
            this.lblState.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblState.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblState.GradientAngle = 0;
            this.lblState.GradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
            this.lblState.GradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.lblState.Location = new System.Drawing.Point(3, 221);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(180, 31);
            this.lblState.TabIndex = 62;
            this.lblState.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblState.ToolTipText = null;
            this.lblState.Transparent = false;
            this.lblState.XtraInfo = "Quick";
            // 
            // lbMobile
            // 
            this.lbMobile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbMobile.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.lbMobile.BorderWidth = 4;
            this.lbMobile.Caption = "Mobile";
            this.lbMobile.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lbMobile.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lbMobile.GradientAngle = 0;
            this.lbMobile.GradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
            this.lbMobile.GradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.lbMobile.Location = new System.Drawing.Point(3, 406);
            this.lbMobile.Name = "lbMobile";
            this.lbMobile.Size = new System.Drawing.Size(180, 31);
            this.lbMobile.TabIndex = 61;
            this.lbMobile.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lbMobile.ToolTipText = null;
            this.lbMobile.Transparent = false;
            this.lbMobile.XtraInfo = "Quick";
            // 
            // lbWorkPhone
            // 
            this.lbWorkPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbWorkPhone.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.lbWorkPhone.BorderWidth = 4;
            this.lbWorkPhone.Caption = "Work Phone";
            this.lbWorkPhone.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lbWorkPhone.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lbWorkPhone.GradientAngle = 0;
            this.lbWorkPhone.GradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
            this.lbWorkPhone.GradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.lbWorkPhone.Location = new System.Drawing.Point(3, 372);
            this.lbWorkPhone.Name = "lbWorkPhone";
            this.lbWorkPhone.Size = new System.Drawing.Size(180, 31);
            this.lbWorkPhone.TabIndex = 60;
            this.lbWorkPhone.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lbWorkPhone.ToolTipText = null;
            this.lbWorkPhone.Transparent = false;
            this.lbWorkPhone.XtraInfo = "Quick";
            // 
            // ccGradientPanel5
            // 
            this.ccGradientPanel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccGradientPanel5.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel5.BorderWidth = 4;
            this.ccGradientPanel5.Caption = "Contact Numbers";
            this.ccGradientPanel5.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel5.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel5.GradientAngle = 0;
            this.ccGradientPanel5.GradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
            this.ccGradientPanel5.GradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.ccGradientPanel5.Location = new System.Drawing.Point(3, 304);
            this.ccGradientPanel5.Name = "ccGradientPanel5";
            this.ccGradientPanel5.Size = new System.Drawing.Size(471, 31);
            this.ccGradientPanel5.TabIndex = 59;
            this.ccGradientPanel5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel5.ToolTipText = null;
            this.ccGradientPanel5.Transparent = false;
            this.ccGradientPanel5.XtraInfo = "Quick";
            // 
            // lbHomePhone
            // 
            this.lbHomePhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbHomePhone.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.lbHomePhone.BorderWidth = 4;
            this.lbHomePhone.Caption = "Home Phone";
            this.lbHomePhone.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lbHomePhone.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lbHomePhone.GradientAngle = 0;
            this.lbHomePhone.GradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
            this.lbHomePhone.GradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.lbHomePhone.Location = new System.Drawing.Point(3, 338);
            this.lbHomePhone.Name = "lbHomePhone";
            this.lbHomePhone.Size = new System.Drawing.Size(180, 31);
            this.lbHomePhone.TabIndex = 59;
            this.lbHomePhone.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lbHomePhone.ToolTipText = null;
            this.lbHomePhone.Transparent = false;
            this.lbHomePhone.XtraInfo = "Quick";
            // 
            // lblZip
            // 
            this.lblZip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblZip.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.lblZip.BorderWidth = 4;
            this.lblZip.Caption = "Post Code";
            this.lblZip.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblZip.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblZip.GradientAngle = 0;
            this.lblZip.GradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
            this.lblZip.GradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.lblZip.Location = new System.Drawing.Point(3, 255);
            this.lblZip.Name = "lblZip";
            this.lblZip.Size = new System.Drawing.Size(180, 31);
            this.lblZip.TabIndex = 58;
            this.lblZip.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblZip.ToolTipText = null;
            this.lblZip.Transparent = false;
            this.lblZip.XtraInfo = "Quick";
            // 
            // lblLastName
            // 
            this.lblLastName.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.lblLastName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLastName.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.lblLastName.BorderWidth = 4;
            this.lblLastName.Caption = "Last Name *";
            this.lblLastName.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblLastName.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblLastName.GradientAngle = 0;
            this.lblLastName.GradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
            this.lblLastName.GradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.lblLastName.Location = new System.Drawing.Point(3, 37);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Size = new System.Drawing.Size(180, 31);
            this.lblLastName.TabIndex = 57;
            this.lblLastName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblLastName.ToolTipText = null;
            this.lblLastName.Transparent = false;
            this.lblLastName.XtraInfo = "Quick";
            // 
            // txtAddressLine2
            // 
            this.txtAddressLine2.AcceptsTab = true;
            this.txtAddressLine2.BindingProperty = "AddressLine2";
            this.txtAddressLine2.DoubleValue = 0D;
            this.txtAddressLine2.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddressLine2.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtAddressLine2.IntegerValue = 0D;
            this.txtAddressLine2.KeyboardAssistanceRequired = true;
            this.txtAddressLine2.LabelCaption = null;
            this.txtAddressLine2.Location = new System.Drawing.Point(3, 153);
            this.txtAddressLine2.MaxLength = 50;
            this.txtAddressLine2.Name = "txtAddressLine2";
            this.txtAddressLine2.ShowKeyBoard = true;
            this.txtAddressLine2.Size = new System.Drawing.Size(471, 31);
            this.txtAddressLine2.TabIndex = 3;
            this.txtAddressLine2.XtraInfo = "Quick";
            // 
            // txtAddressLine1
            // 
            this.txtAddressLine1.BindingProperty = "AddressLine1";
            this.txtAddressLine1.DoubleValue = 0D;
            this.txtAddressLine1.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddressLine1.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtAddressLine1.IntegerValue = 0D;
            this.txtAddressLine1.KeyboardAssistanceRequired = true;
            this.txtAddressLine1.LabelCaption = null;
            this.txtAddressLine1.Location = new System.Drawing.Point(3, 119);
            this.txtAddressLine1.MaxLength = 50;
            this.txtAddressLine1.Name = "txtAddressLine1";
            this.txtAddressLine1.ShowKeyBoard = true;
            this.txtAddressLine1.Size = new System.Drawing.Size(471, 31);
            this.txtAddressLine1.TabIndex = 2;
            this.txtAddressLine1.XtraInfo = "Quick";
            // 
            // lblFirstName
            // 
            this.lblFirstName.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.lblFirstName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFirstName.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.lblFirstName.BorderWidth = 4;
            this.lblFirstName.Caption = "First Name *";
            this.lblFirstName.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblFirstName.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblFirstName.GradientAngle = 0;
            this.lblFirstName.GradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
            this.lblFirstName.GradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.lblFirstName.Location = new System.Drawing.Point(3, 3);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Size = new System.Drawing.Size(180, 31);
            this.lblFirstName.TabIndex = 56;
            this.lblFirstName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblFirstName.ToolTipText = null;
            this.lblFirstName.Transparent = false;
            this.lblFirstName.XtraInfo = "Quick";
            // 
            // txtState
            // 
            this.txtState.BindingProperty = "State";
            this.txtState.DoubleValue = 0D;
            this.txtState.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtState.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtState.IntegerValue = 0D;
            this.txtState.KeyboardAssistanceRequired = true;
            this.txtState.LabelCaption = null;
            this.txtState.Location = new System.Drawing.Point(186, 221);
            this.txtState.MaxLength = 50;
            this.txtState.Name = "txtState";
            this.txtState.ShowKeyBoard = true;
            this.txtState.Size = new System.Drawing.Size(288, 31);
            this.txtState.TabIndex = 5;
            this.txtState.XtraInfo = "Quick";
            // 
            // txtMobilePhone
            // 
            this.txtMobilePhone.BindingProperty = "MobilePhone";
            this.txtMobilePhone.DoubleValue = 0D;
            this.txtMobilePhone.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMobilePhone.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtMobilePhone.IntegerValue = 0D;
            this.txtMobilePhone.KeyboardAssistanceRequired = true;
            this.txtMobilePhone.LabelCaption = null;
            this.txtMobilePhone.Location = new System.Drawing.Point(186, 406);
            this.txtMobilePhone.MaxLength = 50;
            this.txtMobilePhone.Name = "txtMobilePhone";
            this.txtMobilePhone.ShowKeyBoard = true;
            this.txtMobilePhone.Size = new System.Drawing.Size(288, 31);
            this.txtMobilePhone.TabIndex = 9;
            this.txtMobilePhone.XtraInfo = "Quick";
            // 
            // txtWorkPhone
            // 
            this.txtWorkPhone.BindingProperty = "WorkPhone";
            this.txtWorkPhone.DoubleValue = 0D;
            this.txtWorkPhone.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWorkPhone.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtWorkPhone.IntegerValue = 0D;
            this.txtWorkPhone.KeyboardAssistanceRequired = true;
            this.txtWorkPhone.LabelCaption = null;
            this.txtWorkPhone.Location = new System.Drawing.Point(186, 372);
            this.txtWorkPhone.MaxLength = 50;
            this.txtWorkPhone.Name = "txtWorkPhone";
            this.txtWorkPhone.ShowKeyBoard = true;
            this.txtWorkPhone.Size = new System.Drawing.Size(288, 31);
            this.txtWorkPhone.TabIndex = 8;
            this.txtWorkPhone.XtraInfo = "Quick";
            // 
            // txtHomePhone
            // 
            this.txtHomePhone.BindingProperty = "HomePhone";
            this.txtHomePhone.DoubleValue = 0D;
            this.txtHomePhone.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHomePhone.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtHomePhone.IntegerValue = 0D;
            this.txtHomePhone.KeyboardAssistanceRequired = true;
            this.txtHomePhone.LabelCaption = null;
            this.txtHomePhone.Location = new System.Drawing.Point(186, 338);
            this.txtHomePhone.MaxLength = 50;
            this.txtHomePhone.Name = "txtHomePhone";
            this.txtHomePhone.ShowKeyBoard = true;
            this.txtHomePhone.Size = new System.Drawing.Size(288, 31);
            this.txtHomePhone.TabIndex = 7;
            this.txtHomePhone.XtraInfo = "Quick";
            // 
            // txtZip
            // 
            this.txtZip.BindingProperty = "Zip";
            this.txtZip.DoubleValue = 0D;
            this.txtZip.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtZip.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtZip.IntegerValue = 0D;
            this.txtZip.KeyboardAssistanceRequired = true;
            this.txtZip.LabelCaption = null;
            this.txtZip.Location = new System.Drawing.Point(186, 255);
            this.txtZip.MaxLength = 50;
            this.txtZip.Name = "txtZip";
            this.txtZip.ShowKeyBoard = true;
            this.txtZip.Size = new System.Drawing.Size(288, 31);
            this.txtZip.TabIndex = 6;
            this.txtZip.XtraInfo = "Quick";
            // 
            // txtLastName
            // 
            this.txtLastName.BindingProperty = "LastName";
            this.txtLastName.DoubleValue = 0D;
            this.txtLastName.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLastName.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtLastName.IntegerValue = 0D;
            this.txtLastName.KeyboardAssistanceRequired = true;
            this.txtLastName.LabelCaption = null;
            this.txtLastName.Location = new System.Drawing.Point(186, 37);
            this.txtLastName.MaxLength = 50;
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.ShowKeyBoard = true;
            this.txtLastName.Size = new System.Drawing.Size(288, 31);
            this.txtLastName.TabIndex = 1;
            this.txtLastName.XtraInfo = "Quick";
            // 
            // txtFirstName
            // 
            this.txtFirstName.BindingProperty = "FirstName";
            this.txtFirstName.DoubleValue = 0D;
            this.txtFirstName.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFirstName.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtFirstName.IntegerValue = 0D;
            this.txtFirstName.KeyboardAssistanceRequired = true;
            this.txtFirstName.LabelCaption = null;
            this.txtFirstName.Location = new System.Drawing.Point(186, 3);
            this.txtFirstName.MaxLength = 50;
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.ShowKeyBoard = true;
            this.txtFirstName.Size = new System.Drawing.Size(288, 31);
            this.txtFirstName.TabIndex = 0;
            this.txtFirstName.XtraInfo = "Quick";
            // 
            // ccGradientPanel13
            // 
            this.ccGradientPanel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccGradientPanel13.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel13.BorderWidth = 4;
            this.ccGradientPanel13.Caption = "Show";
            this.ccGradientPanel13.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel13.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel13.GradientAngle = 0;
            this.ccGradientPanel13.GradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
            this.ccGradientPanel13.GradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.ccGradientPanel13.Location = new System.Drawing.Point(515, 6);
            this.ccGradientPanel13.Name = "ccGradientPanel13";
            this.ccGradientPanel13.Size = new System.Drawing.Size(145, 31);
            this.ccGradientPanel13.TabIndex = 61;
            this.ccGradientPanel13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel13.ToolTipText = null;
            this.ccGradientPanel13.Transparent = false;
            this.ccGradientPanel13.XtraInfo = null;
            // 
            // cmbShowControls
            // 
            this.cmbShowControls.BindingProperty = null;
            this.cmbShowControls.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbShowControls.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShowControls.FirstItemIsDataItem = false;
            this.cmbShowControls.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbShowControls.GradientColor1 = System.Drawing.Color.FromArgb(208, 208, 212);
            this.cmbShowControls.GradientColor2 = System.Drawing.Color.FromArgb(238, 238, 242);
            this.cmbShowControls.ItemHeight = 30;
            this.cmbShowControls.Items.AddRange(new object[] {
            "Quick",
            "Detailed"});
            this.cmbShowControls.Location = new System.Drawing.Point(515, 38);
            this.cmbShowControls.Name = "cmbShowControls";
            this.cmbShowControls.Size = new System.Drawing.Size(145, 36);
            this.cmbShowControls.TabIndex = 68;
            this.cmbShowControls.TabStop = false;
            this.cmbShowControls.XtraInfo = null;
            this.cmbShowControls.SelectedIndexChanged += new System.EventHandler(this.cmbShowControls_SelectedIndexChanged);
            // 
            // frmNewClient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(675, 721);
            this.Name = "frmNewClient";
            this.Text = "frmNewClient";
            this.BodyPanel.ResumeLayout(false);
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.pnlControls.ResumeLayout(false);
            this.pnlControls.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlControls;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel lblState;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel lbMobile;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel lbWorkPhone;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel lbHomePhone;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel lblZip;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel lblLastName;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel lblFirstName;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtState;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtMobilePhone;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtWorkPhone;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtHomePhone;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtZip;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtLastName;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtFirstName;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel2;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtSuburb;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel3;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtAddressLine1;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel4;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtFax;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtAddressLine2;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel5;
        private Garrorio.Studio.UI.Widgets.ccComboBox cmbGender;
        private Garrorio.Studio.UI.Widgets.ccComboBox cmbMaritalStatus;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel7;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel6;
        private Garrorio.Studio.UI.Widgets.ccComboBox cmbAgeGroup;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel8;
        private Garrorio.Studio.UI.Widgets.ccComboBox cmbOccupation;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel9;
        private Garrorio.Studio.UI.Widgets.ccComboBox cmbPreferredEmployee;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel10;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel12;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtWarningMessage;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel11;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtMessage;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel13;
        private Garrorio.Studio.UI.Widgets.ccComboBox cmbShowControls;
        private Garrorio.Studio.UI.Widgets.ccComboBox cmbReferredBy;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel14;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel15;
        private Garrorio.Studio.UI.Widgets.ccDateTimePicker dteDateOfBirth;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel16;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtEmail;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel17;
        private Garrorio.Studio.UI.Widgets.ccComboBox cmbTitles;
    }
}
