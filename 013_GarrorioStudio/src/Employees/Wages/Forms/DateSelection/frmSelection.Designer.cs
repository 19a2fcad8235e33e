namespace Garrorio.Studio.Employees.Wages.Forms.DateSelection
{
    partial class frmSelection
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelection));
            this.ccGradientPanel3 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.cmbEmployees = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.ccGradientPanel2 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.cmbMonths = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.ccGradientPanel4 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.cmbYears = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.ccGradientPanel3);
            this.BodyPanel.Controls.Add(this.cmbEmployees);
            this.BodyPanel.Controls.Add(this.ccGradientPanel2);
            this.BodyPanel.Controls.Add(this.cmbMonths);
            this.BodyPanel.Controls.Add(this.ccGradientPanel4);
            this.BodyPanel.Controls.Add(this.cmbYears);
            this.BodyPanel.Size = new System.Drawing.Size(634, 127);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(471, 3);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(551, 3);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Location = new System.Drawing.Point(0, 154);
            this.ButtonPanel.Size = new System.Drawing.Size(634, 114);
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 274);
            this.StatusPanel.Size = new System.Drawing.Size(636, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(636, 270);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Date and Employee Selection";
            this.TitlePanel.Size = new System.Drawing.Size(634, 27);
            // 
            // ccGradientPanel3
            // 
            this.ccGradientPanel3.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.ccGradientPanel3.BorderWidth = 4;
            this.ccGradientPanel3.Caption = "Employee";
            this.ccGradientPanel3.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel3.GradientAngle = 0;
            this.ccGradientPanel3.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel3.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel3.Location = new System.Drawing.Point(340, 28);
            this.ccGradientPanel3.Name = "ccGradientPanel3";
            this.ccGradientPanel3.Size = new System.Drawing.Size(263, 30);
            this.ccGradientPanel3.TabIndex = 11;
            this.ccGradientPanel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel3.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("ccGradientPanel3.Theme")));
            this.ccGradientPanel3.Transparent = false;
            this.ccGradientPanel3.XtraInfo = null;
            // 
            // cmbEmployees
            // 
            this.cmbEmployees.BindingProperty = null;
            this.cmbEmployees.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbEmployees.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmployees.FirstItemIsDataItem = false;
            this.cmbEmployees.FormattingEnabled = true;
            this.cmbEmployees.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.cmbEmployees.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.cmbEmployees.ItemHeight = 32;
            this.cmbEmployees.Location = new System.Drawing.Point(340, 59);
            this.cmbEmployees.MaxDropDownItems = 12;
            this.cmbEmployees.Name = "cmbEmployees";
            this.cmbEmployees.Size = new System.Drawing.Size(263, 38);
            this.cmbEmployees.TabIndex = 2;
            this.cmbEmployees.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("cmbEmployees.Theme")));
            this.cmbEmployees.XtraInfo = null;
            // 
            // ccGradientPanel2
            // 
            this.ccGradientPanel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.ccGradientPanel2.BorderWidth = 4;
            this.ccGradientPanel2.Caption = "Month";
            this.ccGradientPanel2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel2.GradientAngle = 0;
            this.ccGradientPanel2.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel2.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel2.Location = new System.Drawing.Point(158, 28);
            this.ccGradientPanel2.Name = "ccGradientPanel2";
            this.ccGradientPanel2.Size = new System.Drawing.Size(171, 30);
            this.ccGradientPanel2.TabIndex = 10;
            this.ccGradientPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel2.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("ccGradientPanel2.Theme")));
            this.ccGradientPanel2.Transparent = false;
            this.ccGradientPanel2.XtraInfo = null;
            // 
            // cmbMonths
            // 
            this.cmbMonths.BindingProperty = null;
            this.cmbMonths.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMonths.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMonths.FirstItemIsDataItem = false;
            this.cmbMonths.FormattingEnabled = true;
            this.cmbMonths.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.cmbMonths.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.cmbMonths.ItemHeight = 32;
            this.cmbMonths.Location = new System.Drawing.Point(158, 59);
            this.cmbMonths.MaxDropDownItems = 12;
            this.cmbMonths.Name = "cmbMonths";
            this.cmbMonths.Size = new System.Drawing.Size(171, 38);
            this.cmbMonths.TabIndex = 1;
            this.cmbMonths.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("cmbMonths.Theme")));
            this.cmbMonths.XtraInfo = null;
            // 
            // ccGradientPanel4
            // 
            this.ccGradientPanel4.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.ccGradientPanel4.BorderWidth = 4;
            this.ccGradientPanel4.Caption = "Year";
            this.ccGradientPanel4.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel4.GradientAngle = 0;
            this.ccGradientPanel4.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel4.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel4.Location = new System.Drawing.Point(32, 28);
            this.ccGradientPanel4.Name = "ccGradientPanel4";
            this.ccGradientPanel4.Size = new System.Drawing.Size(115, 30);
            this.ccGradientPanel4.TabIndex = 7;
            this.ccGradientPanel4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel4.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("ccGradientPanel4.Theme")));
            this.ccGradientPanel4.Transparent = false;
            this.ccGradientPanel4.XtraInfo = null;
            // 
            // cmbYears
            // 
            this.cmbYears.BindingProperty = null;
            this.cmbYears.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbYears.FirstItemIsDataItem = false;
            this.cmbYears.FormattingEnabled = true;
            this.cmbYears.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.cmbYears.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.cmbYears.ItemHeight = 32;
            this.cmbYears.Location = new System.Drawing.Point(32, 59);
            this.cmbYears.MaxDropDownItems = 12;
            this.cmbYears.Name = "cmbYears";
            this.cmbYears.Size = new System.Drawing.Size(115, 38);
            this.cmbYears.TabIndex = 0;
            this.cmbYears.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("cmbYears.Theme")));
            this.cmbYears.XtraInfo = null;
            // 
            // frmSelection
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(644, 301);
            this.Name = "frmSelection";
            this.Text = "Date and Employee Selection";
            this.Title = "Date and Employee Selection";
            this.BodyPanel.ResumeLayout(false);
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel3;
        private Garrorio.Studio.UI.Widgets.ccComboBox cmbEmployees;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel2;
        private Garrorio.Studio.UI.Widgets.ccComboBox cmbMonths;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel4;
        private Garrorio.Studio.UI.Widgets.ccComboBox cmbYears;
    }
}
