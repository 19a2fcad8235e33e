namespace Garrorio.Studio.Employees.Wages.Forms
{
    partial class frmWages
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWages));
            this.grdWages = new Garrorio.Studio.UI.Widgets.ccGridView();
            this.gcolEmployee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcolHoursWorked = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcolBasicSalary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcolHourlyRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcolAmountPaid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcolNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnPeriod = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdWages)).BeginInit();
            this.SuspendLayout();
            // 
            // btnNew
            // 
            this.btnNew.Caption = "Prepare";
            // 
            // btnSave
            // 
            this.btnSave.Visible = false;
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Wages";
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.grdWages);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.btnPeriod);
            this.ButtonPanel.Controls.SetChildIndex(this.btnNew, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnEdit, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnSave, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnDelete, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnCancel, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnHelp, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnPeriod, 0);
            // 
            // grdWages
            // 
            this.grdWages.AllowUserToAddRows = false;
            this.grdWages.AllowUserToDeleteRows = false;
            this.grdWages.AllowUserToResizeRows = false;
            this.grdWages.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdWages.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdWages.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdWages.ColumnHeadersHeight = 30;
            this.grdWages.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcolEmployee,
            this.gcolHoursWorked,
            this.gcolBasicSalary,
            this.gcolHourlyRate,
            this.gcolAmountPaid,
            this.gcolNotes});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 18F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdWages.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdWages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdWages.EmptyRowRequired = true;
            this.grdWages.GridMode = Garrorio.Studio.UI.Widgets.GridMode.Edit;
            this.grdWages.HeaderGradientAngle = 90;
            this.grdWages.HeaderGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.grdWages.HeaderGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.grdWages.HideDeleteIcon = true;
            this.grdWages.IdProperty = "this";
            this.grdWages.ImageTransparentDrawing = false;
            this.grdWages.Location = new System.Drawing.Point(4, 4);
            this.grdWages.MinimumRows = 15;
            this.grdWages.MultiSelect = false;
            this.grdWages.Name = "grdWages";
            this.grdWages.ReadOnly = true;
            this.grdWages.RowHeight = 32;
            this.grdWages.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdWages.Size = new System.Drawing.Size(789, 393);
            this.grdWages.TabIndex = 0;
            // 
            // gcolEmployee
            // 
            this.gcolEmployee.DataPropertyName = "EmployeeName";
            this.gcolEmployee.FillWeight = 25F;
            this.gcolEmployee.HeaderText = "Employee";
            this.gcolEmployee.Name = "gcolEmployee";
            this.gcolEmployee.ReadOnly = true;
            // 
            // gcolHoursWorked
            // 
            this.gcolHoursWorked.DataPropertyName = "HoursWorked";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcolHoursWorked.DefaultCellStyle = dataGridViewCellStyle3;
            this.gcolHoursWorked.FillWeight = 12F;
            this.gcolHoursWorked.HeaderText = "Hours Worked";
            this.gcolHoursWorked.Name = "gcolHoursWorked";
            this.gcolHoursWorked.ReadOnly = true;
            // 
            // gcolBasicSalary
            // 
            this.gcolBasicSalary.DataPropertyName = "BasicSalary";
            this.gcolBasicSalary.DefaultCellStyle = dataGridViewCellStyle3;
            this.gcolBasicSalary.FillWeight = 12F;
            this.gcolBasicSalary.HeaderText = "Basic Salary";
            this.gcolBasicSalary.Name = "gcolBasicSalary";
            this.gcolBasicSalary.ReadOnly = true;
            // 
            // gcolHourlyRate
            // 
            this.gcolHourlyRate.DataPropertyName = "HourlyRate";
            this.gcolHourlyRate.DefaultCellStyle = dataGridViewCellStyle3;
            this.gcolHourlyRate.FillWeight = 12F;
            this.gcolHourlyRate.HeaderText = "Hourly Rate";
            this.gcolHourlyRate.Name = "gcolHourlyRate";
            this.gcolHourlyRate.ReadOnly = true;
            // 
            // gcolAmountPaid
            // 
            this.gcolAmountPaid.DataPropertyName = "AmountPaid";
            this.gcolAmountPaid.DefaultCellStyle = dataGridViewCellStyle3;
            this.gcolAmountPaid.FillWeight = 12F;
            this.gcolAmountPaid.HeaderText = "Total";
            this.gcolAmountPaid.Name = "gcolAmountPaid";
            this.gcolAmountPaid.ReadOnly = true;
            // 
            // gcolNotes
            // 
            this.gcolNotes.DataPropertyName = "Notes";
            this.gcolNotes.FillWeight = 27F;
            this.gcolNotes.HeaderText = "Notes";
            this.gcolNotes.Name = "gcolNotes";
            this.gcolNotes.ReadOnly = true;
            // 
            // btnPeriod
            // 
            this.btnPeriod.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnPeriod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnPeriod.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnPeriod.BorderWidth = 2;
            this.btnPeriod.Caption = "Period";
            this.btnPeriod.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPeriod.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnPeriod.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPeriod.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnPeriod.GradientAngle = 45;
            this.btnPeriod.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnPeriod.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnPeriod.Image = ((System.Drawing.Image)(resources.GetObject("btnPeriod.Image")));
            this.btnPeriod.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnPeriod.ImageHeight = 45;
            this.btnPeriod.ImageOnly = false;
            this.btnPeriod.ImageTopPadding = 0;
            this.btnPeriod.ImageWidth = 45;
            this.btnPeriod.Location = new System.Drawing.Point(320, 0);
            this.btnPeriod.MakeFirstPixelColorTransparent = true;
            this.btnPeriod.Name = "btnPeriod";
            this.btnPeriod.ParentPanel = null;
            this.btnPeriod.Size = new System.Drawing.Size(82, 114);
            this.btnPeriod.SmartClick = false;
            this.btnPeriod.SmartClickInterval = 200;
            this.btnPeriod.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnPeriod.StretchedDrawing = false;
            this.btnPeriod.TabIndex = 20;
            this.btnPeriod.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnPeriod.ToolTipText = null;
            this.btnPeriod.Transparent = false;
            this.btnPeriod.XtraInfo = null;
            this.btnPeriod.Click += new System.EventHandler(this.btnPeriod_Click);
            // 
            // frmWages
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(797, 545);
            this.Name = "frmWages";
            this.Text = "Wages";
            this.BodyPanel.ResumeLayout(false);
            this.ButtonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdWages)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Garrorio.Studio.UI.Widgets.ccGridView grdWages;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcolEmployee;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcolHoursWorked;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcolBasicSalary;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcolHourlyRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcolAmountPaid;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcolNotes;
        private Garrorio.Studio.UI.Widgets.ccImageButton btnPeriod;
    }
}
