namespace Garrorio.Studio.Forms.Setup.Clients
{
    partial class frmClientDetails
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClientDetails));
            this.pnlControls = new System.Windows.Forms.Panel();
            this.dteDateOfBirth = new Garrorio.Studio.UI.Widgets.ccDateTimePicker();
            this.cmbReferredBy = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.cmbOccupation = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.ccGradientPanel14 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel9 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.cmbAgeGroup = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.cmbPreferredEmployee = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.cmbGender = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.cmbMaritalStatus = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.ccGradientPanel8 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel10 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel15 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel7 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel6 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel12 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtWarningMessage = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.pnlControls.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.pnlControls);
            this.BodyPanel.Size = new System.Drawing.Size(510, 386);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(347, 3);
            this.btnDone.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(427, 3);
            this.btnCancel.TabIndex = 1;
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Location = new System.Drawing.Point(0, 413);
            this.ButtonPanel.Size = new System.Drawing.Size(510, 114);
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 533);
            this.StatusPanel.Size = new System.Drawing.Size(512, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(512, 529);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Size = new System.Drawing.Size(510, 27);
            // 
            // pnlControls
            // 
            this.pnlControls.Controls.Add(this.dteDateOfBirth);
            this.pnlControls.Controls.Add(this.cmbReferredBy);
            this.pnlControls.Controls.Add(this.cmbOccupation);
            this.pnlControls.Controls.Add(this.ccGradientPanel14);
            this.pnlControls.Controls.Add(this.ccGradientPanel9);
            this.pnlControls.Controls.Add(this.cmbAgeGroup);
            this.pnlControls.Controls.Add(this.cmbPreferredEmployee);
            this.pnlControls.Controls.Add(this.cmbGender);
            this.pnlControls.Controls.Add(this.cmbMaritalStatus);
            this.pnlControls.Controls.Add(this.ccGradientPanel8);
            this.pnlControls.Controls.Add(this.ccGradientPanel10);
            this.pnlControls.Controls.Add(this.ccGradientPanel15);
            this.pnlControls.Controls.Add(this.ccGradientPanel7);
            this.pnlControls.Controls.Add(this.ccGradientPanel6);
            this.pnlControls.Controls.Add(this.ccGradientPanel12);
            this.pnlControls.Controls.Add(this.txtWarningMessage);
            this.pnlControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlControls.Location = new System.Drawing.Point(0, 0);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new System.Drawing.Size(510, 386);
            this.pnlControls.TabIndex = 1;
            // 
            // dteDateOfBirth
            // 
            this.dteDateOfBirth.BindingProperty = "DateOfBirth";
            this.dteDateOfBirth.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteDateOfBirth.Location = new System.Drawing.Point(186, 6);
            this.dteDateOfBirth.Name = "dteDateOfBirth";
            this.dteDateOfBirth.Size = new System.Drawing.Size(288, 31);
            this.dteDateOfBirth.TabIndex = 0;
            this.dteDateOfBirth.XtraInfo = "Detailed";
            // 
            // cmbReferredBy
            // 
            this.cmbReferredBy.BindingProperty = "ReferredBy";
            this.cmbReferredBy.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbReferredBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReferredBy.FirstItemIsDataItem = false;
            this.cmbReferredBy.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbReferredBy.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.cmbReferredBy.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.cmbReferredBy.ItemHeight = 30;
            this.cmbReferredBy.Location = new System.Drawing.Point(3, 253);
            this.cmbReferredBy.Name = "cmbReferredBy";
            this.cmbReferredBy.Size = new System.Drawing.Size(471, 36);
            this.cmbReferredBy.TabIndex = 5;
            this.cmbReferredBy.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("cmbReferredBy.Theme")));
            this.cmbReferredBy.XtraInfo = "Detailed";
            // 
            // cmbOccupation
            // 
            this.cmbOccupation.BindingProperty = "Occupation";
            this.cmbOccupation.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOccupation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOccupation.FirstItemIsDataItem = false;
            this.cmbOccupation.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbOccupation.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.cmbOccupation.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.cmbOccupation.ItemHeight = 30;
            this.cmbOccupation.Location = new System.Drawing.Point(186, 157);
            this.cmbOccupation.Name = "cmbOccupation";
            this.cmbOccupation.Size = new System.Drawing.Size(288, 36);
            this.cmbOccupation.TabIndex = 4;
            this.cmbOccupation.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("cmbOccupation.Theme")));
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
            this.ccGradientPanel14.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel14.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel14.Location = new System.Drawing.Point(3, 215);
            this.ccGradientPanel14.Name = "ccGradientPanel14";
            this.ccGradientPanel14.Size = new System.Drawing.Size(471, 36);
            this.ccGradientPanel14.TabIndex = 68;
            this.ccGradientPanel14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel14.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("ccGradientPanel14.Theme")));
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
            this.ccGradientPanel9.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel9.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel9.Location = new System.Drawing.Point(3, 157);
            this.ccGradientPanel9.Name = "ccGradientPanel9";
            this.ccGradientPanel9.Size = new System.Drawing.Size(180, 36);
            this.ccGradientPanel9.TabIndex = 68;
            this.ccGradientPanel9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel9.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("ccGradientPanel9.Theme")));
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
            this.cmbAgeGroup.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.cmbAgeGroup.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.cmbAgeGroup.ItemHeight = 30;
            this.cmbAgeGroup.Location = new System.Drawing.Point(186, 118);
            this.cmbAgeGroup.Name = "cmbAgeGroup";
            this.cmbAgeGroup.Size = new System.Drawing.Size(288, 36);
            this.cmbAgeGroup.TabIndex = 3;
            this.cmbAgeGroup.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("cmbAgeGroup.Theme")));
            this.cmbAgeGroup.XtraInfo = "Detailed";
            // 
            // cmbPreferredEmployee
            // 
            this.cmbPreferredEmployee.BindingProperty = "PreferredEmployee";
            this.cmbPreferredEmployee.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPreferredEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPreferredEmployee.FirstItemIsDataItem = false;
            this.cmbPreferredEmployee.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPreferredEmployee.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.cmbPreferredEmployee.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.cmbPreferredEmployee.ItemHeight = 30;
            this.cmbPreferredEmployee.Location = new System.Drawing.Point(186, 309);
            this.cmbPreferredEmployee.Name = "cmbPreferredEmployee";
            this.cmbPreferredEmployee.Size = new System.Drawing.Size(288, 36);
            this.cmbPreferredEmployee.TabIndex = 6;
            this.cmbPreferredEmployee.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("cmbPreferredEmployee.Theme")));
            this.cmbPreferredEmployee.XtraInfo = "Detailed";
            // 
            // cmbGender
            // 
            this.cmbGender.BindingProperty = "Gender";
            this.cmbGender.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGender.FirstItemIsDataItem = false;
            this.cmbGender.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGender.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.cmbGender.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.cmbGender.ItemHeight = 30;
            this.cmbGender.Location = new System.Drawing.Point(186, 40);
            this.cmbGender.Name = "cmbGender";
            this.cmbGender.Size = new System.Drawing.Size(174, 36);
            this.cmbGender.TabIndex = 1;
            this.cmbGender.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("cmbGender.Theme")));
            this.cmbGender.XtraInfo = "Detailed";
            // 
            // cmbMaritalStatus
            // 
            this.cmbMaritalStatus.BindingProperty = "MaritalStatus";
            this.cmbMaritalStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMaritalStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaritalStatus.FirstItemIsDataItem = false;
            this.cmbMaritalStatus.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMaritalStatus.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.cmbMaritalStatus.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.cmbMaritalStatus.ItemHeight = 30;
            this.cmbMaritalStatus.Location = new System.Drawing.Point(186, 79);
            this.cmbMaritalStatus.Name = "cmbMaritalStatus";
            this.cmbMaritalStatus.Size = new System.Drawing.Size(174, 36);
            this.cmbMaritalStatus.TabIndex = 2;
            this.cmbMaritalStatus.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("cmbMaritalStatus.Theme")));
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
            this.ccGradientPanel8.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel8.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel8.Location = new System.Drawing.Point(3, 118);
            this.ccGradientPanel8.Name = "ccGradientPanel8";
            this.ccGradientPanel8.Size = new System.Drawing.Size(180, 36);
            this.ccGradientPanel8.TabIndex = 66;
            this.ccGradientPanel8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel8.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("ccGradientPanel8.Theme")));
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
            this.ccGradientPanel10.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel10.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel10.Location = new System.Drawing.Point(3, 309);
            this.ccGradientPanel10.Name = "ccGradientPanel10";
            this.ccGradientPanel10.Size = new System.Drawing.Size(180, 36);
            this.ccGradientPanel10.TabIndex = 66;
            this.ccGradientPanel10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel10.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("ccGradientPanel10.Theme")));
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
            this.ccGradientPanel15.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel15.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel15.Location = new System.Drawing.Point(3, 6);
            this.ccGradientPanel15.Name = "ccGradientPanel15";
            this.ccGradientPanel15.Size = new System.Drawing.Size(180, 31);
            this.ccGradientPanel15.TabIndex = 66;
            this.ccGradientPanel15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel15.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("ccGradientPanel15.Theme")));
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
            this.ccGradientPanel7.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel7.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel7.Location = new System.Drawing.Point(3, 40);
            this.ccGradientPanel7.Name = "ccGradientPanel7";
            this.ccGradientPanel7.Size = new System.Drawing.Size(180, 36);
            this.ccGradientPanel7.TabIndex = 66;
            this.ccGradientPanel7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel7.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("ccGradientPanel7.Theme")));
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
            this.ccGradientPanel6.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel6.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel6.Location = new System.Drawing.Point(3, 79);
            this.ccGradientPanel6.Name = "ccGradientPanel6";
            this.ccGradientPanel6.Size = new System.Drawing.Size(180, 36);
            this.ccGradientPanel6.TabIndex = 66;
            this.ccGradientPanel6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel6.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("ccGradientPanel6.Theme")));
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
            this.ccGradientPanel12.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel12.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel12.Location = new System.Drawing.Point(3, 348);
            this.ccGradientPanel12.Name = "ccGradientPanel12";
            this.ccGradientPanel12.Size = new System.Drawing.Size(180, 31);
            this.ccGradientPanel12.TabIndex = 66;
            this.ccGradientPanel12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel12.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("ccGradientPanel12.Theme")));
            this.ccGradientPanel12.Transparent = false;
            this.ccGradientPanel12.XtraInfo = "Detailed";
            // 
            // txtWarningMessage
            // 
            this.txtWarningMessage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtWarningMessage.BindingProperty = "WarningMessage";
            this.txtWarningMessage.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWarningMessage.ForeColor = System.Drawing.Color.Black;
            this.txtWarningMessage.InputType = Garrorio.Studio.UI.Constants.InputType.General;
            this.txtWarningMessage.KeyboardAssistanceRequired = true;
            this.txtWarningMessage.LabelCaption = null;
            this.txtWarningMessage.Location = new System.Drawing.Point(186, 348);
            this.txtWarningMessage.MaxLength = 50;
            this.txtWarningMessage.Name = "txtWarningMessage";
            this.txtWarningMessage.ShowKeyBoard = false;
            this.txtWarningMessage.Size = new System.Drawing.Size(288, 31);
            this.txtWarningMessage.TabIndex = 7;
            this.txtWarningMessage.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("txtWarningMessage.Theme")));
            this.txtWarningMessage.XtraInfo = "Detailed";
            // 
            // frmClientDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 560);
            this.Name = "frmClientDetails";
            this.Text = "ClientDetails";
            this.BodyPanel.ResumeLayout(false);
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            this.pnlControls.ResumeLayout(false);
            this.pnlControls.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlControls;
        private Garrorio.Studio.UI.Widgets.ccComboBox cmbReferredBy;
        private Garrorio.Studio.UI.Widgets.ccComboBox cmbOccupation;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel14;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel9;
        private Garrorio.Studio.UI.Widgets.ccComboBox cmbAgeGroup;
        private Garrorio.Studio.UI.Widgets.ccComboBox cmbPreferredEmployee;
        private Garrorio.Studio.UI.Widgets.ccComboBox cmbGender;
        private Garrorio.Studio.UI.Widgets.ccComboBox cmbMaritalStatus;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel8;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel10;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel15;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel7;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel6;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel12;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtWarningMessage;
        private Garrorio.Studio.UI.Widgets.ccDateTimePicker dteDateOfBirth;
    }
}
