namespace Garrorio.Studio.Forms.Others
{
    partial class frmClientProfile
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClientProfile));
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
            this.ccGradientPanel9 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel8 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel15 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel7 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel6 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel17 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtTitle = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccGradientPanel16 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtEmail = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccGradientPanel4 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtFax = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccGradientPanel14 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel10 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel12 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtWarningMessage = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccGradientPanel11 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtMessage = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.txtPrefrerdEmployee = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.txtReferredBy = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.txtOccupation = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.txtAgeGroup = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.txtMaritalStatus = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.txtGender = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.txtDateOfBirth = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.btnCPC = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.btnHistory = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.ccGradientPanel1 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtUsageHistory = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.btnClearUsageHistory = new Garrorio.Studio.UI.Widgets.ccButton();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.BodyPanel.Controls.Add(this.btnClearUsageHistory);
            this.BodyPanel.Controls.Add(this.txtUsageHistory);
            this.BodyPanel.Controls.Add(this.ccGradientPanel1);
            this.BodyPanel.Controls.Add(this.txtDateOfBirth);
            this.BodyPanel.Controls.Add(this.txtGender);
            this.BodyPanel.Controls.Add(this.txtMaritalStatus);
            this.BodyPanel.Controls.Add(this.txtAgeGroup);
            this.BodyPanel.Controls.Add(this.txtOccupation);
            this.BodyPanel.Controls.Add(this.txtReferredBy);
            this.BodyPanel.Controls.Add(this.txtPrefrerdEmployee);
            this.BodyPanel.Controls.Add(this.ccGradientPanel14);
            this.BodyPanel.Controls.Add(this.ccGradientPanel10);
            this.BodyPanel.Controls.Add(this.ccGradientPanel12);
            this.BodyPanel.Controls.Add(this.txtWarningMessage);
            this.BodyPanel.Controls.Add(this.ccGradientPanel11);
            this.BodyPanel.Controls.Add(this.txtMessage);
            this.BodyPanel.Controls.Add(this.ccGradientPanel9);
            this.BodyPanel.Controls.Add(this.ccGradientPanel8);
            this.BodyPanel.Controls.Add(this.ccGradientPanel15);
            this.BodyPanel.Controls.Add(this.ccGradientPanel7);
            this.BodyPanel.Controls.Add(this.ccGradientPanel6);
            this.BodyPanel.Controls.Add(this.ccGradientPanel17);
            this.BodyPanel.Controls.Add(this.txtTitle);
            this.BodyPanel.Controls.Add(this.ccGradientPanel16);
            this.BodyPanel.Controls.Add(this.txtEmail);
            this.BodyPanel.Controls.Add(this.ccGradientPanel4);
            this.BodyPanel.Controls.Add(this.txtFax);
            this.BodyPanel.Controls.Add(this.ccGradientPanel2);
            this.BodyPanel.Controls.Add(this.txtSuburb);
            this.BodyPanel.Controls.Add(this.ccGradientPanel3);
            this.BodyPanel.Controls.Add(this.lblState);
            this.BodyPanel.Controls.Add(this.lbMobile);
            this.BodyPanel.Controls.Add(this.lbWorkPhone);
            this.BodyPanel.Controls.Add(this.ccGradientPanel5);
            this.BodyPanel.Controls.Add(this.lbHomePhone);
            this.BodyPanel.Controls.Add(this.lblZip);
            this.BodyPanel.Controls.Add(this.lblLastName);
            this.BodyPanel.Controls.Add(this.txtAddressLine2);
            this.BodyPanel.Controls.Add(this.txtAddressLine1);
            this.BodyPanel.Controls.Add(this.lblFirstName);
            this.BodyPanel.Controls.Add(this.txtState);
            this.BodyPanel.Controls.Add(this.txtMobilePhone);
            this.BodyPanel.Controls.Add(this.txtWorkPhone);
            this.BodyPanel.Controls.Add(this.txtHomePhone);
            this.BodyPanel.Controls.Add(this.txtZip);
            this.BodyPanel.Controls.Add(this.txtLastName);
            this.BodyPanel.Controls.Add(this.txtFirstName);
            this.BodyPanel.Location = new System.Drawing.Point(0, 27);
            this.BodyPanel.Size = new System.Drawing.Size(976, 504);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(813, 3);
            this.btnDone.Size = new System.Drawing.Size(80, 102);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(893, 3);
            this.btnCancel.Size = new System.Drawing.Size(80, 102);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.btnHistory);
            this.ButtonPanel.Controls.Add(this.btnCPC);
            this.ButtonPanel.Location = new System.Drawing.Point(0, 531);
            this.ButtonPanel.Size = new System.Drawing.Size(976, 108);
            this.ButtonPanel.Controls.SetChildIndex(this.btnCancel, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnDone, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnCPC, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnHistory, 0);
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 645);
            this.StatusPanel.Size = new System.Drawing.Size(978, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(978, 641);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Client profile";
            this.TitlePanel.Size = new System.Drawing.Size(976, 27);
            // 
            // ccGradientPanel2
            // 
            this.ccGradientPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccGradientPanel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel2.BorderWidth = 4;
            this.ccGradientPanel2.Caption = "Suburb";
            this.ccGradientPanel2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccGradientPanel2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel2.GradientAngle = 0;
            this.ccGradientPanel2.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel2.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel2.Location = new System.Drawing.Point(13, 188);
            this.ccGradientPanel2.Name = "ccGradientPanel2";
            this.ccGradientPanel2.Size = new System.Drawing.Size(180, 31);
            this.ccGradientPanel2.TabIndex = 84;
            this.ccGradientPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel2.ToolTipText = null;
            this.ccGradientPanel2.Transparent = false;
            this.ccGradientPanel2.XtraInfo = "Quick";
            // 
            // txtSuburb
            // 
            this.txtSuburb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(209)))), ((int)(((byte)(224)))));
            this.txtSuburb.BindingProperty = "Suburb";
            this.txtSuburb.DoubleValue = 0;
            this.txtSuburb.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSuburb.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtSuburb.IntegerValue = ((long)(0));
            this.txtSuburb.KeyboardAssistanceRequired = true;
            this.txtSuburb.LabelCaption = null;
            this.txtSuburb.Location = new System.Drawing.Point(196, 188);
            this.txtSuburb.MaxLength = 50;
            this.txtSuburb.Name = "txtSuburb";
            this.txtSuburb.ReadOnly = true;
            this.txtSuburb.ShowKeyBoard = false;
            this.txtSuburb.Size = new System.Drawing.Size(288, 29);
            this.txtSuburb.TabIndex = 69;
            this.txtSuburb.XtraInfo = "Quick";
            // 
            // ccGradientPanel3
            // 
            this.ccGradientPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccGradientPanel3.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel3.BorderWidth = 4;
            this.ccGradientPanel3.Caption = "Address";
            this.ccGradientPanel3.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccGradientPanel3.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel3.GradientAngle = 0;
            this.ccGradientPanel3.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel3.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel3.Location = new System.Drawing.Point(13, 87);
            this.ccGradientPanel3.Name = "ccGradientPanel3";
            this.ccGradientPanel3.Size = new System.Drawing.Size(471, 31);
            this.ccGradientPanel3.TabIndex = 82;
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
            this.lblState.Caption = "State";
            this.lblState.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblState.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblState.GradientAngle = 0;
            this.lblState.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.lblState.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.lblState.Location = new System.Drawing.Point(13, 222);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(180, 31);
            this.lblState.TabIndex = 83;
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
            this.lbMobile.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMobile.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lbMobile.GradientAngle = 0;
            this.lbMobile.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.lbMobile.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.lbMobile.Location = new System.Drawing.Point(13, 396);
            this.lbMobile.Name = "lbMobile";
            this.lbMobile.Size = new System.Drawing.Size(180, 31);
            this.lbMobile.TabIndex = 81;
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
            this.lbWorkPhone.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbWorkPhone.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lbWorkPhone.GradientAngle = 0;
            this.lbWorkPhone.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.lbWorkPhone.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.lbWorkPhone.Location = new System.Drawing.Point(13, 363);
            this.lbWorkPhone.Name = "lbWorkPhone";
            this.lbWorkPhone.Size = new System.Drawing.Size(180, 31);
            this.lbWorkPhone.TabIndex = 80;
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
            this.ccGradientPanel5.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccGradientPanel5.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel5.GradientAngle = 0;
            this.ccGradientPanel5.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel5.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel5.Location = new System.Drawing.Point(13, 297);
            this.ccGradientPanel5.Name = "ccGradientPanel5";
            this.ccGradientPanel5.Size = new System.Drawing.Size(471, 31);
            this.ccGradientPanel5.TabIndex = 78;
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
            this.lbHomePhone.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHomePhone.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lbHomePhone.GradientAngle = 0;
            this.lbHomePhone.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.lbHomePhone.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.lbHomePhone.Location = new System.Drawing.Point(13, 330);
            this.lbHomePhone.Name = "lbHomePhone";
            this.lbHomePhone.Size = new System.Drawing.Size(180, 31);
            this.lbHomePhone.TabIndex = 79;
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
            this.lblZip.Caption = "Zip";
            this.lblZip.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZip.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblZip.GradientAngle = 0;
            this.lblZip.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.lblZip.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.lblZip.Location = new System.Drawing.Point(13, 256);
            this.lblZip.Name = "lblZip";
            this.lblZip.Size = new System.Drawing.Size(180, 31);
            this.lblZip.TabIndex = 77;
            this.lblZip.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblZip.ToolTipText = null;
            this.lblZip.Transparent = false;
            this.lblZip.XtraInfo = "Quick";
            // 
            // lblLastName
            // 
            this.lblLastName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.lblLastName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLastName.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.lblLastName.BorderWidth = 4;
            this.lblLastName.Caption = "Last Name *";
            this.lblLastName.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastName.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblLastName.GradientAngle = 0;
            this.lblLastName.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.lblLastName.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.lblLastName.Location = new System.Drawing.Point(13, 49);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Size = new System.Drawing.Size(180, 31);
            this.lblLastName.TabIndex = 76;
            this.lblLastName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblLastName.ToolTipText = null;
            this.lblLastName.Transparent = false;
            this.lblLastName.XtraInfo = "Quick";
            // 
            // txtAddressLine2
            // 
            this.txtAddressLine2.AcceptsTab = true;
            this.txtAddressLine2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(209)))), ((int)(((byte)(224)))));
            this.txtAddressLine2.BindingProperty = "AddressLine2";
            this.txtAddressLine2.DoubleValue = 0;
            this.txtAddressLine2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddressLine2.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtAddressLine2.IntegerValue = ((long)(0));
            this.txtAddressLine2.KeyboardAssistanceRequired = true;
            this.txtAddressLine2.LabelCaption = null;
            this.txtAddressLine2.Location = new System.Drawing.Point(13, 154);
            this.txtAddressLine2.MaxLength = 50;
            this.txtAddressLine2.Name = "txtAddressLine2";
            this.txtAddressLine2.ReadOnly = true;
            this.txtAddressLine2.ShowKeyBoard = false;
            this.txtAddressLine2.Size = new System.Drawing.Size(471, 29);
            this.txtAddressLine2.TabIndex = 68;
            this.txtAddressLine2.XtraInfo = "Quick";
            // 
            // txtAddressLine1
            // 
            this.txtAddressLine1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(209)))), ((int)(((byte)(224)))));
            this.txtAddressLine1.BindingProperty = "AddressLine1";
            this.txtAddressLine1.DoubleValue = 0;
            this.txtAddressLine1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddressLine1.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtAddressLine1.IntegerValue = ((long)(0));
            this.txtAddressLine1.KeyboardAssistanceRequired = true;
            this.txtAddressLine1.LabelCaption = null;
            this.txtAddressLine1.Location = new System.Drawing.Point(13, 120);
            this.txtAddressLine1.MaxLength = 50;
            this.txtAddressLine1.Name = "txtAddressLine1";
            this.txtAddressLine1.ReadOnly = true;
            this.txtAddressLine1.ShowKeyBoard = false;
            this.txtAddressLine1.Size = new System.Drawing.Size(471, 29);
            this.txtAddressLine1.TabIndex = 67;
            this.txtAddressLine1.XtraInfo = "Quick";
            // 
            // lblFirstName
            // 
            this.lblFirstName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.lblFirstName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFirstName.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.lblFirstName.BorderWidth = 4;
            this.lblFirstName.Caption = "First Name *";
            this.lblFirstName.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirstName.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblFirstName.GradientAngle = 0;
            this.lblFirstName.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.lblFirstName.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.lblFirstName.Location = new System.Drawing.Point(13, 15);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Size = new System.Drawing.Size(180, 31);
            this.lblFirstName.TabIndex = 75;
            this.lblFirstName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblFirstName.ToolTipText = null;
            this.lblFirstName.Transparent = false;
            this.lblFirstName.XtraInfo = "Quick";
            // 
            // txtState
            // 
            this.txtState.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(209)))), ((int)(((byte)(224)))));
            this.txtState.BindingProperty = "State";
            this.txtState.DoubleValue = 0;
            this.txtState.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtState.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtState.IntegerValue = ((long)(0));
            this.txtState.KeyboardAssistanceRequired = true;
            this.txtState.LabelCaption = null;
            this.txtState.Location = new System.Drawing.Point(196, 222);
            this.txtState.MaxLength = 50;
            this.txtState.Name = "txtState";
            this.txtState.ReadOnly = true;
            this.txtState.ShowKeyBoard = false;
            this.txtState.Size = new System.Drawing.Size(288, 29);
            this.txtState.TabIndex = 70;
            this.txtState.XtraInfo = "Quick";
            // 
            // txtMobilePhone
            // 
            this.txtMobilePhone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(209)))), ((int)(((byte)(224)))));
            this.txtMobilePhone.BindingProperty = "MobilePhone";
            this.txtMobilePhone.DoubleValue = 0;
            this.txtMobilePhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMobilePhone.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtMobilePhone.IntegerValue = ((long)(0));
            this.txtMobilePhone.KeyboardAssistanceRequired = true;
            this.txtMobilePhone.LabelCaption = null;
            this.txtMobilePhone.Location = new System.Drawing.Point(196, 396);
            this.txtMobilePhone.MaxLength = 50;
            this.txtMobilePhone.Name = "txtMobilePhone";
            this.txtMobilePhone.ReadOnly = true;
            this.txtMobilePhone.ShowKeyBoard = false;
            this.txtMobilePhone.Size = new System.Drawing.Size(288, 29);
            this.txtMobilePhone.TabIndex = 74;
            this.txtMobilePhone.XtraInfo = "Quick";
            // 
            // txtWorkPhone
            // 
            this.txtWorkPhone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(209)))), ((int)(((byte)(224)))));
            this.txtWorkPhone.BindingProperty = "WorkPhone";
            this.txtWorkPhone.DoubleValue = 0;
            this.txtWorkPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWorkPhone.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtWorkPhone.IntegerValue = ((long)(0));
            this.txtWorkPhone.KeyboardAssistanceRequired = true;
            this.txtWorkPhone.LabelCaption = null;
            this.txtWorkPhone.Location = new System.Drawing.Point(196, 363);
            this.txtWorkPhone.MaxLength = 50;
            this.txtWorkPhone.Name = "txtWorkPhone";
            this.txtWorkPhone.ReadOnly = true;
            this.txtWorkPhone.ShowKeyBoard = false;
            this.txtWorkPhone.Size = new System.Drawing.Size(288, 29);
            this.txtWorkPhone.TabIndex = 73;
            this.txtWorkPhone.XtraInfo = "Quick";
            // 
            // txtHomePhone
            // 
            this.txtHomePhone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(209)))), ((int)(((byte)(224)))));
            this.txtHomePhone.BindingProperty = "HomePhone";
            this.txtHomePhone.DoubleValue = 0;
            this.txtHomePhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHomePhone.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtHomePhone.IntegerValue = ((long)(0));
            this.txtHomePhone.KeyboardAssistanceRequired = true;
            this.txtHomePhone.LabelCaption = null;
            this.txtHomePhone.Location = new System.Drawing.Point(196, 330);
            this.txtHomePhone.MaxLength = 50;
            this.txtHomePhone.Name = "txtHomePhone";
            this.txtHomePhone.ReadOnly = true;
            this.txtHomePhone.ShowKeyBoard = false;
            this.txtHomePhone.Size = new System.Drawing.Size(288, 29);
            this.txtHomePhone.TabIndex = 72;
            this.txtHomePhone.XtraInfo = "Quick";
            // 
            // txtZip
            // 
            this.txtZip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(209)))), ((int)(((byte)(224)))));
            this.txtZip.BindingProperty = "Zip";
            this.txtZip.DoubleValue = 0;
            this.txtZip.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtZip.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtZip.IntegerValue = ((long)(0));
            this.txtZip.KeyboardAssistanceRequired = true;
            this.txtZip.LabelCaption = null;
            this.txtZip.Location = new System.Drawing.Point(196, 256);
            this.txtZip.MaxLength = 50;
            this.txtZip.Name = "txtZip";
            this.txtZip.ReadOnly = true;
            this.txtZip.ShowKeyBoard = false;
            this.txtZip.Size = new System.Drawing.Size(288, 29);
            this.txtZip.TabIndex = 71;
            this.txtZip.XtraInfo = "Quick";
            // 
            // txtLastName
            // 
            this.txtLastName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(209)))), ((int)(((byte)(224)))));
            this.txtLastName.BindingProperty = "LastName";
            this.txtLastName.DoubleValue = 0;
            this.txtLastName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLastName.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtLastName.IntegerValue = ((long)(0));
            this.txtLastName.KeyboardAssistanceRequired = true;
            this.txtLastName.LabelCaption = null;
            this.txtLastName.Location = new System.Drawing.Point(196, 49);
            this.txtLastName.MaxLength = 50;
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.ReadOnly = true;
            this.txtLastName.ShowKeyBoard = false;
            this.txtLastName.Size = new System.Drawing.Size(288, 29);
            this.txtLastName.TabIndex = 66;
            this.txtLastName.XtraInfo = "Quick";
            // 
            // txtFirstName
            // 
            this.txtFirstName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(209)))), ((int)(((byte)(224)))));
            this.txtFirstName.BindingProperty = "FirstName";
            this.txtFirstName.DoubleValue = 0;
            this.txtFirstName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFirstName.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtFirstName.IntegerValue = ((long)(0));
            this.txtFirstName.KeyboardAssistanceRequired = true;
            this.txtFirstName.LabelCaption = null;
            this.txtFirstName.Location = new System.Drawing.Point(196, 15);
            this.txtFirstName.MaxLength = 50;
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.ReadOnly = true;
            this.txtFirstName.ShowKeyBoard = false;
            this.txtFirstName.Size = new System.Drawing.Size(288, 29);
            this.txtFirstName.TabIndex = 65;
            this.txtFirstName.XtraInfo = "Quick";
            // 
            // ccGradientPanel9
            // 
            this.ccGradientPanel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccGradientPanel9.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel9.BorderWidth = 4;
            this.ccGradientPanel9.Caption = "Occupation";
            this.ccGradientPanel9.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccGradientPanel9.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel9.GradientAngle = 0;
            this.ccGradientPanel9.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel9.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel9.Location = new System.Drawing.Point(490, 180);
            this.ccGradientPanel9.Name = "ccGradientPanel9";
            this.ccGradientPanel9.Size = new System.Drawing.Size(180, 31);
            this.ccGradientPanel9.TabIndex = 100;
            this.ccGradientPanel9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel9.ToolTipText = null;
            this.ccGradientPanel9.Transparent = false;
            this.ccGradientPanel9.XtraInfo = "Detailed";
            // 
            // ccGradientPanel8
            // 
            this.ccGradientPanel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccGradientPanel8.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel8.BorderWidth = 4;
            this.ccGradientPanel8.Caption = "Age Group";
            this.ccGradientPanel8.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccGradientPanel8.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel8.GradientAngle = 0;
            this.ccGradientPanel8.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel8.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel8.Location = new System.Drawing.Point(490, 147);
            this.ccGradientPanel8.Name = "ccGradientPanel8";
            this.ccGradientPanel8.Size = new System.Drawing.Size(180, 31);
            this.ccGradientPanel8.TabIndex = 95;
            this.ccGradientPanel8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel8.ToolTipText = null;
            this.ccGradientPanel8.Transparent = false;
            this.ccGradientPanel8.XtraInfo = "Detailed";
            // 
            // ccGradientPanel15
            // 
            this.ccGradientPanel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccGradientPanel15.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel15.BorderWidth = 4;
            this.ccGradientPanel15.Caption = "Date of Birth";
            this.ccGradientPanel15.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccGradientPanel15.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel15.GradientAngle = 0;
            this.ccGradientPanel15.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel15.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel15.Location = new System.Drawing.Point(490, 48);
            this.ccGradientPanel15.Name = "ccGradientPanel15";
            this.ccGradientPanel15.Size = new System.Drawing.Size(180, 31);
            this.ccGradientPanel15.TabIndex = 96;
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
            this.ccGradientPanel7.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccGradientPanel7.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel7.GradientAngle = 0;
            this.ccGradientPanel7.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel7.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel7.Location = new System.Drawing.Point(490, 81);
            this.ccGradientPanel7.Name = "ccGradientPanel7";
            this.ccGradientPanel7.Size = new System.Drawing.Size(180, 31);
            this.ccGradientPanel7.TabIndex = 98;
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
            this.ccGradientPanel6.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccGradientPanel6.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel6.GradientAngle = 0;
            this.ccGradientPanel6.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel6.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel6.Location = new System.Drawing.Point(490, 114);
            this.ccGradientPanel6.Name = "ccGradientPanel6";
            this.ccGradientPanel6.Size = new System.Drawing.Size(180, 31);
            this.ccGradientPanel6.TabIndex = 97;
            this.ccGradientPanel6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel6.ToolTipText = null;
            this.ccGradientPanel6.Transparent = false;
            this.ccGradientPanel6.XtraInfo = "Detailed";
            // 
            // ccGradientPanel17
            // 
            this.ccGradientPanel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccGradientPanel17.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel17.BorderWidth = 4;
            this.ccGradientPanel17.Caption = "Title";
            this.ccGradientPanel17.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccGradientPanel17.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel17.GradientAngle = 0;
            this.ccGradientPanel17.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel17.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel17.Location = new System.Drawing.Point(490, 15);
            this.ccGradientPanel17.Name = "ccGradientPanel17";
            this.ccGradientPanel17.Size = new System.Drawing.Size(180, 31);
            this.ccGradientPanel17.TabIndex = 99;
            this.ccGradientPanel17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel17.ToolTipText = null;
            this.ccGradientPanel17.Transparent = false;
            this.ccGradientPanel17.XtraInfo = "Detailed";
            // 
            // txtTitle
            // 
            this.txtTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(209)))), ((int)(((byte)(224)))));
            this.txtTitle.BindingProperty = "Title";
            this.txtTitle.DoubleValue = 0;
            this.txtTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTitle.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtTitle.IntegerValue = ((long)(0));
            this.txtTitle.KeyboardAssistanceRequired = true;
            this.txtTitle.LabelCaption = null;
            this.txtTitle.Location = new System.Drawing.Point(673, 15);
            this.txtTitle.MaxLength = 50;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.ReadOnly = true;
            this.txtTitle.ShowKeyBoard = false;
            this.txtTitle.Size = new System.Drawing.Size(174, 29);
            this.txtTitle.TabIndex = 88;
            this.txtTitle.XtraInfo = "Detailed";
            // 
            // ccGradientPanel16
            // 
            this.ccGradientPanel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccGradientPanel16.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel16.BorderWidth = 4;
            this.ccGradientPanel16.Caption = "Email";
            this.ccGradientPanel16.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccGradientPanel16.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel16.GradientAngle = 0;
            this.ccGradientPanel16.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel16.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel16.Location = new System.Drawing.Point(13, 462);
            this.ccGradientPanel16.Name = "ccGradientPanel16";
            this.ccGradientPanel16.Size = new System.Drawing.Size(180, 31);
            this.ccGradientPanel16.TabIndex = 93;
            this.ccGradientPanel16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel16.ToolTipText = null;
            this.ccGradientPanel16.Transparent = false;
            this.ccGradientPanel16.XtraInfo = "Detailed";
            // 
            // txtEmail
            // 
            this.txtEmail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(209)))), ((int)(((byte)(224)))));
            this.txtEmail.BindingProperty = "Email";
            this.txtEmail.DoubleValue = 0;
            this.txtEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmail.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtEmail.IntegerValue = ((long)(0));
            this.txtEmail.KeyboardAssistanceRequired = true;
            this.txtEmail.LabelCaption = null;
            this.txtEmail.Location = new System.Drawing.Point(196, 462);
            this.txtEmail.MaxLength = 50;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.ReadOnly = true;
            this.txtEmail.ShowKeyBoard = false;
            this.txtEmail.Size = new System.Drawing.Size(288, 29);
            this.txtEmail.TabIndex = 86;
            this.txtEmail.XtraInfo = "Detailed";
            // 
            // ccGradientPanel4
            // 
            this.ccGradientPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccGradientPanel4.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel4.BorderWidth = 4;
            this.ccGradientPanel4.Caption = "Fax";
            this.ccGradientPanel4.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccGradientPanel4.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel4.GradientAngle = 0;
            this.ccGradientPanel4.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel4.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel4.Location = new System.Drawing.Point(13, 429);
            this.ccGradientPanel4.Name = "ccGradientPanel4";
            this.ccGradientPanel4.Size = new System.Drawing.Size(180, 31);
            this.ccGradientPanel4.TabIndex = 94;
            this.ccGradientPanel4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel4.ToolTipText = null;
            this.ccGradientPanel4.Transparent = false;
            this.ccGradientPanel4.XtraInfo = "Detailed";
            // 
            // txtFax
            // 
            this.txtFax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(209)))), ((int)(((byte)(224)))));
            this.txtFax.BindingProperty = "Fax";
            this.txtFax.DoubleValue = 0;
            this.txtFax.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFax.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtFax.IntegerValue = ((long)(0));
            this.txtFax.KeyboardAssistanceRequired = true;
            this.txtFax.LabelCaption = null;
            this.txtFax.Location = new System.Drawing.Point(196, 429);
            this.txtFax.MaxLength = 50;
            this.txtFax.Name = "txtFax";
            this.txtFax.ReadOnly = true;
            this.txtFax.ShowKeyBoard = false;
            this.txtFax.Size = new System.Drawing.Size(288, 29);
            this.txtFax.TabIndex = 85;
            this.txtFax.XtraInfo = "Detailed";
            // 
            // ccGradientPanel14
            // 
            this.ccGradientPanel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccGradientPanel14.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel14.BorderWidth = 4;
            this.ccGradientPanel14.Caption = "Referred By";
            this.ccGradientPanel14.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccGradientPanel14.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel14.GradientAngle = 0;
            this.ccGradientPanel14.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel14.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel14.Location = new System.Drawing.Point(490, 222);
            this.ccGradientPanel14.Name = "ccGradientPanel14";
            this.ccGradientPanel14.Size = new System.Drawing.Size(474, 31);
            this.ccGradientPanel14.TabIndex = 108;
            this.ccGradientPanel14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel14.ToolTipText = null;
            this.ccGradientPanel14.Transparent = false;
            this.ccGradientPanel14.XtraInfo = "Detailed";
            // 
            // ccGradientPanel10
            // 
            this.ccGradientPanel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccGradientPanel10.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel10.BorderWidth = 4;
            this.ccGradientPanel10.Caption = "Preferred Employee";
            this.ccGradientPanel10.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccGradientPanel10.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel10.GradientAngle = 0;
            this.ccGradientPanel10.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel10.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel10.Location = new System.Drawing.Point(490, 297);
            this.ccGradientPanel10.Name = "ccGradientPanel10";
            this.ccGradientPanel10.Size = new System.Drawing.Size(180, 31);
            this.ccGradientPanel10.TabIndex = 106;
            this.ccGradientPanel10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel10.ToolTipText = null;
            this.ccGradientPanel10.Transparent = false;
            this.ccGradientPanel10.XtraInfo = "Detailed";
            // 
            // ccGradientPanel12
            // 
            this.ccGradientPanel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccGradientPanel12.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel12.BorderWidth = 4;
            this.ccGradientPanel12.Caption = "Warning Message";
            this.ccGradientPanel12.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccGradientPanel12.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel12.GradientAngle = 0;
            this.ccGradientPanel12.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel12.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel12.Location = new System.Drawing.Point(490, 363);
            this.ccGradientPanel12.Name = "ccGradientPanel12";
            this.ccGradientPanel12.Size = new System.Drawing.Size(180, 31);
            this.ccGradientPanel12.TabIndex = 107;
            this.ccGradientPanel12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel12.ToolTipText = null;
            this.ccGradientPanel12.Transparent = false;
            this.ccGradientPanel12.XtraInfo = "Detailed";
            // 
            // txtWarningMessage
            // 
            this.txtWarningMessage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(209)))), ((int)(((byte)(224)))));
            this.txtWarningMessage.BindingProperty = "WarningMessage";
            this.txtWarningMessage.DoubleValue = 0;
            this.txtWarningMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWarningMessage.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtWarningMessage.IntegerValue = ((long)(0));
            this.txtWarningMessage.KeyboardAssistanceRequired = true;
            this.txtWarningMessage.LabelCaption = null;
            this.txtWarningMessage.Location = new System.Drawing.Point(673, 364);
            this.txtWarningMessage.MaxLength = 50;
            this.txtWarningMessage.Name = "txtWarningMessage";
            this.txtWarningMessage.ReadOnly = true;
            this.txtWarningMessage.ShowKeyBoard = false;
            this.txtWarningMessage.Size = new System.Drawing.Size(291, 29);
            this.txtWarningMessage.TabIndex = 104;
            this.txtWarningMessage.XtraInfo = "Detailed";
            // 
            // ccGradientPanel11
            // 
            this.ccGradientPanel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccGradientPanel11.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel11.BorderWidth = 4;
            this.ccGradientPanel11.Caption = "Message";
            this.ccGradientPanel11.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccGradientPanel11.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel11.GradientAngle = 0;
            this.ccGradientPanel11.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel11.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel11.Location = new System.Drawing.Point(490, 330);
            this.ccGradientPanel11.Name = "ccGradientPanel11";
            this.ccGradientPanel11.Size = new System.Drawing.Size(180, 31);
            this.ccGradientPanel11.TabIndex = 105;
            this.ccGradientPanel11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel11.ToolTipText = null;
            this.ccGradientPanel11.Transparent = false;
            this.ccGradientPanel11.XtraInfo = "Detailed";
            // 
            // txtMessage
            // 
            this.txtMessage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(209)))), ((int)(((byte)(224)))));
            this.txtMessage.BindingProperty = "Message";
            this.txtMessage.DoubleValue = 0;
            this.txtMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMessage.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtMessage.IntegerValue = ((long)(0));
            this.txtMessage.KeyboardAssistanceRequired = true;
            this.txtMessage.LabelCaption = null;
            this.txtMessage.Location = new System.Drawing.Point(673, 330);
            this.txtMessage.MaxLength = 50;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ReadOnly = true;
            this.txtMessage.ShowKeyBoard = false;
            this.txtMessage.Size = new System.Drawing.Size(291, 29);
            this.txtMessage.TabIndex = 103;
            this.txtMessage.XtraInfo = "Detailed";
            // 
            // txtPrefrerdEmployee
            // 
            this.txtPrefrerdEmployee.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(209)))), ((int)(((byte)(224)))));
            this.txtPrefrerdEmployee.BindingProperty = "PrefredEmployee";
            this.txtPrefrerdEmployee.DoubleValue = 0;
            this.txtPrefrerdEmployee.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrefrerdEmployee.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtPrefrerdEmployee.IntegerValue = ((long)(0));
            this.txtPrefrerdEmployee.KeyboardAssistanceRequired = true;
            this.txtPrefrerdEmployee.LabelCaption = null;
            this.txtPrefrerdEmployee.Location = new System.Drawing.Point(673, 297);
            this.txtPrefrerdEmployee.MaxLength = 50;
            this.txtPrefrerdEmployee.Name = "txtPrefrerdEmployee";
            this.txtPrefrerdEmployee.ReadOnly = true;
            this.txtPrefrerdEmployee.ShowKeyBoard = false;
            this.txtPrefrerdEmployee.Size = new System.Drawing.Size(291, 29);
            this.txtPrefrerdEmployee.TabIndex = 109;
            this.txtPrefrerdEmployee.XtraInfo = "Detailed";
            // 
            // txtReferredBy
            // 
            this.txtReferredBy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(209)))), ((int)(((byte)(224)))));
            this.txtReferredBy.BindingProperty = "ReferredBy";
            this.txtReferredBy.DoubleValue = 0;
            this.txtReferredBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReferredBy.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtReferredBy.IntegerValue = ((long)(0));
            this.txtReferredBy.KeyboardAssistanceRequired = true;
            this.txtReferredBy.LabelCaption = null;
            this.txtReferredBy.Location = new System.Drawing.Point(490, 255);
            this.txtReferredBy.MaxLength = 50;
            this.txtReferredBy.Name = "txtReferredBy";
            this.txtReferredBy.ReadOnly = true;
            this.txtReferredBy.ShowKeyBoard = false;
            this.txtReferredBy.Size = new System.Drawing.Size(474, 29);
            this.txtReferredBy.TabIndex = 110;
            this.txtReferredBy.XtraInfo = "Quick";
            // 
            // txtOccupation
            // 
            this.txtOccupation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(209)))), ((int)(((byte)(224)))));
            this.txtOccupation.BindingProperty = "Occupation";
            this.txtOccupation.DoubleValue = 0;
            this.txtOccupation.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOccupation.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtOccupation.IntegerValue = ((long)(0));
            this.txtOccupation.KeyboardAssistanceRequired = true;
            this.txtOccupation.LabelCaption = null;
            this.txtOccupation.Location = new System.Drawing.Point(673, 180);
            this.txtOccupation.MaxLength = 50;
            this.txtOccupation.Name = "txtOccupation";
            this.txtOccupation.ReadOnly = true;
            this.txtOccupation.ShowKeyBoard = false;
            this.txtOccupation.Size = new System.Drawing.Size(291, 29);
            this.txtOccupation.TabIndex = 111;
            this.txtOccupation.XtraInfo = "Quick";
            // 
            // txtAgeGroup
            // 
            this.txtAgeGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(209)))), ((int)(((byte)(224)))));
            this.txtAgeGroup.BindingProperty = "AgeGroup";
            this.txtAgeGroup.DoubleValue = 0;
            this.txtAgeGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAgeGroup.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtAgeGroup.IntegerValue = ((long)(0));
            this.txtAgeGroup.KeyboardAssistanceRequired = true;
            this.txtAgeGroup.LabelCaption = null;
            this.txtAgeGroup.Location = new System.Drawing.Point(673, 147);
            this.txtAgeGroup.MaxLength = 50;
            this.txtAgeGroup.Name = "txtAgeGroup";
            this.txtAgeGroup.ReadOnly = true;
            this.txtAgeGroup.ShowKeyBoard = false;
            this.txtAgeGroup.Size = new System.Drawing.Size(291, 29);
            this.txtAgeGroup.TabIndex = 112;
            this.txtAgeGroup.XtraInfo = "Quick";
            // 
            // txtMaritalStatus
            // 
            this.txtMaritalStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(209)))), ((int)(((byte)(224)))));
            this.txtMaritalStatus.BindingProperty = "MaritalStatus";
            this.txtMaritalStatus.DoubleValue = 0;
            this.txtMaritalStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaritalStatus.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtMaritalStatus.IntegerValue = ((long)(0));
            this.txtMaritalStatus.KeyboardAssistanceRequired = true;
            this.txtMaritalStatus.LabelCaption = null;
            this.txtMaritalStatus.Location = new System.Drawing.Point(673, 114);
            this.txtMaritalStatus.MaxLength = 50;
            this.txtMaritalStatus.Name = "txtMaritalStatus";
            this.txtMaritalStatus.ReadOnly = true;
            this.txtMaritalStatus.ShowKeyBoard = false;
            this.txtMaritalStatus.Size = new System.Drawing.Size(174, 29);
            this.txtMaritalStatus.TabIndex = 113;
            this.txtMaritalStatus.XtraInfo = "Detailed";
            // 
            // txtGender
            // 
            this.txtGender.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(209)))), ((int)(((byte)(224)))));
            this.txtGender.BindingProperty = "Gender";
            this.txtGender.DoubleValue = 0;
            this.txtGender.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGender.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtGender.IntegerValue = ((long)(0));
            this.txtGender.KeyboardAssistanceRequired = true;
            this.txtGender.LabelCaption = null;
            this.txtGender.Location = new System.Drawing.Point(673, 81);
            this.txtGender.MaxLength = 50;
            this.txtGender.Name = "txtGender";
            this.txtGender.ReadOnly = true;
            this.txtGender.ShowKeyBoard = false;
            this.txtGender.Size = new System.Drawing.Size(174, 29);
            this.txtGender.TabIndex = 114;
            this.txtGender.XtraInfo = "Detailed";
            // 
            // txtDateOfBirth
            // 
            this.txtDateOfBirth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(209)))), ((int)(((byte)(224)))));
            this.txtDateOfBirth.BindingProperty = "DateOfBirth";
            this.txtDateOfBirth.DoubleValue = 0;
            this.txtDateOfBirth.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDateOfBirth.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtDateOfBirth.IntegerValue = ((long)(0));
            this.txtDateOfBirth.KeyboardAssistanceRequired = true;
            this.txtDateOfBirth.LabelCaption = null;
            this.txtDateOfBirth.Location = new System.Drawing.Point(673, 48);
            this.txtDateOfBirth.MaxLength = 50;
            this.txtDateOfBirth.Name = "txtDateOfBirth";
            this.txtDateOfBirth.ReadOnly = true;
            this.txtDateOfBirth.ShowKeyBoard = false;
            this.txtDateOfBirth.Size = new System.Drawing.Size(291, 29);
            this.txtDateOfBirth.TabIndex = 115;
            this.txtDateOfBirth.XtraInfo = "Quick";
            // 
            // btnCPC
            // 
            this.btnCPC.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnCPC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnCPC.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnCPC.BorderWidth = 2;
            this.btnCPC.Caption = "CPC";
            this.btnCPC.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCPC.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnCPC.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCPC.ForeColor = System.Drawing.Color.Black;
            this.btnCPC.GradientAngle = 45;
            this.btnCPC.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnCPC.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.btnCPC.Image = ((System.Drawing.Image)(resources.GetObject("btnCPC.Image")));
            this.btnCPC.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnCPC.ImageHeight = 48;
            this.btnCPC.ImageOnly = false;
            this.btnCPC.ImageTopPadding = 0;
            this.btnCPC.ImageWidth = 43;
            this.btnCPC.Location = new System.Drawing.Point(3, 3);
            this.btnCPC.MakeFirstPixelColorTransparent = true;
            this.btnCPC.Name = "btnCPC";
            this.btnCPC.ParentPanel = null;
            this.btnCPC.Size = new System.Drawing.Size(80, 102);
            this.btnCPC.SmartClick = false;
            this.btnCPC.SmartClickInterval = 200;
            this.btnCPC.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnCPC.StretchedDrawing = false;
            this.btnCPC.TabIndex = 11;
            this.btnCPC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnCPC.ToolTipText = null;
            this.btnCPC.Transparent = false;
            this.btnCPC.XtraInfo = null;
            this.btnCPC.Click += new System.EventHandler(this.btnCPC_Click);
            // 
            // btnHistory
            // 
            this.btnHistory.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnHistory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnHistory.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnHistory.BorderWidth = 2;
            this.btnHistory.Caption = "History";
            this.btnHistory.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnHistory.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnHistory.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHistory.ForeColor = System.Drawing.Color.Black;
            this.btnHistory.GradientAngle = 45;
            this.btnHistory.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnHistory.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.btnHistory.Image = ((System.Drawing.Image)(resources.GetObject("btnHistory.Image")));
            this.btnHistory.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnHistory.ImageHeight = 48;
            this.btnHistory.ImageOnly = false;
            this.btnHistory.ImageTopPadding = 0;
            this.btnHistory.ImageWidth = 43;
            this.btnHistory.Location = new System.Drawing.Point(83, 3);
            this.btnHistory.MakeFirstPixelColorTransparent = true;
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.ParentPanel = null;
            this.btnHistory.Size = new System.Drawing.Size(80, 102);
            this.btnHistory.SmartClick = false;
            this.btnHistory.SmartClickInterval = 200;
            this.btnHistory.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnHistory.StretchedDrawing = false;
            this.btnHistory.TabIndex = 12;
            this.btnHistory.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnHistory.ToolTipText = null;
            this.btnHistory.Transparent = false;
            this.btnHistory.XtraInfo = null;
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // ccGradientPanel1
            // 
            this.ccGradientPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccGradientPanel1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel1.BorderWidth = 4;
            this.ccGradientPanel1.Caption = "Referred By";
            this.ccGradientPanel1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccGradientPanel1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel1.GradientAngle = 0;
            this.ccGradientPanel1.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel1.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel1.Location = new System.Drawing.Point(490, 397);
            this.ccGradientPanel1.Name = "ccGradientPanel1";
            this.ccGradientPanel1.Size = new System.Drawing.Size(474, 30);
            this.ccGradientPanel1.TabIndex = 116;
            this.ccGradientPanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel1.ToolTipText = null;
            this.ccGradientPanel1.Transparent = false;
            this.ccGradientPanel1.XtraInfo = "Detailed";
            // 
            // txtUsageHistory
            // 
            this.txtUsageHistory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(209)))), ((int)(((byte)(224)))));
            this.txtUsageHistory.BindingProperty = "UsageHistory";
            this.txtUsageHistory.DoubleValue = 0;
            this.txtUsageHistory.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUsageHistory.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtUsageHistory.IntegerValue = ((long)(0));
            this.txtUsageHistory.KeyboardAssistanceRequired = true;
            this.txtUsageHistory.LabelCaption = null;
            this.txtUsageHistory.Location = new System.Drawing.Point(490, 430);
            this.txtUsageHistory.MaxLength = 255;
            this.txtUsageHistory.Multiline = true;
            this.txtUsageHistory.Name = "txtUsageHistory";
            this.txtUsageHistory.ShowKeyBoard = false;
            this.txtUsageHistory.Size = new System.Drawing.Size(418, 62);
            this.txtUsageHistory.TabIndex = 117;
            this.txtUsageHistory.XtraInfo = "Detailed";
            // 
            // btnClearUsageHistory
            // 
            this.btnClearUsageHistory.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnClearUsageHistory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnClearUsageHistory.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.btnClearUsageHistory.BorderWidth = 4;
            this.btnClearUsageHistory.Caption = "Clear";
            this.btnClearUsageHistory.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnClearUsageHistory.GradientAngle = 0;
            this.btnClearUsageHistory.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnClearUsageHistory.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnClearUsageHistory.Location = new System.Drawing.Point(911, 430);
            this.btnClearUsageHistory.Name = "btnClearUsageHistory";
            this.btnClearUsageHistory.ParentPanel = null;
            this.btnClearUsageHistory.Size = new System.Drawing.Size(53, 62);
            this.btnClearUsageHistory.SmartClick = false;
            this.btnClearUsageHistory.SmartClickInterval = 200;
            this.btnClearUsageHistory.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnClearUsageHistory.TabIndex = 118;
            this.btnClearUsageHistory.Text = "ccButton1";
            this.btnClearUsageHistory.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnClearUsageHistory.ToolTipText = null;
            this.btnClearUsageHistory.Transparent = false;
            this.btnClearUsageHistory.UseVisualStyleBackColor = true;
            this.btnClearUsageHistory.XtraInfo = null;
            this.btnClearUsageHistory.Click += new System.EventHandler(this.btnClearUsageHistory_Click);
            // 
            // frmClientProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(986, 672);
            this.Name = "frmClientProfile";
            this.Text = "Client profile";
            this.Title = "Client profile";
            this.BodyPanel.ResumeLayout(false);
            this.BodyPanel.PerformLayout();
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel2;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtSuburb;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel3;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel lblState;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel lbMobile;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel lbWorkPhone;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel5;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel lbHomePhone;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel lblZip;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel lblLastName;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtAddressLine2;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtAddressLine1;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel lblFirstName;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtState;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtMobilePhone;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtWorkPhone;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtHomePhone;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtZip;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtLastName;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtFirstName;



        private Garrorio.Studio.DataAccess.ClientDA clientDA = new Garrorio.Studio.DataAccess.ClientDA(GlobalUtils.GetSession());
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel9;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel8;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel15;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel7;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel6;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel17;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtTitle;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel16;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtEmail;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel4;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtFax;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel14;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel10;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel12;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtWarningMessage;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel11;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtMessage;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtReferredBy;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtPrefrerdEmployee;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtDateOfBirth;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtGender;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtMaritalStatus;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtAgeGroup;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtOccupation;
        public Garrorio.Studio.UI.Widgets.ccImageButton btnCPC;
        public Garrorio.Studio.UI.Widgets.ccImageButton btnHistory;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel1;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtUsageHistory;
        private Garrorio.Studio.UI.Widgets.ccButton btnClearUsageHistory;
    }
}
