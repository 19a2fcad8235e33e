namespace Garrorio.Studio.Employees.Attendances
{
    partial class frmEmployeeAttendance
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
            if ((disposing) && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Garrorio.Studio.Employees.Attendances.frmEmployeeAttendance));
            this.ccGradientPanel1 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.cmbEmployee = new Garrorio.Studio.UI.Widgets.ccImageComboBox();
            this.btnCommand = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.ccGradientPanel2 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtPIN = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccGradientPanel4 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel5 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.lblLoginInfo = new Garrorio.Studio.UI.Widgets.ccLabel();
            this.lblLogoutInfo = new Garrorio.Studio.UI.Widgets.ccLabel();
            this.btnXtraCommand = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.ccGradientPanel3 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.picAway = new System.Windows.Forms.PictureBox();
            this.picLogout = new System.Windows.Forms.PictureBox();
            this.picLogin = new System.Windows.Forms.PictureBox();
            this.picReturn = new System.Windows.Forms.PictureBox();
            this.BodyPanel.SuspendLayout();
            this.ccGradientPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAway)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReturn)).BeginInit();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.picLogin);
            this.BodyPanel.Controls.Add(this.picLogout);
            this.BodyPanel.Controls.Add(this.picReturn);
            this.BodyPanel.Controls.Add(this.picAway);
            this.BodyPanel.Controls.Add(this.ccGradientPanel3);
            this.BodyPanel.Controls.Add(this.lblLogoutInfo);
            this.BodyPanel.Controls.Add(this.lblLoginInfo);
            this.BodyPanel.Controls.Add(this.ccGradientPanel5);
            this.BodyPanel.Controls.Add(this.ccGradientPanel4);
            this.BodyPanel.Controls.Add(this.txtPIN);
            this.BodyPanel.Controls.Add(this.ccGradientPanel2);
            this.BodyPanel.Controls.Add(this.btnXtraCommand);
            this.BodyPanel.Controls.Add(this.btnCommand);
            this.BodyPanel.Controls.Add(this.cmbEmployee);
            this.BodyPanel.Controls.Add(this.ccGradientPanel1);
            this.BodyPanel.Size = new System.Drawing.Size(601, 341);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Attendance";
            this.TitlePanel.Size = new System.Drawing.Size(601, 27);
            // 
            // ccGradientPanel1
            // 
            this.ccGradientPanel1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel1.BorderWidth = 4;
            this.ccGradientPanel1.Caption = "Employee";
            this.ccGradientPanel1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel1.GradientAngle = 0;
            this.ccGradientPanel1.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel1.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel1.Location = new System.Drawing.Point(18, 19);
            this.ccGradientPanel1.Name = "ccGradientPanel1";
            this.ccGradientPanel1.Size = new System.Drawing.Size(153, 39);
            this.ccGradientPanel1.TabIndex = 0;
            this.ccGradientPanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel1.Transparent = false;
            this.ccGradientPanel1.XtraInfo = null;
            // 
            // cmbEmployee
            // 
            this.cmbEmployee.BindingProperty = null;
            this.cmbEmployee.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmployee.FirstItemIsDataItem = false;
            this.cmbEmployee.FormattingEnabled = true;
            this.cmbEmployee.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.cmbEmployee.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.cmbEmployee.ItemHeight = 32;
            this.cmbEmployee.Location = new System.Drawing.Point(175, 20);
            this.cmbEmployee.MaxDropDownItems = 12;
            this.cmbEmployee.Name = "cmbEmployee";
            this.cmbEmployee.Size = new System.Drawing.Size(407, 38);
            this.cmbEmployee.StretchImage = true;
            this.cmbEmployee.TabIndex = 1;
            this.cmbEmployee.XtraInfo = null;
            this.cmbEmployee.SelectedIndexChanged += new System.EventHandler(this.cmbEmployee_SelectedIndexChanged);
            // 
            // btnCommand
            // 
            this.btnCommand.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnCommand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnCommand.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnCommand.BorderWidth = 4;
            this.btnCommand.Caption = "Sign In";
            this.btnCommand.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnCommand.GradientAngle = 0;
            this.btnCommand.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnCommand.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnCommand.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnCommand.ImageHeight = 64;
            this.btnCommand.ImageOnly = false;
            this.btnCommand.ImageWidth = 64;
            this.btnCommand.Location = new System.Drawing.Point(418, 221);
            this.btnCommand.MakeFirstPixelColorTransparent = true;
            this.btnCommand.Name = "btnCommand";
            this.btnCommand.ParentPanel = null;
            this.btnCommand.Size = new System.Drawing.Size(81, 100);
            this.btnCommand.SmartClick = false;
            this.btnCommand.SmartClickInterval = 200;
            this.btnCommand.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnCommand.StretchedDrawing = false;
            this.btnCommand.TabIndex = 8;
            this.btnCommand.Text = "ccButton1";
            this.btnCommand.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnCommand.Transparent = false;
            this.btnCommand.UseVisualStyleBackColor = true;
            this.btnCommand.XtraInfo = null;
            this.btnCommand.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // ccGradientPanel2
            // 
            this.ccGradientPanel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel2.BorderWidth = 4;
            this.ccGradientPanel2.Caption = "PIN";
            this.ccGradientPanel2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel2.GradientAngle = 0;
            this.ccGradientPanel2.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel2.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel2.Location = new System.Drawing.Point(18, 221);
            this.ccGradientPanel2.Name = "ccGradientPanel2";
            this.ccGradientPanel2.Size = new System.Drawing.Size(210, 40);
            this.ccGradientPanel2.TabIndex = 6;
            this.ccGradientPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel2.Transparent = false;
            this.ccGradientPanel2.XtraInfo = null;
            // 
            // txtPIN
            // 
            this.txtPIN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtPIN.BindingProperty = null;
            this.txtPIN.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPIN.ForeColor = System.Drawing.Color.Black;
            this.txtPIN.InputType = Garrorio.Studio.UI.Constants.InputType.Integer;
            this.txtPIN.KeyboardAssistanceRequired = false;
            this.txtPIN.LabelCaption = null;
            this.txtPIN.Location = new System.Drawing.Point(18, 263);
            this.txtPIN.MaxLength = 8;
            this.txtPIN.Name = "txtPIN";
            this.txtPIN.PasswordChar = '*';
            this.txtPIN.ShowKeyBoard = false;
            this.txtPIN.Size = new System.Drawing.Size(210, 40);
            this.txtPIN.TabIndex = 7;
            this.txtPIN.XtraInfo = null;
            // 
            // ccGradientPanel4
            // 
            this.ccGradientPanel4.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel4.BorderWidth = 4;
            this.ccGradientPanel4.Caption = " Sign In Time";
            this.ccGradientPanel4.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel4.GradientAngle = 0;
            this.ccGradientPanel4.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel4.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel4.Location = new System.Drawing.Point(18, 134);
            this.ccGradientPanel4.Name = "ccGradientPanel4";
            this.ccGradientPanel4.Size = new System.Drawing.Size(118, 30);
            this.ccGradientPanel4.TabIndex = 2;
            this.ccGradientPanel4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel4.Transparent = false;
            this.ccGradientPanel4.XtraInfo = null;
            // 
            // ccGradientPanel5
            // 
            this.ccGradientPanel5.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel5.BorderWidth = 4;
            this.ccGradientPanel5.Caption = " Sign Out Time";
            this.ccGradientPanel5.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel5.GradientAngle = 0;
            this.ccGradientPanel5.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel5.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel5.Location = new System.Drawing.Point(18, 165);
            this.ccGradientPanel5.Name = "ccGradientPanel5";
            this.ccGradientPanel5.Size = new System.Drawing.Size(118, 30);
            this.ccGradientPanel5.TabIndex = 4;
            this.ccGradientPanel5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel5.Transparent = false;
            this.ccGradientPanel5.XtraInfo = null;
            // 
            // lblLoginInfo
            // 
            this.lblLoginInfo.Caption = "<Login Time>";
            this.lblLoginInfo.ForeColor = System.Drawing.Color.Black;
            this.lblLoginInfo.Location = new System.Drawing.Point(138, 136);
            this.lblLoginInfo.Name = "lblLoginInfo";
            this.lblLoginInfo.Size = new System.Drawing.Size(183, 27);
            this.lblLoginInfo.TabIndex = 3;
            this.lblLoginInfo.Text = "<Login Time>";
            this.lblLoginInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLogoutInfo
            // 
            this.lblLogoutInfo.Caption = "<Logout Time>";
            this.lblLogoutInfo.ForeColor = System.Drawing.Color.Black;
            this.lblLogoutInfo.Location = new System.Drawing.Point(138, 166);
            this.lblLogoutInfo.Name = "lblLogoutInfo";
            this.lblLogoutInfo.Size = new System.Drawing.Size(183, 27);
            this.lblLogoutInfo.TabIndex = 5;
            this.lblLogoutInfo.Text = "<Logout Time>";
            this.lblLogoutInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnXtraCommand
            // 
            this.btnXtraCommand.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnXtraCommand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnXtraCommand.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnXtraCommand.BorderWidth = 4;
            this.btnXtraCommand.Caption = "Away";
            this.btnXtraCommand.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnXtraCommand.GradientAngle = 0;
            this.btnXtraCommand.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnXtraCommand.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnXtraCommand.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnXtraCommand.ImageHeight = 64;
            this.btnXtraCommand.ImageOnly = false;
            this.btnXtraCommand.ImageWidth = 64;
            this.btnXtraCommand.Location = new System.Drawing.Point(501, 221);
            this.btnXtraCommand.MakeFirstPixelColorTransparent = true;
            this.btnXtraCommand.Name = "btnXtraCommand";
            this.btnXtraCommand.ParentPanel = null;
            this.btnXtraCommand.Size = new System.Drawing.Size(81, 100);
            this.btnXtraCommand.SmartClick = false;
            this.btnXtraCommand.SmartClickInterval = 200;
            this.btnXtraCommand.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnXtraCommand.StretchedDrawing = false;
            this.btnXtraCommand.TabIndex = 8;
            this.btnXtraCommand.Text = "ccButton1";
            this.btnXtraCommand.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnXtraCommand.Transparent = false;
            this.btnXtraCommand.UseVisualStyleBackColor = true;
            this.btnXtraCommand.XtraInfo = null;
            this.btnXtraCommand.Click += new System.EventHandler(this.btnXtraCommand_Click);
            // 
            // ccGradientPanel3
            // 
            this.ccGradientPanel3.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel3.BorderWidth = 4;
            this.ccGradientPanel3.Caption = "";
            this.ccGradientPanel3.Controls.Add(this.lblStatus);
            this.ccGradientPanel3.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel3.GradientAngle = 0;
            this.ccGradientPanel3.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel3.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel3.Location = new System.Drawing.Point(18, 82);
            this.ccGradientPanel3.Name = "ccGradientPanel3";
            this.ccGradientPanel3.Size = new System.Drawing.Size(564, 38);
            this.ccGradientPanel3.TabIndex = 9;
            this.ccGradientPanel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel3.Transparent = false;
            this.ccGradientPanel3.XtraInfo = null;
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.lblStatus.Location = new System.Drawing.Point(0, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(564, 38);
            this.lblStatus.TabIndex = 10;
            this.lblStatus.Text = "Status: <Status>";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picAway
            // 
            this.picAway.Image = ((System.Drawing.Image)(resources.GetObject("picAway.Image")));
            this.picAway.Location = new System.Drawing.Point(323, 251);
            this.picAway.Name = "picAway";
            this.picAway.Size = new System.Drawing.Size(28, 32);
            this.picAway.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAway.TabIndex = 10;
            this.picAway.TabStop = false;
            this.picAway.Visible = false;
            // 
            // picLogout
            // 
            this.picLogout.Image = ((System.Drawing.Image)(resources.GetObject("picLogout.Image")));
            this.picLogout.Location = new System.Drawing.Point(279, 251);
            this.picLogout.Name = "picLogout";
            this.picLogout.Size = new System.Drawing.Size(38, 35);
            this.picLogout.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLogout.TabIndex = 10;
            this.picLogout.TabStop = false;
            this.picLogout.Visible = false;
            // 
            // picLogin
            // 
            this.picLogin.Image = ((System.Drawing.Image)(resources.GetObject("picLogin.Image")));
            this.picLogin.Location = new System.Drawing.Point(245, 251);
            this.picLogin.Name = "picLogin";
            this.picLogin.Size = new System.Drawing.Size(31, 42);
            this.picLogin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLogin.TabIndex = 10;
            this.picLogin.TabStop = false;
            this.picLogin.Visible = false;
            // 
            // picReturn
            // 
            this.picReturn.Image = ((System.Drawing.Image)(resources.GetObject("picReturn.Image")));
            this.picReturn.Location = new System.Drawing.Point(357, 251);
            this.picReturn.Name = "picReturn";
            this.picReturn.Size = new System.Drawing.Size(47, 40);
            this.picReturn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picReturn.TabIndex = 10;
            this.picReturn.TabStop = false;
            this.picReturn.Visible = false;
            // 
            // frmEmployeeAttendance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(601, 368);
            this.Name = "frmEmployeeAttendance";
            this.Text = "Attendance";
            this.BodyPanel.ResumeLayout(false);
            this.BodyPanel.PerformLayout();
            this.ccGradientPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picAway)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReturn)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel1;
        private Garrorio.Studio.UI.Widgets.ccImageComboBox cmbEmployee;
        private Garrorio.Studio.UI.Widgets.ccImageButton btnCommand;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel2;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtPIN;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel5;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel4;
        private Garrorio.Studio.UI.Widgets.ccLabel lblLogoutInfo;
        private Garrorio.Studio.UI.Widgets.ccLabel lblLoginInfo;
        private Garrorio.Studio.UI.Widgets.ccImageButton btnXtraCommand;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel3;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.PictureBox picLogin;
        private System.Windows.Forms.PictureBox picLogout;
        private System.Windows.Forms.PictureBox picReturn;
        private System.Windows.Forms.PictureBox picAway;
    }
}
