namespace Garrorio.Studio.Forms.Setup.Employees
{
    partial class frmEmployeesList
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmployeesList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdMain = new Garrorio.Studio.UI.Widgets.ccGridView();
            this.gcolKnownAs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcolFirstName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcolLastName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcolPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcolPhoto = new System.Windows.Forms.DataGridViewImageColumn();
            this.ButtonPanel.SuspendLayout();
            this.BodyPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Visible = false;
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Employees";
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(637, 0);
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.grdMain);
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
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Olive;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdMain.ColumnHeadersHeight = 32;
            this.grdMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcolKnownAs,
            this.gcolFirstName,
            this.gcolLastName,
            this.gcolPosition,
            this.gcolPhoto});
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
            this.grdMain.HeaderGradientColor1 = System.Drawing.Color.FromArgb(209, 208, 190);
            this.grdMain.HeaderGradientColor2 = System.Drawing.Color.FromArgb(219, 218, 200);
            this.grdMain.HideDeleteIcon = false;
            this.grdMain.IdProperty = "this";
            this.grdMain.ImageTransparentDrawing = false;
            this.grdMain.Location = new System.Drawing.Point(4, 4);
            this.grdMain.MinimumRows = 7;
            this.grdMain.MultiSelect = false;
            this.grdMain.Name = "grdMain";
            this.grdMain.ReadOnly = true;
            this.grdMain.RowHeadersVisible = false;
            this.grdMain.RowHeight = 79;
            this.grdMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMain.Size = new System.Drawing.Size(789, 396);
            this.grdMain.TabIndex = 2;
            this.grdMain.Theme = ((Garrorio.Studio.UI.Themes.GridTheme)(resources.GetObject("grdMain.Theme")));
            // 
            // gcolKnownAs
            // 
            this.gcolKnownAs.DataPropertyName = "Alias";
            this.gcolKnownAs.FillWeight = 20F;
            this.gcolKnownAs.HeaderText = "Known As";
            this.gcolKnownAs.Name = "gcolKnownAs";
            this.gcolKnownAs.ReadOnly = true;
            // 
            // gcolFirstName
            // 
            this.gcolFirstName.DataPropertyName = "FirstName";
            this.gcolFirstName.FillWeight = 20F;
            this.gcolFirstName.HeaderText = "First Name";
            this.gcolFirstName.Name = "gcolFirstName";
            this.gcolFirstName.ReadOnly = true;
            // 
            // gcolLastName
            // 
            this.gcolLastName.DataPropertyName = "LastName";
            this.gcolLastName.FillWeight = 20F;
            this.gcolLastName.HeaderText = "Last Name";
            this.gcolLastName.Name = "gcolLastName";
            this.gcolLastName.ReadOnly = true;
            // 
            // gcolPosition
            // 
            this.gcolPosition.DataPropertyName = "PositionFormatted";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gcolPosition.DefaultCellStyle = dataGridViewCellStyle3;
            this.gcolPosition.FillWeight = 15F;
            this.gcolPosition.HeaderText = "Position";
            this.gcolPosition.Name = "gcolPosition";
            this.gcolPosition.ReadOnly = true;
            // 
            // gcolPhoto
            // 
            this.gcolPhoto.DataPropertyName = "EmployeePhoto";
            this.gcolPhoto.FillWeight = 15F;
            this.gcolPhoto.HeaderText = "Photo";
            this.gcolPhoto.Name = "gcolPhoto";
            this.gcolPhoto.ReadOnly = true;
            this.gcolPhoto.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcolPhoto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // frmEmployeesList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(797, 545);
            this.Name = "frmEmployeesList";
            this.Text = "frmEmployeesList";
            this.ButtonPanel.ResumeLayout(false);
            this.BodyPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Garrorio.Studio.UI.Widgets.ccGridView grdMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcolKnownAs;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcolFirstName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcolLastName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcolPosition;
        private System.Windows.Forms.DataGridViewImageColumn gcolPhoto;
    }
}
