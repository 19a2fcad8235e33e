namespace Garrorio.Studio.Forms.Setup
{
    partial class frmEmployeeSkills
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmployeeSkills));
            this.PnlBack = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lstEmployees = new Garrorio.Studio.UI.Widgets.ccListBox();
            this.headEmployee = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblNoSkills = new Garrorio.Studio.UI.Widgets.ccLabel();
            this.tvwSkills = new Garrorio.Studio.UI.Widgets.ccImageTreeView(this.components);
            this.ccGradientPanel1 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PnlBack.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnNew
            // 
            this.btnNew.Visible = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Employee Skills";
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(637, 0);
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.PnlBack);
            // 
            // PnlBack
            // 
            this.PnlBack.ColumnCount = 2;
            this.PnlBack.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.PnlBack.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.PnlBack.Controls.Add(this.panel1, 0, 0);
            this.PnlBack.Controls.Add(this.panel2, 1, 0);
            this.PnlBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlBack.Location = new System.Drawing.Point(4, 4);
            this.PnlBack.Name = "PnlBack";
            this.PnlBack.RowCount = 1;
            this.PnlBack.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.PnlBack.Size = new System.Drawing.Size(789, 393);
            this.PnlBack.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lstEmployees);
            this.panel1.Controls.Add(this.headEmployee);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(388, 387);
            this.panel1.TabIndex = 15;
            // 
            // lstEmployees
            // 
            this.lstEmployees.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstEmployees.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lstEmployees.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstEmployees.ForeColor = System.Drawing.Color.Black;
            this.lstEmployees.FormattingEnabled = true;
            this.lstEmployees.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.lstEmployees.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.lstEmployees.ItemHeight = 32;
            this.lstEmployees.Location = new System.Drawing.Point(0, 33);
            this.lstEmployees.Name = "lstEmployees";
            this.lstEmployees.Size = new System.Drawing.Size(388, 324);
            this.lstEmployees.TabIndex = 14;
            this.lstEmployees.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("lstEmployees.Theme")));
            this.lstEmployees.SelectedIndexChanged += new System.EventHandler(this.lstEmployees_SelectedIndexChanged);
            // 
            // headEmployee
            // 
            this.headEmployee.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.headEmployee.BorderWidth = 4;
            this.headEmployee.Caption = "Employees";
            this.headEmployee.Dock = System.Windows.Forms.DockStyle.Top;
            this.headEmployee.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.headEmployee.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.headEmployee.GradientAngle = 0;
            this.headEmployee.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.headEmployee.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.headEmployee.Location = new System.Drawing.Point(0, 0);
            this.headEmployee.Name = "headEmployee";
            this.headEmployee.Size = new System.Drawing.Size(388, 33);
            this.headEmployee.TabIndex = 15;
            this.headEmployee.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.headEmployee.ToolTipText = null;
            this.headEmployee.Transparent = false;
            this.headEmployee.XtraInfo = null;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblNoSkills);
            this.panel2.Controls.Add(this.tvwSkills);
            this.panel2.Controls.Add(this.ccGradientPanel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(397, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(389, 387);
            this.panel2.TabIndex = 16;
            // 
            // lblNoSkills
            // 
            this.lblNoSkills.AutoSize = true;
            this.lblNoSkills.Caption = "No Skills for selected Employee";
            this.lblNoSkills.ForeColor = System.Drawing.Color.White;
            this.lblNoSkills.Location = new System.Drawing.Point(3, 36);
            this.lblNoSkills.Name = "lblNoSkills";
            this.lblNoSkills.Size = new System.Drawing.Size(234, 16);
            this.lblNoSkills.TabIndex = 19;
            this.lblNoSkills.Text = "No Skills for selected Employee";
            this.lblNoSkills.ToolTipText = null;
            this.lblNoSkills.Visible = false;
            // 
            // tvwSkills
            // 
            this.tvwSkills.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tvwSkills.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwSkills.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.tvwSkills.Location = new System.Drawing.Point(0, 33);
            this.tvwSkills.Name = "tvwSkills";
            this.tvwSkills.NodeHeight = 30;
            this.tvwSkills.Size = new System.Drawing.Size(389, 354);
            this.tvwSkills.TabIndex = 17;
            // 
            // ccGradientPanel1
            // 
            this.ccGradientPanel1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel1.BorderWidth = 4;
            this.ccGradientPanel1.Caption = "Skills For Employee";
            this.ccGradientPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ccGradientPanel1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel1.GradientAngle = 0;
            this.ccGradientPanel1.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel1.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel1.Location = new System.Drawing.Point(0, 0);
            this.ccGradientPanel1.Name = "ccGradientPanel1";
            this.ccGradientPanel1.Size = new System.Drawing.Size(389, 33);
            this.ccGradientPanel1.TabIndex = 16;
            this.ccGradientPanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel1.ToolTipText = null;
            this.ccGradientPanel1.Transparent = false;
            this.ccGradientPanel1.XtraInfo = null;
            // 
            // frmEmployeeSkills
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(797, 545);
            this.Name = "frmEmployeeSkills";
            this.Text = "EmployeeSkills";
            this.BodyPanel.ResumeLayout(false);
            this.ButtonPanel.ResumeLayout(false);
            this.PnlBack.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel PnlBack;
        private System.Windows.Forms.Panel panel1;
        public Garrorio.Studio.UI.Widgets.ccListBox lstEmployees;
        private System.Windows.Forms.Panel panel2;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel headEmployee;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel1;
        private Garrorio.Studio.UI.Widgets.ccImageTreeView tvwSkills;
        private Garrorio.Studio.UI.Widgets.ccLabel lblNoSkills;
    }
}
