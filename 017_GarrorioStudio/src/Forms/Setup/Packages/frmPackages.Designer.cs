namespace Garrorio.Studio.Forms.Setup.Packages
{
    partial class frmPackages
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPackages));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ccWorkAreaPanel1 = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.grdPackages = new Garrorio.Studio.UI.Widgets.ccGridView();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ccWorkAreaPanel3 = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.lblNoProducts = new Garrorio.Studio.UI.Widgets.ccLabel();
            this.grdProducts = new Garrorio.Studio.UI.Widgets.ccGridView();
            this.gcolProduct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcolProductCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ccGradientPanel2 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccWorkAreaPanel2 = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.lblNoServices = new Garrorio.Studio.UI.Widgets.ccLabel();
            this.grdServices = new Garrorio.Studio.UI.Widgets.ccGridView();
            this.gcolService = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcolServiceCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcolTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ccGradientPanel1 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.gcolPackage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcolPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcolExpiryDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ButtonPanel.SuspendLayout();
            this.BodyPanel.SuspendLayout();
            this.ccWorkAreaPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPackages)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.ccWorkAreaPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProducts)).BeginInit();
            this.ccWorkAreaPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdServices)).BeginInit();
            this.SuspendLayout();
            // 
            // btnNew
            // 
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.Visible = false;
            // 
            // btnEdit
            // 
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Size = new System.Drawing.Size(746, 114);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Packages";
            this.TitlePanel.Size = new System.Drawing.Size(746, 27);
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(586, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(666, 0);
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.ccWorkAreaPanel1);
            this.BodyPanel.Size = new System.Drawing.Size(746, 404);
            // 
            // ccWorkAreaPanel1
            // 
            this.ccWorkAreaPanel1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccWorkAreaPanel1.BorderWidth = 4;
            this.ccWorkAreaPanel1.Caption = "";
            this.ccWorkAreaPanel1.Controls.Add(this.grdPackages);
            this.ccWorkAreaPanel1.Controls.Add(this.tableLayoutPanel1);
            this.ccWorkAreaPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ccWorkAreaPanel1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccWorkAreaPanel1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccWorkAreaPanel1.GradientAngle = 0;
            this.ccWorkAreaPanel1.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
            this.ccWorkAreaPanel1.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
            this.ccWorkAreaPanel1.Location = new System.Drawing.Point(4, 4);
            this.ccWorkAreaPanel1.Name = "ccWorkAreaPanel1";
            this.ccWorkAreaPanel1.Size = new System.Drawing.Size(738, 396);
            this.ccWorkAreaPanel1.TabIndex = 0;
            this.ccWorkAreaPanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccWorkAreaPanel1.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("ccWorkAreaPanel1.Theme")));
            this.ccWorkAreaPanel1.Transparent = false;
            this.ccWorkAreaPanel1.XtraInfo = null;
            // 
            // grdPackages
            // 
            this.grdPackages.AllowUserToAddRows = false;
            this.grdPackages.AllowUserToDeleteRows = false;
            this.grdPackages.AllowUserToResizeRows = false;
            this.grdPackages.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdPackages.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPackages.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdPackages.ColumnHeadersHeight = 32;
            this.grdPackages.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcolPackage,
            this.gcolPrice,
            this.gcolExpiryDate});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 18F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdPackages.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdPackages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPackages.EmptyRowRequired = false;
            this.grdPackages.GridColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.grdPackages.GridMode = Garrorio.Studio.UI.Widgets.GridMode.Edit;
            this.grdPackages.HeaderGradientAngle = 90;
            this.grdPackages.HeaderGradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
            this.grdPackages.HeaderGradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.grdPackages.HideDeleteIcon = false;
            this.grdPackages.IdProperty = "Id";
            this.grdPackages.ImageTransparentDrawing = false;
            this.grdPackages.Location = new System.Drawing.Point(0, 0);
            this.grdPackages.MinimumRows = 1;
            this.grdPackages.MultiSelect = false;
            this.grdPackages.Name = "grdPackages";
            this.grdPackages.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPackages.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdPackages.RowHeadersVisible = false;
            this.grdPackages.RowHeight = 32;
            this.grdPackages.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdPackages.Size = new System.Drawing.Size(438, 396);
            this.grdPackages.TabIndex = 5;
            this.grdPackages.Theme = ((Garrorio.Studio.UI.Themes.GridTheme)(resources.GetObject("grdPackages.Theme")));
            this.grdPackages.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPackages_CellClick);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ccWorkAreaPanel3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ccWorkAreaPanel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(438, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(300, 396);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ccWorkAreaPanel3
            // 
            this.ccWorkAreaPanel3.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccWorkAreaPanel3.BorderWidth = 4;
            this.ccWorkAreaPanel3.Caption = "";
            this.ccWorkAreaPanel3.Controls.Add(this.lblNoProducts);
            this.ccWorkAreaPanel3.Controls.Add(this.grdProducts);
            this.ccWorkAreaPanel3.Controls.Add(this.ccGradientPanel2);
            this.ccWorkAreaPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ccWorkAreaPanel3.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccWorkAreaPanel3.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccWorkAreaPanel3.GradientAngle = 0;
            this.ccWorkAreaPanel3.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
            this.ccWorkAreaPanel3.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
            this.ccWorkAreaPanel3.Location = new System.Drawing.Point(3, 201);
            this.ccWorkAreaPanel3.Name = "ccWorkAreaPanel3";
            this.ccWorkAreaPanel3.Size = new System.Drawing.Size(294, 192);
            this.ccWorkAreaPanel3.TabIndex = 8;
            this.ccWorkAreaPanel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccWorkAreaPanel3.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("ccWorkAreaPanel3.Theme")));
            this.ccWorkAreaPanel3.Transparent = false;
            this.ccWorkAreaPanel3.XtraInfo = null;
            // 
            // lblNoProducts
            // 
            this.lblNoProducts.AutoSize = true;
            this.lblNoProducts.Caption = "No Products for selected Package";
            this.lblNoProducts.ForeColor = System.Drawing.Color.White;
            this.lblNoProducts.Location = new System.Drawing.Point(3, 62);
            this.lblNoProducts.Name = "lblNoProducts";
            this.lblNoProducts.Size = new System.Drawing.Size(268, 17);
            this.lblNoProducts.TabIndex = 21;
            this.lblNoProducts.Text = "No Products for selected Package";
            this.lblNoProducts.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("lblNoProducts.Theme")));
            this.lblNoProducts.Visible = false;
            // 
            // grdProducts
            // 
            this.grdProducts.AllowUserToAddRows = false;
            this.grdProducts.AllowUserToDeleteRows = false;
            this.grdProducts.AllowUserToResizeRows = false;
            this.grdProducts.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdProducts.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdProducts.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grdProducts.ColumnHeadersHeight = 32;
            this.grdProducts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcolProduct,
            this.gcolProductCategory});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 18F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdProducts.DefaultCellStyle = dataGridViewCellStyle5;
            this.grdProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdProducts.EmptyRowRequired = false;
            this.grdProducts.GridColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.grdProducts.GridMode = Garrorio.Studio.UI.Widgets.GridMode.Edit;
            this.grdProducts.HeaderGradientAngle = 90;
            this.grdProducts.HeaderGradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
            this.grdProducts.HeaderGradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.grdProducts.HideDeleteIcon = false;
            this.grdProducts.IdProperty = "Id";
            this.grdProducts.ImageTransparentDrawing = false;
            this.grdProducts.Location = new System.Drawing.Point(0, 28);
            this.grdProducts.MinimumRows = 1;
            this.grdProducts.MultiSelect = false;
            this.grdProducts.Name = "grdProducts";
            this.grdProducts.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdProducts.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grdProducts.RowHeadersVisible = false;
            this.grdProducts.RowHeight = 32;
            this.grdProducts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdProducts.Size = new System.Drawing.Size(294, 164);
            this.grdProducts.TabIndex = 7;
            this.grdProducts.Theme = ((Garrorio.Studio.UI.Themes.GridTheme)(resources.GetObject("grdProducts.Theme")));
            // 
            // gcolProduct
            // 
            this.gcolProduct.DataPropertyName = "Name";
            this.gcolProduct.HeaderText = "Product";
            this.gcolProduct.Name = "gcolProduct";
            this.gcolProduct.ReadOnly = true;
            // 
            // gcolProductCategory
            // 
            this.gcolProductCategory.DataPropertyName = "ProductCategoryName";
            this.gcolProductCategory.HeaderText = "Category";
            this.gcolProductCategory.Name = "gcolProductCategory";
            this.gcolProductCategory.ReadOnly = true;
            // 
            // ccGradientPanel2
            // 
            this.ccGradientPanel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel2.BorderWidth = 4;
            this.ccGradientPanel2.Caption = "Products in selected Package";
            this.ccGradientPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ccGradientPanel2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel2.GradientAngle = 0;
            this.ccGradientPanel2.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
            this.ccGradientPanel2.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
            this.ccGradientPanel2.Location = new System.Drawing.Point(0, 0);
            this.ccGradientPanel2.Name = "ccGradientPanel2";
            this.ccGradientPanel2.Size = new System.Drawing.Size(294, 28);
            this.ccGradientPanel2.TabIndex = 6;
            this.ccGradientPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel2.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("ccGradientPanel2.Theme")));
            this.ccGradientPanel2.Transparent = false;
            this.ccGradientPanel2.XtraInfo = null;
            // 
            // ccWorkAreaPanel2
            // 
            this.ccWorkAreaPanel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccWorkAreaPanel2.BorderWidth = 4;
            this.ccWorkAreaPanel2.Caption = "";
            this.ccWorkAreaPanel2.Controls.Add(this.lblNoServices);
            this.ccWorkAreaPanel2.Controls.Add(this.grdServices);
            this.ccWorkAreaPanel2.Controls.Add(this.ccGradientPanel1);
            this.ccWorkAreaPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ccWorkAreaPanel2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccWorkAreaPanel2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccWorkAreaPanel2.GradientAngle = 0;
            this.ccWorkAreaPanel2.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
            this.ccWorkAreaPanel2.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
            this.ccWorkAreaPanel2.Location = new System.Drawing.Point(3, 3);
            this.ccWorkAreaPanel2.Name = "ccWorkAreaPanel2";
            this.ccWorkAreaPanel2.Size = new System.Drawing.Size(294, 192);
            this.ccWorkAreaPanel2.TabIndex = 6;
            this.ccWorkAreaPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccWorkAreaPanel2.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("ccWorkAreaPanel2.Theme")));
            this.ccWorkAreaPanel2.Transparent = false;
            this.ccWorkAreaPanel2.XtraInfo = null;
            // 
            // lblNoServices
            // 
            this.lblNoServices.AutoSize = true;
            this.lblNoServices.Caption = "No Services for selected Package";
            this.lblNoServices.ForeColor = System.Drawing.Color.White;
            this.lblNoServices.Location = new System.Drawing.Point(5, 62);
            this.lblNoServices.Name = "lblNoServices";
            this.lblNoServices.Size = new System.Drawing.Size(263, 17);
            this.lblNoServices.TabIndex = 20;
            this.lblNoServices.Text = "No Services for selected Package";
            this.lblNoServices.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("lblNoServices.Theme")));
            this.lblNoServices.Visible = false;
            // 
            // grdServices
            // 
            this.grdServices.AllowUserToAddRows = false;
            this.grdServices.AllowUserToDeleteRows = false;
            this.grdServices.AllowUserToResizeRows = false;
            this.grdServices.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdServices.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdServices.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grdServices.ColumnHeadersHeight = 32;
            this.grdServices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcolService,
            this.gcolServiceCategory,
            this.gcolTime});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 18F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdServices.DefaultCellStyle = dataGridViewCellStyle8;
            this.grdServices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdServices.EmptyRowRequired = false;
            this.grdServices.GridColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.grdServices.GridMode = Garrorio.Studio.UI.Widgets.GridMode.Edit;
            this.grdServices.HeaderGradientAngle = 90;
            this.grdServices.HeaderGradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
            this.grdServices.HeaderGradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.grdServices.HideDeleteIcon = false;
            this.grdServices.IdProperty = "Id";
            this.grdServices.ImageTransparentDrawing = false;
            this.grdServices.Location = new System.Drawing.Point(0, 28);
            this.grdServices.MinimumRows = 1;
            this.grdServices.MultiSelect = false;
            this.grdServices.Name = "grdServices";
            this.grdServices.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdServices.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.grdServices.RowHeadersVisible = false;
            this.grdServices.RowHeight = 32;
            this.grdServices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdServices.Size = new System.Drawing.Size(294, 164);
            this.grdServices.TabIndex = 7;
            this.grdServices.Theme = ((Garrorio.Studio.UI.Themes.GridTheme)(resources.GetObject("grdServices.Theme")));
            // 
            // gcolService
            // 
            this.gcolService.DataPropertyName = "Name";
            this.gcolService.HeaderText = "Service";
            this.gcolService.Name = "gcolService";
            this.gcolService.ReadOnly = true;
            // 
            // gcolServiceCategory
            // 
            this.gcolServiceCategory.DataPropertyName = "CategoryName";
            this.gcolServiceCategory.HeaderText = "Category";
            this.gcolServiceCategory.Name = "gcolServiceCategory";
            this.gcolServiceCategory.ReadOnly = true;
            // 
            // gcolTime
            // 
            this.gcolTime.DataPropertyName = "Time";
            this.gcolTime.HeaderText = "Time";
            this.gcolTime.Name = "gcolTime";
            this.gcolTime.ReadOnly = true;
            // 
            // ccGradientPanel1
            // 
            this.ccGradientPanel1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel1.BorderWidth = 4;
            this.ccGradientPanel1.Caption = "Services in selected Package";
            this.ccGradientPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ccGradientPanel1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel1.GradientAngle = 0;
            this.ccGradientPanel1.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
            this.ccGradientPanel1.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
            this.ccGradientPanel1.Location = new System.Drawing.Point(0, 0);
            this.ccGradientPanel1.Name = "ccGradientPanel1";
            this.ccGradientPanel1.Size = new System.Drawing.Size(294, 28);
            this.ccGradientPanel1.TabIndex = 6;
            this.ccGradientPanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel1.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("ccGradientPanel1.Theme")));
            this.ccGradientPanel1.Transparent = false;
            this.ccGradientPanel1.XtraInfo = null;
            // 
            // gcolPackage
            // 
            this.gcolPackage.DataPropertyName = "Name";
            this.gcolPackage.HeaderText = "Package";
            this.gcolPackage.Name = "gcolPackage";
            this.gcolPackage.ReadOnly = true;
            // 
            // gcolPrice
            // 
            this.gcolPrice.DataPropertyName = "PriceFormatted";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcolPrice.DefaultCellStyle = dataGridViewCellStyle10;
            this.gcolPrice.HeaderText = "Price";
            this.gcolPrice.Name = "gcolPrice";
            this.gcolPrice.ReadOnly = true;
            // 
            // gcolExpiryDate
            // 
            this.gcolExpiryDate.DataPropertyName = "ExpiryDateFormatted";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gcolExpiryDate.DefaultCellStyle = dataGridViewCellStyle11;
            this.gcolExpiryDate.HeaderText = "Expiry Date";
            this.gcolExpiryDate.Name = "gcolExpiryDate";
            this.gcolExpiryDate.ReadOnly = true;
            // 
            // frmPackages
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(746, 545);
            this.Name = "frmPackages";
            this.Text = "frmPackages";
            this.ButtonPanel.ResumeLayout(false);
            this.BodyPanel.ResumeLayout(false);
            this.ccWorkAreaPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPackages)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ccWorkAreaPanel3.ResumeLayout(false);
            this.ccWorkAreaPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProducts)).EndInit();
            this.ccWorkAreaPanel2.ResumeLayout(false);
            this.ccWorkAreaPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdServices)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Garrorio.Studio.UI.Widgets.ccWorkAreaPanel ccWorkAreaPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Garrorio.Studio.UI.Widgets.ccWorkAreaPanel ccWorkAreaPanel3;
        private Garrorio.Studio.UI.Widgets.ccGridView grdProducts;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel2;
        private Garrorio.Studio.UI.Widgets.ccWorkAreaPanel ccWorkAreaPanel2;
        private Garrorio.Studio.UI.Widgets.ccGridView grdServices;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel1;
        private Garrorio.Studio.UI.Widgets.ccGridView grdPackages;
        private Garrorio.Studio.UI.Widgets.ccLabel lblNoServices;
        private Garrorio.Studio.UI.Widgets.ccLabel lblNoProducts;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcolService;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcolServiceCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcolTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcolProduct;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcolProductCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcolPackage;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcolPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcolExpiryDate;
    }
}
