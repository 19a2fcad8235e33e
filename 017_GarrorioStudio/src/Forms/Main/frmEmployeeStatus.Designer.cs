namespace Garrorio.Studio.Forms.Main
{
    partial class frmEmployeeStatus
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmployeeStatus));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.PnlHeader = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.btnExit = new Garrorio.Studio.UI.Widgets.ccImageButton();
			this.pnlBody = new System.Windows.Forms.Panel();
			this.gdAllocation = new Garrorio.Studio.UI.Widgets.ccGridView();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PnlLogOn = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
			this.ccMessageLabel1 = new Garrorio.Studio.UI.Widgets.ccMessageLabel();
			this.PnlTop = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.btnLogoff = new Garrorio.Studio.UI.Widgets.ccButton();
			this.btnStatus = new Garrorio.Studio.UI.Widgets.ccButton();
			this.PnlHeader.SuspendLayout();
			this.pnlBody.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gdAllocation)).BeginInit();
			this.PnlLogOn.SuspendLayout();
			this.PnlTop.SuspendLayout();
			this.SuspendLayout();
			// 
			// PnlHeader
			// 
			this.PnlHeader.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.PnlHeader.BorderWidth = 4;
			this.PnlHeader.Caption = "";
			this.PnlHeader.Controls.Add(this.btnExit);
			this.PnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.PnlHeader.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.PnlHeader.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.PnlHeader.GradientAngle = 270;
			this.PnlHeader.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
			this.PnlHeader.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
			this.PnlHeader.Location = new System.Drawing.Point(0, 0);
			this.PnlHeader.Name = "PnlHeader";
			this.PnlHeader.Size = new System.Drawing.Size(520, 28);
			this.PnlHeader.TabIndex = 0;
			this.PnlHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.PnlHeader.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("PnlHeader.Theme")));
			this.PnlHeader.Transparent = false;
			this.PnlHeader.XtraInfo = null;
			// 
			// btnExit
			// 
			this.btnExit.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnExit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btnExit.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.btnExit.BorderWidth = 4;
			this.btnExit.Caption = "X";
			this.btnExit.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnExit.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
			this.btnExit.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnExit.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.btnExit.GradientAngle = 45;
			this.btnExit.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.btnExit.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnExit.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnExit.ImageHeight = 64;
			this.btnExit.ImageOnly = false;
			this.btnExit.ImageWidth = 64;
			this.btnExit.Location = new System.Drawing.Point(488, 0);
			this.btnExit.MakeFirstPixelColorTransparent = false;
			this.btnExit.Name = "btnExit";
			this.btnExit.ParentPanel = null;
			this.btnExit.Size = new System.Drawing.Size(32, 28);
			this.btnExit.SmartClick = false;
			this.btnExit.SmartClickInterval = 200;
			this.btnExit.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
			this.btnExit.TabIndex = 4;
			this.btnExit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnExit.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("btnExit.Theme")));
			this.btnExit.Transparent = false;
			this.btnExit.XtraInfo = null;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// pnlBody
			// 
			this.pnlBody.Controls.Add(this.gdAllocation);
			this.pnlBody.Controls.Add(this.PnlLogOn);
			this.pnlBody.Controls.Add(this.PnlTop);
			this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlBody.Location = new System.Drawing.Point(0, 28);
			this.pnlBody.Name = "pnlBody";
			this.pnlBody.Padding = new System.Windows.Forms.Padding(4);
			this.pnlBody.Size = new System.Drawing.Size(520, 202);
			this.pnlBody.TabIndex = 2;
			// 
			// gdAllocation
			// 
			this.gdAllocation.AllowUserToAddRows = false;
			this.gdAllocation.AllowUserToDeleteRows = false;
			this.gdAllocation.AllowUserToResizeRows = false;
			this.gdAllocation.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.gdAllocation.BackgroundColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold);
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.gdAllocation.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.gdAllocation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gdAllocation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 18F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.gdAllocation.DefaultCellStyle = dataGridViewCellStyle2;
			this.gdAllocation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gdAllocation.GridMode = Garrorio.Studio.UI.Widgets.GridMode.Edit;
			this.gdAllocation.HeaderGradientAngle = 90;
			this.gdAllocation.HeaderGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
			this.gdAllocation.HeaderGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
			this.gdAllocation.HideDeleteIcon = false;
			this.gdAllocation.IdProperty = "this";
			this.gdAllocation.ImageTransparentDrawing = false;
			this.gdAllocation.Location = new System.Drawing.Point(190, 46);
			this.gdAllocation.MinimumRows = 0;
			this.gdAllocation.MultiSelect = false;
			this.gdAllocation.Name = "gdAllocation";
			this.gdAllocation.ReadOnly = true;
			this.gdAllocation.RowHeadersVisible = false;
			this.gdAllocation.RowHeight = 32;
			this.gdAllocation.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gdAllocation.Size = new System.Drawing.Size(326, 152);
			this.gdAllocation.TabIndex = 13;
			this.gdAllocation.Theme = ((Garrorio.Studio.UI.Themes.GridTheme)(resources.GetObject("gdAllocation.Theme")));
			// 
			// Column1
			// 
			this.Column1.DataPropertyName = "AllocationTime";
			this.Column1.HeaderText = "Time";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			// 
			// Column2
			// 
			this.Column2.DataPropertyName = "ServiceName";
			this.Column2.HeaderText = "Service";
			this.Column2.Name = "Column2";
			this.Column2.ReadOnly = true;
			// 
			// PnlLogOn
			// 
			this.PnlLogOn.BackColor = System.Drawing.Color.WhiteSmoke;
			this.PnlLogOn.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.PnlLogOn.BorderWidth = 4;
			this.PnlLogOn.Caption = "";
			this.PnlLogOn.Controls.Add(this.ccMessageLabel1);
			this.PnlLogOn.Dock = System.Windows.Forms.DockStyle.Left;
			this.PnlLogOn.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.PnlLogOn.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.PnlLogOn.GradientAngle = 0;
			this.PnlLogOn.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
			this.PnlLogOn.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
			this.PnlLogOn.Location = new System.Drawing.Point(4, 46);
			this.PnlLogOn.Name = "PnlLogOn";
			this.PnlLogOn.Size = new System.Drawing.Size(186, 152);
			this.PnlLogOn.TabIndex = 12;
			this.PnlLogOn.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.PnlLogOn.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("PnlLogOn.Theme")));
			this.PnlLogOn.Transparent = true;
			this.PnlLogOn.XtraInfo = null;
			// 
			// ccMessageLabel1
			// 
			this.ccMessageLabel1.AutoSize = true;
			this.ccMessageLabel1.BackColor = System.Drawing.Color.Transparent;
			this.ccMessageLabel1.Caption = "";
			this.ccMessageLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ccMessageLabel1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ccMessageLabel1.ForeColor = System.Drawing.Color.Black;
			this.ccMessageLabel1.Location = new System.Drawing.Point(0, 0);
			this.ccMessageLabel1.Name = "ccMessageLabel1";
			this.ccMessageLabel1.Size = new System.Drawing.Size(0, 19);
			this.ccMessageLabel1.TabIndex = 20;
			this.ccMessageLabel1.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("ccMessageLabel1.Theme")));
			// 
			// PnlTop
			// 
			this.PnlTop.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.PnlTop.BorderWidth = 2;
			this.PnlTop.Caption = "";
			this.PnlTop.Controls.Add(this.btnLogoff);
			this.PnlTop.Controls.Add(this.btnStatus);
			this.PnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.PnlTop.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.PnlTop.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.PnlTop.GradientAngle = 0;
			this.PnlTop.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
			this.PnlTop.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
			this.PnlTop.Location = new System.Drawing.Point(4, 4);
			this.PnlTop.Name = "PnlTop";
			this.PnlTop.Padding = new System.Windows.Forms.Padding(4);
			this.PnlTop.Size = new System.Drawing.Size(512, 42);
			this.PnlTop.TabIndex = 2;
			this.PnlTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.PnlTop.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("PnlTop.Theme")));
			this.PnlTop.Transparent = false;
			this.PnlTop.XtraInfo = null;
			// 
			// btnLogoff
			// 
			this.btnLogoff.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnLogoff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btnLogoff.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.btnLogoff.BorderWidth = 4;
			this.btnLogoff.Caption = "Log Off";
			this.btnLogoff.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnLogoff.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
			this.btnLogoff.GradientAngle = 0;
			this.btnLogoff.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
			this.btnLogoff.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
			this.btnLogoff.Location = new System.Drawing.Point(186, 4);
			this.btnLogoff.Name = "btnLogoff";
			this.btnLogoff.ParentPanel = null;
			this.btnLogoff.Size = new System.Drawing.Size(164, 34);
			this.btnLogoff.SmartClick = false;
			this.btnLogoff.SmartClickInterval = 200;
			this.btnLogoff.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
			this.btnLogoff.TabIndex = 2;
			this.btnLogoff.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnLogoff.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("btnLogoff.Theme")));
			this.btnLogoff.Transparent = false;
			this.btnLogoff.UseVisualStyleBackColor = true;
			this.btnLogoff.XtraInfo = null;
			this.btnLogoff.Click += new System.EventHandler(this.btnLogoff_Click);
			// 
			// btnStatus
			// 
			this.btnStatus.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btnStatus.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.btnStatus.BorderWidth = 4;
			this.btnStatus.Caption = "";
			this.btnStatus.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnStatus.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
			this.btnStatus.GradientAngle = 0;
			this.btnStatus.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
			this.btnStatus.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
			this.btnStatus.Location = new System.Drawing.Point(4, 4);
			this.btnStatus.Name = "btnStatus";
			this.btnStatus.ParentPanel = null;
			this.btnStatus.Size = new System.Drawing.Size(182, 34);
			this.btnStatus.SmartClick = false;
			this.btnStatus.SmartClickInterval = 200;
			this.btnStatus.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
			this.btnStatus.TabIndex = 1;
			this.btnStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnStatus.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("btnStatus.Theme")));
			this.btnStatus.Transparent = false;
			this.btnStatus.UseVisualStyleBackColor = true;
			this.btnStatus.XtraInfo = null;
			this.btnStatus.Click += new System.EventHandler(this.btnStatus_Click);
			// 
			// frmEmployeeStatus
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.SlateGray;
			this.ClientSize = new System.Drawing.Size(520, 230);
			this.Controls.Add(this.pnlBody);
			this.Controls.Add(this.PnlHeader);
			this.Name = "frmEmployeeStatus";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "frmEmployeeStatus";
			this.PnlHeader.ResumeLayout(false);
			this.pnlBody.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gdAllocation)).EndInit();
			this.PnlLogOn.ResumeLayout(false);
			this.PnlLogOn.PerformLayout();
			this.PnlTop.ResumeLayout(false);
			this.ResumeLayout(false);

        }

        #endregion

		private Garrorio.Studio.UI.Widgets.ccGradientPanel PnlHeader;
		private Garrorio.Studio.UI.Widgets.ccImageButton btnExit;
		private System.Windows.Forms.Panel pnlBody;
		private Garrorio.Studio.UI.Widgets.ccGradientPanel PnlTop;
		private Garrorio.Studio.UI.Widgets.ccButton btnStatus;
		private Garrorio.Studio.UI.Widgets.ccWorkAreaPanel PnlLogOn;
		private Garrorio.Studio.UI.Widgets.ccMessageLabel ccMessageLabel1;
		private Garrorio.Studio.UI.Widgets.ccButton btnLogoff;
		private Garrorio.Studio.UI.Widgets.ccGridView gdAllocation;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column2;

    }
}
