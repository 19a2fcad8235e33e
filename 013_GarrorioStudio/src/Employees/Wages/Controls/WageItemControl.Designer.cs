namespace Garrorio.Studio.Employees.Wages.Controls
{
    partial class WageItemControl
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
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(WageItemControl));
            this.chkPrepare = new Garrorio.Studio.UI.Widgets.ccCheckBox();
            this.lblEmployee = new Garrorio.Studio.UI.Widgets.ccLabel();
            this.ccLabel1 = new Garrorio.Studio.UI.Widgets.ccLabel();
            this.txtHoursWorked = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.txtBasicSalary = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccLabel2 = new Garrorio.Studio.UI.Widgets.ccLabel();
            this.ccLabel3 = new Garrorio.Studio.UI.Widgets.ccLabel();
            this.txtHourlyRate = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.txtTotal = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccLabel4 = new Garrorio.Studio.UI.Widgets.ccLabel();
            this.lblNotes = new Garrorio.Studio.UI.Widgets.ccLabel();
            this.txtNotes = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.PanelMain = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.picPhoto = new System.Windows.Forms.PictureBox();
            this.PanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).BeginInit();
            this.SuspendLayout();
            // 
            // chkPrepare
            // 
            this.chkPrepare.AutoSize = true;
            this.chkPrepare.Caption = "";
            this.chkPrepare.Location = new System.Drawing.Point(9, 19);
            this.chkPrepare.Name = "chkPrepare";
            this.chkPrepare.Size = new System.Drawing.Size(15, 14);
            this.chkPrepare.TabIndex = 0;
            this.chkPrepare.Theme = ((Garrorio.Studio.UI.Themes.Theme)(componentResourceManager.GetObject("chkPrepare.Theme")));
            this.chkPrepare.UseVisualStyleBackColor = true;
            this.chkPrepare.CheckedChanged += new System.EventHandler(this.chkPrepare_CheckedChanged);
            // 
            // lblEmployee
            // 
            this.lblEmployee.BackColor = System.Drawing.Color.Transparent;
            this.lblEmployee.Caption = "Employee";
            this.lblEmployee.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmployee.ForeColor = System.Drawing.Color.Black;
            this.lblEmployee.Location = new System.Drawing.Point(76, 15);
            this.lblEmployee.Name = "lblEmployee";
            this.lblEmployee.Size = new System.Drawing.Size(207, 23);
            this.lblEmployee.TabIndex = 1;
            this.lblEmployee.Text = "Employee";
            this.lblEmployee.Theme = null;
            this.lblEmployee.Click += new System.EventHandler(this.lblEmployee_Click);
            // 
            // ccLabel1
            // 
            this.ccLabel1.BackColor = System.Drawing.Color.Transparent;
            this.ccLabel1.Caption = "Hours Worked";
            this.ccLabel1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccLabel1.ForeColor = System.Drawing.Color.Black;
            this.ccLabel1.Location = new System.Drawing.Point(283, 2);
            this.ccLabel1.Name = "ccLabel1";
            this.ccLabel1.Size = new System.Drawing.Size(89, 17);
            this.ccLabel1.TabIndex = 1;
            this.ccLabel1.Text = "Hours Worked";
            this.ccLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ccLabel1.Theme = null;
            // 
            // txtHoursWorked
            // 
            this.txtHoursWorked.BackColor = System.Drawing.Color.FromArgb(249,249,253);
            this.txtHoursWorked.BindingProperty = null;
            this.txtHoursWorked.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHoursWorked.ForeColor = System.Drawing.Color.Black;
            this.txtHoursWorked.InputType = Garrorio.Studio.UI.Constants.InputType.Double;
            this.txtHoursWorked.KeyboardAssistanceRequired = true;
            this.txtHoursWorked.LabelCaption = null;
            this.txtHoursWorked.Location = new System.Drawing.Point(287, 21);
            this.txtHoursWorked.MaxLength = 12;
            this.txtHoursWorked.Name = "txtHoursWorked";
            this.txtHoursWorked.ShowKeyBoard = true;
            this.txtHoursWorked.Size = new System.Drawing.Size(79, 23);
            this.txtHoursWorked.TabIndex = 2;
            this.txtHoursWorked.Theme = ((Garrorio.Studio.UI.Themes.Theme)(componentResourceManager.GetObject("txtHoursWorked.Theme")));
            this.txtHoursWorked.XtraInfo = null;
            // 
            // txtBasicSalary
            // 
            this.txtBasicSalary.BackColor = System.Drawing.Color.FromArgb(249,249,253);
            this.txtBasicSalary.BindingProperty = null;
            this.txtBasicSalary.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBasicSalary.ForeColor = System.Drawing.Color.Black;
            this.txtBasicSalary.InputType = Garrorio.Studio.UI.Constants.InputType.Double;
            this.txtBasicSalary.KeyboardAssistanceRequired = true;
            this.txtBasicSalary.LabelCaption = null;
            this.txtBasicSalary.Location = new System.Drawing.Point(373, 21);
            this.txtBasicSalary.MaxLength = 12;
            this.txtBasicSalary.Name = "txtBasicSalary";
            this.txtBasicSalary.ShowKeyBoard = true;
            this.txtBasicSalary.Size = new System.Drawing.Size(92, 23);
            this.txtBasicSalary.TabIndex = 3;
            this.txtBasicSalary.Theme = ((Garrorio.Studio.UI.Themes.Theme)(componentResourceManager.GetObject("txtBasicSalary.Theme")));
            this.txtBasicSalary.XtraInfo = null;
            // 
            // ccLabel2
            // 
            this.ccLabel2.BackColor = System.Drawing.Color.Transparent;
            this.ccLabel2.Caption = "Basic Salary";
            this.ccLabel2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccLabel2.ForeColor = System.Drawing.Color.Black;
            this.ccLabel2.Location = new System.Drawing.Point(369, 2);
            this.ccLabel2.Name = "ccLabel2";
            this.ccLabel2.Size = new System.Drawing.Size(89, 17);
            this.ccLabel2.TabIndex = 3;
            this.ccLabel2.Text = "Basic Salary";
            this.ccLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ccLabel2.Theme = null;
            // 
            // ccLabel3
            // 
            this.ccLabel3.BackColor = System.Drawing.Color.Transparent;
            this.ccLabel3.Caption = "Hourly Rate";
            this.ccLabel3.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccLabel3.ForeColor = System.Drawing.Color.Black;
            this.ccLabel3.Location = new System.Drawing.Point(468, 2);
            this.ccLabel3.Name = "ccLabel3";
            this.ccLabel3.Size = new System.Drawing.Size(73, 17);
            this.ccLabel3.TabIndex = 3;
            this.ccLabel3.Text = "Hourly Rate";
            this.ccLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ccLabel3.Theme = null;
            // 
            // txtHourlyRate
            // 
            this.txtHourlyRate.BackColor = System.Drawing.Color.FromArgb(249,249,253);
            this.txtHourlyRate.BindingProperty = null;
            this.txtHourlyRate.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHourlyRate.ForeColor = System.Drawing.Color.Black;
            this.txtHourlyRate.InputType = Garrorio.Studio.UI.Constants.InputType.Double;
            this.txtHourlyRate.KeyboardAssistanceRequired = true;
            this.txtHourlyRate.LabelCaption = null;
            this.txtHourlyRate.Location = new System.Drawing.Point(472, 21);
            this.txtHourlyRate.MaxLength = 12;
            this.txtHourlyRate.Name = "txtHourlyRate";
            this.txtHourlyRate.ShowKeyBoard = true;
            this.txtHourlyRate.Size = new System.Drawing.Size(68, 23);
            this.txtHourlyRate.TabIndex = 4;
            this.txtHourlyRate.Theme = ((Garrorio.Studio.UI.Themes.Theme)(componentResourceManager.GetObject("txtHourlyRate.Theme")));
            this.txtHourlyRate.XtraInfo = null;
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.Color.FromArgb(249,249,253);
            this.txtTotal.BindingProperty = null;
            this.txtTotal.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.ForeColor = System.Drawing.Color.Black;
            this.txtTotal.InputType = Garrorio.Studio.UI.Constants.InputType.Double;
            this.txtTotal.KeyboardAssistanceRequired = true;
            this.txtTotal.LabelCaption = null;
            this.txtTotal.Location = new System.Drawing.Point(547, 21);
            this.txtTotal.MaxLength = 12;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ShowKeyBoard = true;
            this.txtTotal.Size = new System.Drawing.Size(114, 23);
            this.txtTotal.TabIndex = 5;
            this.txtTotal.Theme = ((Garrorio.Studio.UI.Themes.Theme)(componentResourceManager.GetObject("txtTotal.Theme")));
            this.txtTotal.XtraInfo = null;
            // 
            // ccLabel4
            // 
            this.ccLabel4.BackColor = System.Drawing.Color.Transparent;
            this.ccLabel4.Caption = "Total";
            this.ccLabel4.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccLabel4.ForeColor = System.Drawing.Color.Black;
            this.ccLabel4.Location = new System.Drawing.Point(545, 2);
            this.ccLabel4.Name = "ccLabel4";
            this.ccLabel4.Size = new System.Drawing.Size(103, 17);
            this.ccLabel4.TabIndex = 5;
            this.ccLabel4.Text = "Total";
            this.ccLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ccLabel4.Theme = null;
            // 
            // lblNotes
            // 
            this.lblNotes.BackColor = System.Drawing.Color.Transparent;
            this.lblNotes.Caption = "Notes";
            this.lblNotes.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotes.ForeColor = System.Drawing.Color.Black;
            this.lblNotes.Location = new System.Drawing.Point(664, 2);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(112, 17);
            this.lblNotes.TabIndex = 5;
            this.lblNotes.Text = "Notes";
            this.lblNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNotes.Theme = null;
            // 
            // txtNotes
            // 
            this.txtNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotes.BackColor = System.Drawing.Color.FromArgb(249,249,253);
            this.txtNotes.BindingProperty = null;
            this.txtNotes.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNotes.ForeColor = System.Drawing.Color.Black;
            this.txtNotes.InputType = Garrorio.Studio.UI.Constants.InputType.General;
            this.txtNotes.KeyboardAssistanceRequired = true;
            this.txtNotes.LabelCaption = null;
            this.txtNotes.Location = new System.Drawing.Point(668, 21);
            this.txtNotes.MaxLength = 255;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ShowKeyBoard = true;
            this.txtNotes.Size = new System.Drawing.Size(237, 23);
            this.txtNotes.TabIndex = 6;
            this.txtNotes.Theme = ((Garrorio.Studio.UI.Themes.Theme)(componentResourceManager.GetObject("txtNotes.Theme")));
            this.txtNotes.XtraInfo = null;
            // 
            // PanelMain
            // 
            this.PanelMain.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.PanelMain.BorderWidth = 4;
            this.PanelMain.Caption = "";
            this.PanelMain.Controls.Add(this.picPhoto);
            this.PanelMain.Controls.Add(this.chkPrepare);
            this.PanelMain.Controls.Add(this.txtNotes);
            this.PanelMain.Controls.Add(this.lblEmployee);
            this.PanelMain.Controls.Add(this.lblNotes);
            this.PanelMain.Controls.Add(this.ccLabel1);
            this.PanelMain.Controls.Add(this.txtTotal);
            this.PanelMain.Controls.Add(this.txtHoursWorked);
            this.PanelMain.Controls.Add(this.ccLabel4);
            this.PanelMain.Controls.Add(this.ccLabel2);
            this.PanelMain.Controls.Add(this.txtHourlyRate);
            this.PanelMain.Controls.Add(this.ccLabel3);
            this.PanelMain.Controls.Add(this.txtBasicSalary);
            this.PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMain.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.PanelMain.GradientAngle = 0;
            this.PanelMain.GradientColor1 = System.Drawing.Color.FromArgb(250,250,254);
            this.PanelMain.GradientColor2 = System.Drawing.Color.FromArgb(210,210,214);
            this.PanelMain.Location = new System.Drawing.Point(0, 0);
            this.PanelMain.Name = "PanelMain";
            this.PanelMain.Size = new System.Drawing.Size(913, 52);
            this.PanelMain.TabIndex = 7;
            this.PanelMain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PanelMain.Theme = ((Garrorio.Studio.UI.Themes.Theme)(componentResourceManager.GetObject("PanelMain.Theme")));
            this.PanelMain.Transparent = false;
            this.PanelMain.XtraInfo = null;
            // 
            // picPhoto
            // 
            this.picPhoto.Location = new System.Drawing.Point(30, 5);
            this.picPhoto.Name = "picPhoto";
            this.picPhoto.Size = new System.Drawing.Size(46, 42);
            this.picPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPhoto.TabIndex = 7;
            this.picPhoto.TabStop = false;
            // 
            // WageItemControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.PanelMain);
            this.Name = "WageItemControl";
            this.Size = new System.Drawing.Size(913, 52);
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).EndInit();
            this.ResumeLayout(false);
        }

        private Garrorio.Studio.UI.Widgets.ccCheckBox chkPrepare;
        private Garrorio.Studio.UI.Widgets.ccLabel lblEmployee;
        private Garrorio.Studio.UI.Widgets.ccLabel ccLabel1;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtHoursWorked;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtBasicSalary;
        private Garrorio.Studio.UI.Widgets.ccLabel ccLabel2;
        private Garrorio.Studio.UI.Widgets.ccLabel ccLabel3;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtHourlyRate;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtTotal;
        private Garrorio.Studio.UI.Widgets.ccLabel ccLabel4;
        private Garrorio.Studio.UI.Widgets.ccLabel lblNotes;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtNotes;
        private Garrorio.Studio.UI.Widgets.ccWorkAreaPanel PanelMain;
        private System.Windows.Forms.PictureBox picPhoto;
    }
}
