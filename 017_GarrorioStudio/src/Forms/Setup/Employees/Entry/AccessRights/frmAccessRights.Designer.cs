namespace Garrorio.Studio.Forms.Setup.Employees.Entry.AccessRights
{
    partial class frmAccessRights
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
            this.ccWorkAreaPanel1 = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.btnCheckNone = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btnCheckAll = new Garrorio.Studio.UI.Widgets.ccButton();
            this.grdMain = new Garrorio.Studio.UI.Widgets.ccGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcolIsAllowed = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.ccWorkAreaPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.grdMain);
            this.BodyPanel.Controls.Add(this.ccWorkAreaPanel1);
            this.BodyPanel.Size = new System.Drawing.Size(390, 423);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(227, 3);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(307, 3);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Location = new System.Drawing.Point(0, 453);
            this.ButtonPanel.Size = new System.Drawing.Size(390, 114);
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 573);
            this.StatusPanel.Size = new System.Drawing.Size(392, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(392, 569);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Access Rights";
            this.TitlePanel.Size = new System.Drawing.Size(390, 30);
            // 
            // ccWorkAreaPanel1
            // 
            this.ccWorkAreaPanel1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.ccWorkAreaPanel1.BorderWidth = 4;
            this.ccWorkAreaPanel1.Caption = "";
            this.ccWorkAreaPanel1.Controls.Add(this.btnCheckNone);
            this.ccWorkAreaPanel1.Controls.Add(this.btnCheckAll);
            this.ccWorkAreaPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ccWorkAreaPanel1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccWorkAreaPanel1.GradientAngle = 0;
            this.ccWorkAreaPanel1.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
            this.ccWorkAreaPanel1.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
            this.ccWorkAreaPanel1.Location = new System.Drawing.Point(0, 0);
            this.ccWorkAreaPanel1.Name = "ccWorkAreaPanel1";
            this.ccWorkAreaPanel1.Size = new System.Drawing.Size(390, 44);
            this.ccWorkAreaPanel1.TabIndex = 0;
            this.ccWorkAreaPanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccWorkAreaPanel1.Transparent = false;
            this.ccWorkAreaPanel1.XtraInfo = null;
            // 
            // btnCheckNone
            // 
            this.btnCheckNone.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnCheckNone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnCheckNone.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.btnCheckNone.BorderWidth = 4;
            this.btnCheckNone.Caption = "Check None";
            this.btnCheckNone.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnCheckNone.GradientAngle = 0;
            this.btnCheckNone.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
            this.btnCheckNone.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
            this.btnCheckNone.Location = new System.Drawing.Point(131, 7);
            this.btnCheckNone.Name = "btnCheckNone";
            this.btnCheckNone.ParentPanel = null;
            this.btnCheckNone.Size = new System.Drawing.Size(121, 30);
            this.btnCheckNone.SmartClick = false;
            this.btnCheckNone.SmartClickInterval = 200;
            this.btnCheckNone.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnCheckNone.TabIndex = 0;
            this.btnCheckNone.Text = "ccButton1";
            this.btnCheckNone.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnCheckNone.Transparent = false;
            this.btnCheckNone.UseVisualStyleBackColor = true;
            this.btnCheckNone.XtraInfo = null;
            this.btnCheckNone.Click += new System.EventHandler(this.btnCheckNone_Click);
            // 
            // btnCheckAll
            // 
            this.btnCheckAll.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnCheckAll.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnCheckAll.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.btnCheckAll.BorderWidth = 4;
            this.btnCheckAll.Caption = "Check All";
            this.btnCheckAll.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnCheckAll.GradientAngle = 0;
            this.btnCheckAll.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
            this.btnCheckAll.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
            this.btnCheckAll.Location = new System.Drawing.Point(7, 7);
            this.btnCheckAll.Name = "btnCheckAll";
            this.btnCheckAll.ParentPanel = null;
            this.btnCheckAll.Size = new System.Drawing.Size(121, 30);
            this.btnCheckAll.SmartClick = false;
            this.btnCheckAll.SmartClickInterval = 200;
            this.btnCheckAll.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnCheckAll.TabIndex = 0;
            this.btnCheckAll.Text = "ccButton1";
            this.btnCheckAll.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnCheckAll.Transparent = false;
            this.btnCheckAll.UseVisualStyleBackColor = true;
            this.btnCheckAll.XtraInfo = null;
            this.btnCheckAll.Click += new System.EventHandler(this.btnCheckAll_Click);
            // 
            // grdMain
            // 
            this.grdMain.AllowUserToAddRows = false;
            this.grdMain.AllowUserToDeleteRows = false;
            this.grdMain.AllowUserToResizeRows = false;
            this.grdMain.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdMain.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.gcolIsAllowed});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 18F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdMain.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMain.EmptyRowRequired = false;
            this.grdMain.GridMode = Garrorio.Studio.UI.Widgets.GridMode.Edit;
            this.grdMain.HeaderGradientAngle = 90;
            this.grdMain.HeaderGradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
            this.grdMain.HeaderGradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.grdMain.HideDeleteIcon = true;
            this.grdMain.IdProperty = "this";
            this.grdMain.ImageTransparentDrawing = false;
            this.grdMain.Location = new System.Drawing.Point(0, 44);
            this.grdMain.MinimumRows = 1;
            this.grdMain.MultiSelect = false;
            this.grdMain.Name = "grdMain";
            this.grdMain.ReadOnly = true;
            this.grdMain.RowHeadersVisible = false;
            this.grdMain.RowHeight = 32;
            this.grdMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMain.Size = new System.Drawing.Size(390, 379);
            this.grdMain.TabIndex = 1;
            this.grdMain.OnCanEditCell += new Garrorio.Studio.UI.Widgets.ccGridView.OnCanEditCellEventHandler(this.grdMain_OnCanEditCell);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "Name";
            this.Column1.FillWeight = 80F;
            this.Column1.HeaderText = "Name";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // gcolIsAllowed
            // 
            this.gcolIsAllowed.DataPropertyName = "IsAllowed";
            this.gcolIsAllowed.FillWeight = 35F;
            this.gcolIsAllowed.HeaderText = "Allowed";
            this.gcolIsAllowed.Name = "gcolIsAllowed";
            this.gcolIsAllowed.ReadOnly = true;
            // 
            // frmAccessRights
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 600);
            this.Name = "frmAccessRights";
            this.Text = "Access Rights";
            this.Title = "Access Rights";
            this.BodyPanel.ResumeLayout(false);
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            this.ccWorkAreaPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Garrorio.Studio.UI.Widgets.ccWorkAreaPanel ccWorkAreaPanel1;
        private Garrorio.Studio.UI.Widgets.ccButton btnCheckNone;
        private Garrorio.Studio.UI.Widgets.ccButton btnCheckAll;
        private Garrorio.Studio.UI.Widgets.ccGridView grdMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gcolIsAllowed;
    }
}
