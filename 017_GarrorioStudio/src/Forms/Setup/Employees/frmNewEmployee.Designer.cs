namespace Garrorio.Studio.Forms.Setup.Employees
{
    partial class frmNewEmployee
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
            this.ccGradientPanel1 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtAlias = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccGradientPanel2 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtFirstName = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccGradientPanel3 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtLastName = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccGradientPanel4 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccTextBox4 = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccTextBox5 = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccTextBox6 = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccGradientPanel5 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel6 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel7 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccTextBox7 = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccGradientPanel8 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtPIN = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccGradientPanel9 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccWorkAreaPanel1 = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.imgPhoto = new System.Windows.Forms.PictureBox();
            this.btnLoadImage = new Garrorio.Studio.UI.Widgets.ccButton();
            this.ccTextBox1 = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccTextBox2 = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccGradientPanel10 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel11 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel12 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel13 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel14 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.cmbLevels = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.ccGradientPanel15 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.cmbPositions = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.btnPaymentDetails = new Garrorio.Studio.UI.Widgets.ccButton();
            this.dlgOpen = new System.Windows.Forms.OpenFileDialog();
            this.cmbNominalCodes = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.pnlNominalCode = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel16 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccTextBox3 = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.btnAccessRights = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btnFingerPrint = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btnRemove = new Garrorio.Studio.UI.Widgets.ccButton();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.ccWorkAreaPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgPhoto)).BeginInit();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.cmbNominalCodes);
            this.BodyPanel.Controls.Add(this.btnRemove);
            this.BodyPanel.Controls.Add(this.pnlNominalCode);
            this.BodyPanel.Controls.Add(this.btnFingerPrint);
            this.BodyPanel.Controls.Add(this.btnAccessRights);
            this.BodyPanel.Controls.Add(this.btnPaymentDetails);
            this.BodyPanel.Controls.Add(this.cmbPositions);
            this.BodyPanel.Controls.Add(this.cmbLevels);
            this.BodyPanel.Controls.Add(this.ccTextBox1);
            this.BodyPanel.Controls.Add(this.ccTextBox2);
            this.BodyPanel.Controls.Add(this.ccGradientPanel10);
            this.BodyPanel.Controls.Add(this.ccGradientPanel15);
            this.BodyPanel.Controls.Add(this.ccGradientPanel14);
            this.BodyPanel.Controls.Add(this.ccGradientPanel11);
            this.BodyPanel.Controls.Add(this.ccGradientPanel13);
            this.BodyPanel.Controls.Add(this.ccGradientPanel12);
            this.BodyPanel.Controls.Add(this.ccWorkAreaPanel1);
            this.BodyPanel.Controls.Add(this.txtPIN);
            this.BodyPanel.Controls.Add(this.ccGradientPanel9);
            this.BodyPanel.Controls.Add(this.ccTextBox7);
            this.BodyPanel.Controls.Add(this.ccGradientPanel8);
            this.BodyPanel.Controls.Add(this.ccTextBox3);
            this.BodyPanel.Controls.Add(this.ccTextBox4);
            this.BodyPanel.Controls.Add(this.ccTextBox5);
            this.BodyPanel.Controls.Add(this.ccTextBox6);
            this.BodyPanel.Controls.Add(this.ccGradientPanel16);
            this.BodyPanel.Controls.Add(this.ccGradientPanel5);
            this.BodyPanel.Controls.Add(this.ccGradientPanel6);
            this.BodyPanel.Controls.Add(this.ccGradientPanel7);
            this.BodyPanel.Controls.Add(this.txtLastName);
            this.BodyPanel.Controls.Add(this.txtFirstName);
            this.BodyPanel.Controls.Add(this.txtAlias);
            this.BodyPanel.Controls.Add(this.ccGradientPanel4);
            this.BodyPanel.Controls.Add(this.ccGradientPanel3);
            this.BodyPanel.Controls.Add(this.ccGradientPanel2);
            this.BodyPanel.Controls.Add(this.ccGradientPanel1);
            this.BodyPanel.Location = new System.Drawing.Point(0, 27);
            this.BodyPanel.Size = new System.Drawing.Size(865, 551);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(702, 3);
            this.btnDone.TabIndex = 17;
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(782, 3);
            this.btnCancel.TabIndex = 18;
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Location = new System.Drawing.Point(0, 578);
            this.ButtonPanel.Size = new System.Drawing.Size(865, 114);
            this.ButtonPanel.TabIndex = 1;
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 698);
            this.StatusPanel.Size = new System.Drawing.Size(867, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(867, 694);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Employee";
            this.TitlePanel.Size = new System.Drawing.Size(865, 27);
            // 
            // ccGradientPanel1
            // 
            this.ccGradientPanel1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel1.BorderWidth = 4;
            this.ccGradientPanel1.Caption = "Known As *";
            this.ccGradientPanel1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel1.GradientAngle = 0;
            this.ccGradientPanel1.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel1.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel1.Location = new System.Drawing.Point(147, 12);
            this.ccGradientPanel1.Name = "ccGradientPanel1";
            this.ccGradientPanel1.Size = new System.Drawing.Size(164, 33);
            this.ccGradientPanel1.TabIndex = 2;
            this.ccGradientPanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel1.ToolTipText = null;
            this.ccGradientPanel1.Transparent = false;
            this.ccGradientPanel1.XtraInfo = null;
            // 
            // txtAlias
            // 
            this.txtAlias.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtAlias.BindingProperty = "Alias";
            this.txtAlias.DoubleValue = 0;
            this.txtAlias.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAlias.ForeColor = System.Drawing.Color.Black;
            this.txtAlias.InputType = Garrorio.Studio.UI.Constants.InputType.General;
            this.txtAlias.IntegerValue = 0;
            this.txtAlias.KeyboardAssistanceRequired = true;
            this.txtAlias.LabelCaption = null;
            this.txtAlias.Location = new System.Drawing.Point(317, 12);
            this.txtAlias.MaxLength = 50;
            this.txtAlias.Name = "txtAlias";
            this.txtAlias.ShowKeyBoard = true;
            this.txtAlias.Size = new System.Drawing.Size(202, 31);
            this.txtAlias.TabIndex = 1;
            this.txtAlias.XtraInfo = null;
            // 
            // ccGradientPanel2
            // 
            this.ccGradientPanel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel2.BorderWidth = 4;
            this.ccGradientPanel2.Caption = "First Name *";
            this.ccGradientPanel2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel2.GradientAngle = 0;
            this.ccGradientPanel2.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel2.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel2.Location = new System.Drawing.Point(147, 51);
            this.ccGradientPanel2.Name = "ccGradientPanel2";
            this.ccGradientPanel2.Size = new System.Drawing.Size(164, 33);
            this.ccGradientPanel2.TabIndex = 4;
            this.ccGradientPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel2.ToolTipText = null;
            this.ccGradientPanel2.Transparent = false;
            this.ccGradientPanel2.XtraInfo = null;
            // 
            // txtFirstName
            // 
            this.txtFirstName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtFirstName.BindingProperty = "FirstName";
            this.txtFirstName.DoubleValue = 0;
            this.txtFirstName.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFirstName.ForeColor = System.Drawing.Color.Black;
            this.txtFirstName.InputType = Garrorio.Studio.UI.Constants.InputType.General;
            this.txtFirstName.IntegerValue = 0;
            this.txtFirstName.KeyboardAssistanceRequired = true;
            this.txtFirstName.LabelCaption = null;
            this.txtFirstName.Location = new System.Drawing.Point(317, 51);
            this.txtFirstName.MaxLength = 50;
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.ShowKeyBoard = true;
            this.txtFirstName.Size = new System.Drawing.Size(202, 31);
            this.txtFirstName.TabIndex = 2;
            this.txtFirstName.XtraInfo = null;
            // 
            // ccGradientPanel3
            // 
            this.ccGradientPanel3.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel3.BorderWidth = 4;
            this.ccGradientPanel3.Caption = "Last Name *";
            this.ccGradientPanel3.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel3.GradientAngle = 0;
            this.ccGradientPanel3.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel3.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel3.Location = new System.Drawing.Point(147, 90);
            this.ccGradientPanel3.Name = "ccGradientPanel3";
            this.ccGradientPanel3.Size = new System.Drawing.Size(164, 33);
            this.ccGradientPanel3.TabIndex = 6;
            this.ccGradientPanel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel3.ToolTipText = null;
            this.ccGradientPanel3.Transparent = false;
            this.ccGradientPanel3.XtraInfo = null;
            // 
            // txtLastName
            // 
            this.txtLastName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtLastName.BindingProperty = "LastName";
            this.txtLastName.DoubleValue = 0;
            this.txtLastName.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLastName.ForeColor = System.Drawing.Color.Black;
            this.txtLastName.InputType = Garrorio.Studio.UI.Constants.InputType.General;
            this.txtLastName.IntegerValue = 0;
            this.txtLastName.KeyboardAssistanceRequired = true;
            this.txtLastName.LabelCaption = null;
            this.txtLastName.Location = new System.Drawing.Point(317, 90);
            this.txtLastName.MaxLength = 50;
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.ShowKeyBoard = true;
            this.txtLastName.Size = new System.Drawing.Size(202, 31);
            this.txtLastName.TabIndex = 3;
            this.txtLastName.XtraInfo = null;
            // 
            // ccGradientPanel4
            // 
            this.ccGradientPanel4.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel4.BorderWidth = 4;
            this.ccGradientPanel4.Caption = "Address";
            this.ccGradientPanel4.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel4.GradientAngle = 0;
            this.ccGradientPanel4.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel4.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel4.Location = new System.Drawing.Point(12, 171);
            this.ccGradientPanel4.Name = "ccGradientPanel4";
            this.ccGradientPanel4.Size = new System.Drawing.Size(506, 28);
            this.ccGradientPanel4.TabIndex = 10;
            this.ccGradientPanel4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel4.ToolTipText = null;
            this.ccGradientPanel4.Transparent = false;
            this.ccGradientPanel4.XtraInfo = null;
            // 
            // ccTextBox4
            // 
            this.ccTextBox4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.ccTextBox4.BindingProperty = "Address_Suburb";
            this.ccTextBox4.DoubleValue = 0;
            this.ccTextBox4.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccTextBox4.ForeColor = System.Drawing.Color.Black;
            this.ccTextBox4.InputType = Garrorio.Studio.UI.Constants.InputType.General;
            this.ccTextBox4.IntegerValue = 0;
            this.ccTextBox4.KeyboardAssistanceRequired = true;
            this.ccTextBox4.LabelCaption = null;
            this.ccTextBox4.Location = new System.Drawing.Point(213, 283);
            this.ccTextBox4.MaxLength = 50;
            this.ccTextBox4.Name = "ccTextBox4";
            this.ccTextBox4.ShowKeyBoard = true;
            this.ccTextBox4.Size = new System.Drawing.Size(305, 31);
            this.ccTextBox4.TabIndex = 7;
            this.ccTextBox4.XtraInfo = null;
            // 
            // ccTextBox5
            // 
            this.ccTextBox5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.ccTextBox5.BindingProperty = "Address_Street";
            this.ccTextBox5.DoubleValue = 0;
            this.ccTextBox5.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccTextBox5.ForeColor = System.Drawing.Color.Black;
            this.ccTextBox5.InputType = Garrorio.Studio.UI.Constants.InputType.General;
            this.ccTextBox5.IntegerValue = 0;
            this.ccTextBox5.KeyboardAssistanceRequired = true;
            this.ccTextBox5.LabelCaption = null;
            this.ccTextBox5.Location = new System.Drawing.Point(213, 244);
            this.ccTextBox5.MaxLength = 50;
            this.ccTextBox5.Name = "ccTextBox5";
            this.ccTextBox5.ShowKeyBoard = true;
            this.ccTextBox5.Size = new System.Drawing.Size(305, 31);
            this.ccTextBox5.TabIndex = 6;
            this.ccTextBox5.XtraInfo = null;
            // 
            // ccTextBox6
            // 
            this.ccTextBox6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.ccTextBox6.BindingProperty = "Address_Number";
            this.ccTextBox6.DoubleValue = 0;
            this.ccTextBox6.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccTextBox6.ForeColor = System.Drawing.Color.Black;
            this.ccTextBox6.InputType = Garrorio.Studio.UI.Constants.InputType.General;
            this.ccTextBox6.IntegerValue = 0;
            this.ccTextBox6.KeyboardAssistanceRequired = true;
            this.ccTextBox6.LabelCaption = null;
            this.ccTextBox6.Location = new System.Drawing.Point(213, 205);
            this.ccTextBox6.MaxLength = 50;
            this.ccTextBox6.Name = "ccTextBox6";
            this.ccTextBox6.ShowKeyBoard = true;
            this.ccTextBox6.Size = new System.Drawing.Size(305, 31);
            this.ccTextBox6.TabIndex = 5;
            this.ccTextBox6.XtraInfo = null;
            // 
            // ccGradientPanel5
            // 
            this.ccGradientPanel5.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel5.BorderWidth = 4;
            this.ccGradientPanel5.Caption = "Suburb";
            this.ccGradientPanel5.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel5.GradientAngle = 0;
            this.ccGradientPanel5.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel5.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel5.Location = new System.Drawing.Point(12, 283);
            this.ccGradientPanel5.Name = "ccGradientPanel5";
            this.ccGradientPanel5.Size = new System.Drawing.Size(196, 33);
            this.ccGradientPanel5.TabIndex = 15;
            this.ccGradientPanel5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel5.ToolTipText = null;
            this.ccGradientPanel5.Transparent = false;
            this.ccGradientPanel5.XtraInfo = null;
            // 
            // ccGradientPanel6
            // 
            this.ccGradientPanel6.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel6.BorderWidth = 4;
            this.ccGradientPanel6.Caption = "Street / Road";
            this.ccGradientPanel6.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel6.GradientAngle = 0;
            this.ccGradientPanel6.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel6.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel6.Location = new System.Drawing.Point(12, 244);
            this.ccGradientPanel6.Name = "ccGradientPanel6";
            this.ccGradientPanel6.Size = new System.Drawing.Size(196, 33);
            this.ccGradientPanel6.TabIndex = 13;
            this.ccGradientPanel6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel6.ToolTipText = null;
            this.ccGradientPanel6.Transparent = false;
            this.ccGradientPanel6.XtraInfo = null;
            // 
            // ccGradientPanel7
            // 
            this.ccGradientPanel7.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel7.BorderWidth = 4;
            this.ccGradientPanel7.Caption = "House Name or Number";
            this.ccGradientPanel7.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel7.GradientAngle = 0;
            this.ccGradientPanel7.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel7.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel7.Location = new System.Drawing.Point(12, 205);
            this.ccGradientPanel7.Name = "ccGradientPanel7";
            this.ccGradientPanel7.Size = new System.Drawing.Size(196, 33);
            this.ccGradientPanel7.TabIndex = 11;
            this.ccGradientPanel7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel7.ToolTipText = null;
            this.ccGradientPanel7.Transparent = false;
            this.ccGradientPanel7.XtraInfo = null;
            // 
            // ccTextBox7
            // 
            this.ccTextBox7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.ccTextBox7.BindingProperty = "Address_Zip";
            this.ccTextBox7.DoubleValue = 0;
            this.ccTextBox7.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccTextBox7.ForeColor = System.Drawing.Color.Black;
            this.ccTextBox7.InputType = Garrorio.Studio.UI.Constants.InputType.General;
            this.ccTextBox7.IntegerValue = 0;
            this.ccTextBox7.KeyboardAssistanceRequired = true;
            this.ccTextBox7.LabelCaption = null;
            this.ccTextBox7.Location = new System.Drawing.Point(213, 363);
            this.ccTextBox7.MaxLength = 50;
            this.ccTextBox7.Name = "ccTextBox7";
            this.ccTextBox7.ShowKeyBoard = true;
            this.ccTextBox7.Size = new System.Drawing.Size(305, 31);
            this.ccTextBox7.TabIndex = 9;
            this.ccTextBox7.XtraInfo = null;
            // 
            // ccGradientPanel8
            // 
            this.ccGradientPanel8.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel8.BorderWidth = 4;
            this.ccGradientPanel8.Caption = "Post Code";
            this.ccGradientPanel8.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel8.GradientAngle = 0;
            this.ccGradientPanel8.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel8.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel8.Location = new System.Drawing.Point(12, 363);
            this.ccGradientPanel8.Name = "ccGradientPanel8";
            this.ccGradientPanel8.Size = new System.Drawing.Size(196, 33);
            this.ccGradientPanel8.TabIndex = 17;
            this.ccGradientPanel8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel8.ToolTipText = null;
            this.ccGradientPanel8.Transparent = false;
            this.ccGradientPanel8.XtraInfo = null;
            // 
            // txtPIN
            // 
            this.txtPIN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtPIN.BindingProperty = "PIN";
            this.txtPIN.DoubleValue = 0;
            this.txtPIN.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPIN.ForeColor = System.Drawing.Color.Black;
            this.txtPIN.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtPIN.IntegerValue = 0;
            this.txtPIN.KeyboardAssistanceRequired = true;
            this.txtPIN.LabelCaption = null;
            this.txtPIN.Location = new System.Drawing.Point(317, 129);
            this.txtPIN.MaxLength = 8;
            this.txtPIN.Name = "txtPIN";
            this.txtPIN.PasswordChar = '*';
            this.txtPIN.ShowKeyBoard = true;
            this.txtPIN.Size = new System.Drawing.Size(202, 31);
            this.txtPIN.TabIndex = 4;
            this.txtPIN.Text = "0";
            this.txtPIN.XtraInfo = null;
            // 
            // ccGradientPanel9
            // 
            this.ccGradientPanel9.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel9.BorderWidth = 4;
            this.ccGradientPanel9.Caption = "PIN";
            this.ccGradientPanel9.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel9.GradientAngle = 0;
            this.ccGradientPanel9.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel9.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel9.Location = new System.Drawing.Point(147, 129);
            this.ccGradientPanel9.Name = "ccGradientPanel9";
            this.ccGradientPanel9.Size = new System.Drawing.Size(164, 33);
            this.ccGradientPanel9.TabIndex = 8;
            this.ccGradientPanel9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel9.ToolTipText = null;
            this.ccGradientPanel9.Transparent = false;
            this.ccGradientPanel9.XtraInfo = null;
            // 
            // ccWorkAreaPanel1
            // 
            this.ccWorkAreaPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccWorkAreaPanel1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccWorkAreaPanel1.BorderWidth = 4;
            this.ccWorkAreaPanel1.Caption = "";
            this.ccWorkAreaPanel1.Controls.Add(this.imgPhoto);
            this.ccWorkAreaPanel1.Controls.Add(this.btnLoadImage);
            this.ccWorkAreaPanel1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccWorkAreaPanel1.GradientAngle = 0;
            this.ccWorkAreaPanel1.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccWorkAreaPanel1.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccWorkAreaPanel1.Location = new System.Drawing.Point(12, 12);
            this.ccWorkAreaPanel1.Name = "ccWorkAreaPanel1";
            this.ccWorkAreaPanel1.Size = new System.Drawing.Size(129, 148);
            this.ccWorkAreaPanel1.TabIndex = 0;
            this.ccWorkAreaPanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccWorkAreaPanel1.ToolTipText = null;
            this.ccWorkAreaPanel1.Transparent = false;
            this.ccWorkAreaPanel1.XtraInfo = null;
            // 
            // imgPhoto
            // 
            this.imgPhoto.Location = new System.Drawing.Point(19, 11);
            this.imgPhoto.Name = "imgPhoto";
            this.imgPhoto.Size = new System.Drawing.Size(91, 101);
            this.imgPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgPhoto.TabIndex = 37;
            this.imgPhoto.TabStop = false;
            // 
            // btnLoadImage
            // 
            this.btnLoadImage.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnLoadImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnLoadImage.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnLoadImage.BorderWidth = 4;
            this.btnLoadImage.Caption = "Change";
            this.btnLoadImage.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnLoadImage.GradientAngle = 0;
            this.btnLoadImage.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnLoadImage.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnLoadImage.Location = new System.Drawing.Point(19, 114);
            this.btnLoadImage.Name = "btnLoadImage";
            this.btnLoadImage.ParentPanel = null;
            this.btnLoadImage.Size = new System.Drawing.Size(67, 25);
            this.btnLoadImage.SmartClick = false;
            this.btnLoadImage.SmartClickInterval = 200;
            this.btnLoadImage.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnLoadImage.TabIndex = 0;
            this.btnLoadImage.Text = "ccButton1";
            this.btnLoadImage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnLoadImage.ToolTipText = null;
            this.btnLoadImage.Transparent = false;
            this.btnLoadImage.UseVisualStyleBackColor = true;
            this.btnLoadImage.XtraInfo = null;
            this.btnLoadImage.Click += new System.EventHandler(this.btnLoadImage_Click);
            // 
            // ccTextBox1
            // 
            this.ccTextBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.ccTextBox1.BindingProperty = "Phone2";
            this.ccTextBox1.DoubleValue = 0;
            this.ccTextBox1.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccTextBox1.ForeColor = System.Drawing.Color.Black;
            this.ccTextBox1.InputType = Garrorio.Studio.UI.Constants.InputType.PhoneNumber;
            this.ccTextBox1.IntegerValue = 0;
            this.ccTextBox1.KeyboardAssistanceRequired = true;
            this.ccTextBox1.LabelCaption = null;
            this.ccTextBox1.Location = new System.Drawing.Point(641, 244);
            this.ccTextBox1.MaxLength = 50;
            this.ccTextBox1.Name = "ccTextBox1";
            this.ccTextBox1.ShowKeyBoard = true;
            this.ccTextBox1.Size = new System.Drawing.Size(213, 31);
            this.ccTextBox1.TabIndex = 14;
            this.ccTextBox1.XtraInfo = null;
            // 
            // ccTextBox2
            // 
            this.ccTextBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.ccTextBox2.BindingProperty = "Phone1";
            this.ccTextBox2.DoubleValue = 0;
            this.ccTextBox2.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccTextBox2.ForeColor = System.Drawing.Color.Black;
            this.ccTextBox2.InputType = Garrorio.Studio.UI.Constants.InputType.PhoneNumber;
            this.ccTextBox2.IntegerValue = 0;
            this.ccTextBox2.KeyboardAssistanceRequired = true;
            this.ccTextBox2.LabelCaption = null;
            this.ccTextBox2.Location = new System.Drawing.Point(641, 205);
            this.ccTextBox2.MaxLength = 50;
            this.ccTextBox2.Name = "ccTextBox2";
            this.ccTextBox2.ShowKeyBoard = true;
            this.ccTextBox2.Size = new System.Drawing.Size(213, 31);
            this.ccTextBox2.TabIndex = 13;
            this.ccTextBox2.XtraInfo = null;
            // 
            // ccGradientPanel10
            // 
            this.ccGradientPanel10.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel10.BorderWidth = 4;
            this.ccGradientPanel10.Caption = "Mobile";
            this.ccGradientPanel10.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel10.GradientAngle = 0;
            this.ccGradientPanel10.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel10.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel10.Location = new System.Drawing.Point(526, 244);
            this.ccGradientPanel10.Name = "ccGradientPanel10";
            this.ccGradientPanel10.Size = new System.Drawing.Size(109, 33);
            this.ccGradientPanel10.TabIndex = 29;
            this.ccGradientPanel10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel10.ToolTipText = null;
            this.ccGradientPanel10.Transparent = false;
            this.ccGradientPanel10.XtraInfo = null;
            // 
            // ccGradientPanel11
            // 
            this.ccGradientPanel11.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel11.BorderWidth = 4;
            this.ccGradientPanel11.Caption = "Home";
            this.ccGradientPanel11.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel11.GradientAngle = 0;
            this.ccGradientPanel11.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel11.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel11.Location = new System.Drawing.Point(526, 205);
            this.ccGradientPanel11.Name = "ccGradientPanel11";
            this.ccGradientPanel11.Size = new System.Drawing.Size(109, 33);
            this.ccGradientPanel11.TabIndex = 27;
            this.ccGradientPanel11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel11.ToolTipText = null;
            this.ccGradientPanel11.Transparent = false;
            this.ccGradientPanel11.XtraInfo = null;
            // 
            // ccGradientPanel12
            // 
            this.ccGradientPanel12.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel12.BorderWidth = 4;
            this.ccGradientPanel12.Caption = "Contact Numbers";
            this.ccGradientPanel12.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel12.GradientAngle = 0;
            this.ccGradientPanel12.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel12.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel12.Location = new System.Drawing.Point(526, 171);
            this.ccGradientPanel12.Name = "ccGradientPanel12";
            this.ccGradientPanel12.Size = new System.Drawing.Size(328, 28);
            this.ccGradientPanel12.TabIndex = 26;
            this.ccGradientPanel12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel12.ToolTipText = null;
            this.ccGradientPanel12.Transparent = false;
            this.ccGradientPanel12.XtraInfo = null;
            // 
            // ccGradientPanel13
            // 
            this.ccGradientPanel13.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel13.BorderWidth = 4;
            this.ccGradientPanel13.Caption = "Other Details";
            this.ccGradientPanel13.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel13.GradientAngle = 0;
            this.ccGradientPanel13.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel13.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel13.Location = new System.Drawing.Point(12, 404);
            this.ccGradientPanel13.Name = "ccGradientPanel13";
            this.ccGradientPanel13.Size = new System.Drawing.Size(506, 28);
            this.ccGradientPanel13.TabIndex = 19;
            this.ccGradientPanel13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel13.ToolTipText = null;
            this.ccGradientPanel13.Transparent = false;
            this.ccGradientPanel13.XtraInfo = null;
            // 
            // ccGradientPanel14
            // 
            this.ccGradientPanel14.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel14.BorderWidth = 4;
            this.ccGradientPanel14.Caption = "Level";
            this.ccGradientPanel14.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel14.GradientAngle = 0;
            this.ccGradientPanel14.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel14.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel14.Location = new System.Drawing.Point(12, 439);
            this.ccGradientPanel14.Name = "ccGradientPanel14";
            this.ccGradientPanel14.Size = new System.Drawing.Size(108, 38);
            this.ccGradientPanel14.TabIndex = 20;
            this.ccGradientPanel14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel14.ToolTipText = null;
            this.ccGradientPanel14.Transparent = false;
            this.ccGradientPanel14.XtraInfo = null;
            // 
            // cmbLevels
            // 
            this.cmbLevels.BindingProperty = null;
            this.cmbLevels.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbLevels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLevels.EntityStartsAt = 0;
            this.cmbLevels.FirstItemIsDataItem = false;
            this.cmbLevels.FormattingEnabled = true;
            this.cmbLevels.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.cmbLevels.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.cmbLevels.ItemHeight = 32;
            this.cmbLevels.Location = new System.Drawing.Point(124, 439);
            this.cmbLevels.Name = "cmbLevels";
            this.cmbLevels.Size = new System.Drawing.Size(217, 38);
            this.cmbLevels.TabIndex = 10;
            this.cmbLevels.XtraInfo = null;
            this.cmbLevels.SelectedIndexChanged += new System.EventHandler(this.cmbLevels_SelectedIndexChanged);
            // 
            // ccGradientPanel15
            // 
            this.ccGradientPanel15.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel15.BorderWidth = 4;
            this.ccGradientPanel15.Caption = "Position";
            this.ccGradientPanel15.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel15.GradientAngle = 0;
            this.ccGradientPanel15.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel15.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel15.Location = new System.Drawing.Point(347, 439);
            this.ccGradientPanel15.Name = "ccGradientPanel15";
            this.ccGradientPanel15.Size = new System.Drawing.Size(81, 38);
            this.ccGradientPanel15.TabIndex = 22;
            this.ccGradientPanel15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel15.ToolTipText = null;
            this.ccGradientPanel15.Transparent = false;
            this.ccGradientPanel15.XtraInfo = null;
            // 
            // cmbPositions
            // 
            this.cmbPositions.BindingProperty = null;
            this.cmbPositions.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPositions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPositions.EntityStartsAt = 0;
            this.cmbPositions.FirstItemIsDataItem = false;
            this.cmbPositions.FormattingEnabled = true;
            this.cmbPositions.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.cmbPositions.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.cmbPositions.ItemHeight = 32;
            this.cmbPositions.Location = new System.Drawing.Point(431, 439);
            this.cmbPositions.Name = "cmbPositions";
            this.cmbPositions.Size = new System.Drawing.Size(88, 38);
            this.cmbPositions.TabIndex = 11;
            this.cmbPositions.XtraInfo = null;
            // 
            // btnPaymentDetails
            // 
            this.btnPaymentDetails.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnPaymentDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnPaymentDetails.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnPaymentDetails.BorderWidth = 4;
            this.btnPaymentDetails.Caption = "Set Payment Details";
            this.btnPaymentDetails.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnPaymentDetails.GradientAngle = 0;
            this.btnPaymentDetails.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnPaymentDetails.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnPaymentDetails.Location = new System.Drawing.Point(526, 283);
            this.btnPaymentDetails.Name = "btnPaymentDetails";
            this.btnPaymentDetails.ParentPanel = null;
            this.btnPaymentDetails.Size = new System.Drawing.Size(328, 52);
            this.btnPaymentDetails.SmartClick = false;
            this.btnPaymentDetails.SmartClickInterval = 200;
            this.btnPaymentDetails.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnPaymentDetails.TabIndex = 15;
            this.btnPaymentDetails.Text = "Payment Details";
            this.btnPaymentDetails.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnPaymentDetails.ToolTipText = null;
            this.btnPaymentDetails.Transparent = false;
            this.btnPaymentDetails.UseVisualStyleBackColor = true;
            this.btnPaymentDetails.XtraInfo = null;
            this.btnPaymentDetails.Click += new System.EventHandler(this.btnPaymentDetails_Click);
            // 
            // dlgOpen
            // 
            this.dlgOpen.Filter = "All Image Files (*.bmp;*.jpg;*.gif;*.png)|*.BMP;*.JPG;*.GIF;*.jpeg;*.png";
            // 
            // cmbNominalCodes
            // 
            this.cmbNominalCodes.BindingProperty = "";
            this.cmbNominalCodes.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbNominalCodes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNominalCodes.EntityStartsAt = 0;
            this.cmbNominalCodes.FirstItemIsDataItem = false;
            this.cmbNominalCodes.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbNominalCodes.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.cmbNominalCodes.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.cmbNominalCodes.ItemHeight = 30;
            this.cmbNominalCodes.Location = new System.Drawing.Point(189, 486);
            this.cmbNominalCodes.Name = "cmbNominalCodes";
            this.cmbNominalCodes.Size = new System.Drawing.Size(329, 36);
            this.cmbNominalCodes.TabIndex = 12;
            this.cmbNominalCodes.XtraInfo = null;
            this.cmbNominalCodes.SelectedIndexChanged += new System.EventHandler(this.cmbNominalCodes_SelectedIndexChanged);
            // 
            // pnlNominalCode
            // 
            this.pnlNominalCode.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.pnlNominalCode.BorderWidth = 4;
            this.pnlNominalCode.Caption = "Nominal Code";
            this.pnlNominalCode.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlNominalCode.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pnlNominalCode.GradientAngle = 0;
            this.pnlNominalCode.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.pnlNominalCode.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.pnlNominalCode.Location = new System.Drawing.Point(12, 486);
            this.pnlNominalCode.Name = "pnlNominalCode";
            this.pnlNominalCode.Size = new System.Drawing.Size(171, 35);
            this.pnlNominalCode.TabIndex = 37;
            this.pnlNominalCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.pnlNominalCode.ToolTipText = null;
            this.pnlNominalCode.Transparent = false;
            this.pnlNominalCode.XtraInfo = null;
            // 
            // ccGradientPanel16
            // 
            this.ccGradientPanel16.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel16.BorderWidth = 4;
            this.ccGradientPanel16.Caption = "Town / City";
            this.ccGradientPanel16.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel16.GradientAngle = 0;
            this.ccGradientPanel16.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel16.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel16.Location = new System.Drawing.Point(12, 323);
            this.ccGradientPanel16.Name = "ccGradientPanel16";
            this.ccGradientPanel16.Size = new System.Drawing.Size(196, 33);
            this.ccGradientPanel16.TabIndex = 15;
            this.ccGradientPanel16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel16.ToolTipText = null;
            this.ccGradientPanel16.Transparent = false;
            this.ccGradientPanel16.XtraInfo = null;
            // 
            // ccTextBox3
            // 
            this.ccTextBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.ccTextBox3.BindingProperty = "Address_City";
            this.ccTextBox3.DoubleValue = 0;
            this.ccTextBox3.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccTextBox3.ForeColor = System.Drawing.Color.Black;
            this.ccTextBox3.InputType = Garrorio.Studio.UI.Constants.InputType.General;
            this.ccTextBox3.IntegerValue = 0;
            this.ccTextBox3.KeyboardAssistanceRequired = true;
            this.ccTextBox3.LabelCaption = null;
            this.ccTextBox3.Location = new System.Drawing.Point(213, 323);
            this.ccTextBox3.MaxLength = 50;
            this.ccTextBox3.Name = "ccTextBox3";
            this.ccTextBox3.ShowKeyBoard = true;
            this.ccTextBox3.Size = new System.Drawing.Size(305, 31);
            this.ccTextBox3.TabIndex = 8;
            this.ccTextBox3.XtraInfo = null;
            // 
            // btnAccessRights
            // 
            this.btnAccessRights.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnAccessRights.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnAccessRights.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnAccessRights.BorderWidth = 4;
            this.btnAccessRights.Caption = "Set Access Rights";
            this.btnAccessRights.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnAccessRights.GradientAngle = 0;
            this.btnAccessRights.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnAccessRights.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnAccessRights.Location = new System.Drawing.Point(526, 341);
            this.btnAccessRights.Name = "btnAccessRights";
            this.btnAccessRights.ParentPanel = null;
            this.btnAccessRights.Size = new System.Drawing.Size(328, 53);
            this.btnAccessRights.SmartClick = false;
            this.btnAccessRights.SmartClickInterval = 200;
            this.btnAccessRights.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnAccessRights.TabIndex = 16;
            this.btnAccessRights.Text = "Payment Details";
            this.btnAccessRights.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnAccessRights.ToolTipText = null;
            this.btnAccessRights.Transparent = false;
            this.btnAccessRights.UseVisualStyleBackColor = true;
            this.btnAccessRights.XtraInfo = null;
            this.btnAccessRights.Click += new System.EventHandler(this.btnAccessRights_Click);
            // 
            // btnFingerPrint
            // 
            this.btnFingerPrint.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnFingerPrint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnFingerPrint.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnFingerPrint.BorderWidth = 4;
            this.btnFingerPrint.Caption = "Set Fingerprint";
            this.btnFingerPrint.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnFingerPrint.GradientAngle = 0;
            this.btnFingerPrint.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnFingerPrint.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnFingerPrint.Location = new System.Drawing.Point(526, 400);
            this.btnFingerPrint.Name = "btnFingerPrint";
            this.btnFingerPrint.ParentPanel = null;
            this.btnFingerPrint.Size = new System.Drawing.Size(328, 53);
            this.btnFingerPrint.SmartClick = false;
            this.btnFingerPrint.SmartClickInterval = 200;
            this.btnFingerPrint.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnFingerPrint.TabIndex = 16;
            this.btnFingerPrint.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnFingerPrint.ToolTipText = null;
            this.btnFingerPrint.Transparent = false;
            this.btnFingerPrint.UseVisualStyleBackColor = true;
            this.btnFingerPrint.XtraInfo = null;
            this.btnFingerPrint.Click += new System.EventHandler(this.btnFingerPrint_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnRemove.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnRemove.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnRemove.BorderWidth = 4;
            this.btnRemove.Caption = "-";
            this.btnRemove.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnRemove.GradientAngle = 0;
            this.btnRemove.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnRemove.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnRemove.Location = new System.Drawing.Point(100, 127);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.ParentPanel = null;
            this.btnRemove.Size = new System.Drawing.Size(23, 25);
            this.btnRemove.SmartClick = false;
            this.btnRemove.SmartClickInterval = 200;
            this.btnRemove.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnRemove.TabIndex = 0;
            this.btnRemove.Text = "-";
            this.btnRemove.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnRemove.ToolTipText = null;
            this.btnRemove.Transparent = false;
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.XtraInfo = null;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // frmNewEmployee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(875, 725);
            this.Name = "frmNewEmployee";
            this.Text = "Employee";
            this.Title = "Employee";
            this.BodyPanel.ResumeLayout(false);
            this.BodyPanel.PerformLayout();
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            this.ccWorkAreaPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgPhoto)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Garrorio.Studio.UI.Widgets.ccTextBox txtAlias;

        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel1;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtLastName;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtFirstName;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel3;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel2;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel4;
        private Garrorio.Studio.UI.Widgets.ccTextBox ccTextBox7;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel8;
        private Garrorio.Studio.UI.Widgets.ccTextBox ccTextBox4;
        private Garrorio.Studio.UI.Widgets.ccTextBox ccTextBox5;
        private Garrorio.Studio.UI.Widgets.ccTextBox ccTextBox6;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel5;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel6;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel7;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtPIN;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel9;
        private Garrorio.Studio.UI.Widgets.ccWorkAreaPanel ccWorkAreaPanel1;
        private Garrorio.Studio.UI.Widgets.ccTextBox ccTextBox1;
        private Garrorio.Studio.UI.Widgets.ccTextBox ccTextBox2;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel10;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel11;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel12;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel14;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel13;
        private Garrorio.Studio.UI.Widgets.ccComboBox cmbPositions;
        private Garrorio.Studio.UI.Widgets.ccComboBox cmbLevels;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel15;
        private Garrorio.Studio.UI.Widgets.ccButton btnPaymentDetails;
        private System.Windows.Forms.OpenFileDialog dlgOpen;
        private Garrorio.Studio.UI.Widgets.ccButton btnLoadImage;
        private System.Windows.Forms.PictureBox imgPhoto;
        private Garrorio.Studio.UI.Widgets.ccComboBox cmbNominalCodes;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel pnlNominalCode;
        private Garrorio.Studio.UI.Widgets.ccTextBox ccTextBox3;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel16;
        private Garrorio.Studio.UI.Widgets.ccButton btnAccessRights;
        private Garrorio.Studio.UI.Widgets.ccButton btnFingerPrint;
        private Garrorio.Studio.UI.Widgets.ccButton btnRemove;

    }
}
