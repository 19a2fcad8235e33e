namespace Garrorio.Studio.Stock.Ordering
{
    partial class frmOrderProducts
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrderProducts));
            this.tabMain = new Garrorio.Studio.UI.Widgets.ccTabControl();
            this.pageSaved = new System.Windows.Forms.TabPage();
            this.grdSaved = new Garrorio.Studio.UI.Widgets.ccGridView();
            this.gcolSupplier = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcolOrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcolDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcolTotalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pageOutstanding = new System.Windows.Forms.TabPage();
            this.grdOutstanding = new Garrorio.Studio.UI.Widgets.ccGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pageReceived = new System.Windows.Forms.TabPage();
            this.pnlReceived = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.grdReceived = new Garrorio.Studio.UI.Widgets.ccGridView();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcolRecInvoiceNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcolReceivedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ccWorkAreaPanel1 = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.chkReceivedShowAll = new Garrorio.Studio.UI.Widgets.ccCheckBox();
            this.ccWorkAreaPanel2 = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.btnReceived = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.btnOrder = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.pageSaved.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSaved)).BeginInit();
            this.pageOutstanding.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOutstanding)).BeginInit();
            this.pageReceived.SuspendLayout();
            this.pnlReceived.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReceived)).BeginInit();
            this.ccWorkAreaPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Visible = false;
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Order Products";
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(637, 0);
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.tabMain);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.btnReceived);
            this.ButtonPanel.Controls.Add(this.btnOrder);
            this.ButtonPanel.Controls.Add(this.ccWorkAreaPanel2);
            this.ButtonPanel.Controls.SetChildIndex(this.btnNew, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnEdit, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnSave, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnDelete, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnCancel, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnHelp, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.ccWorkAreaPanel2, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnOrder, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnReceived, 0);
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.pageSaved);
            this.tabMain.Controls.Add(this.pageOutstanding);
            this.tabMain.Controls.Add(this.pageReceived);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabMain.ItemSize = new System.Drawing.Size(220, 24);
            this.tabMain.Location = new System.Drawing.Point(4, 4);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(789, 393);
            this.tabMain.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabMain.TabIndex = 0;
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            // 
            // pageSaved
            // 
            this.pageSaved.Controls.Add(this.grdSaved);
            this.pageSaved.Location = new System.Drawing.Point(4, 28);
            this.pageSaved.Name = "pageSaved";
            this.pageSaved.Padding = new System.Windows.Forms.Padding(3);
            this.pageSaved.Size = new System.Drawing.Size(781, 361);
            this.pageSaved.TabIndex = 0;
            this.pageSaved.Text = "Saved";
            this.pageSaved.UseVisualStyleBackColor = true;
            // 
            // grdSaved
            // 
            this.grdSaved.AllowUserToAddRows = false;
            this.grdSaved.AllowUserToDeleteRows = false;
            this.grdSaved.AllowUserToResizeRows = false;
            this.grdSaved.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdSaved.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSaved.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grdSaved.ColumnHeadersHeight = 30;
            this.grdSaved.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcolSupplier,
            this.gcolOrderNo,
            this.gcolDate,
            this.gcolTotalPrice});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 18F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSaved.DefaultCellStyle = dataGridViewCellStyle5;
            this.grdSaved.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSaved.EmptyRowRequired = true;
            this.grdSaved.GridMode = Garrorio.Studio.UI.Widgets.GridMode.Edit;
            this.grdSaved.HeaderGradientAngle = 90;
            this.grdSaved.HeaderGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.grdSaved.HeaderGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.grdSaved.HideDeleteIcon = true;
            this.grdSaved.IdProperty = "this";
            this.grdSaved.ImageTransparentDrawing = false;
            this.grdSaved.Location = new System.Drawing.Point(3, 3);
            this.grdSaved.MinimumRows = 12;
            this.grdSaved.MultiSelect = false;
            this.grdSaved.Name = "grdSaved";
            this.grdSaved.ReadOnly = true;
            this.grdSaved.RowHeight = 32;
            this.grdSaved.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSaved.Size = new System.Drawing.Size(775, 355);
            this.grdSaved.TabIndex = 8;
            // 
            // gcolSupplier
            // 
            this.gcolSupplier.DataPropertyName = "SupplierName";
            this.gcolSupplier.HeaderText = "Supplier";
            this.gcolSupplier.Name = "gcolSupplier";
            this.gcolSupplier.ReadOnly = true;
            // 
            // gcolOrderNo
            // 
            this.gcolOrderNo.DataPropertyName = "OrderNumber";
            this.gcolOrderNo.HeaderText = "Order#";
            this.gcolOrderNo.Name = "gcolOrderNo";
            this.gcolOrderNo.ReadOnly = true;
            // 
            // gcolDate
            // 
            this.gcolDate.DataPropertyName = "OrderDateFormatted";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gcolDate.DefaultCellStyle = dataGridViewCellStyle6;
            this.gcolDate.HeaderText = "Order Date";
            this.gcolDate.Name = "gcolDate";
            this.gcolDate.ReadOnly = true;
            // 
            // gcolTotalPrice
            // 
            this.gcolTotalPrice.DataPropertyName = "TotalPriceFormatted";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcolTotalPrice.DefaultCellStyle = dataGridViewCellStyle7;
            this.gcolTotalPrice.HeaderText = "Total Price";
            this.gcolTotalPrice.Name = "gcolTotalPrice";
            this.gcolTotalPrice.ReadOnly = true;
            // 
            // pageOutstanding
            // 
            this.pageOutstanding.Controls.Add(this.grdOutstanding);
            this.pageOutstanding.Location = new System.Drawing.Point(4, 28);
            this.pageOutstanding.Name = "pageOutstanding";
            this.pageOutstanding.Padding = new System.Windows.Forms.Padding(3);
            this.pageOutstanding.Size = new System.Drawing.Size(781, 361);
            this.pageOutstanding.TabIndex = 1;
            this.pageOutstanding.Text = "Outstanding";
            this.pageOutstanding.UseVisualStyleBackColor = true;
            // 
            // grdOutstanding
            // 
            this.grdOutstanding.AllowUserToAddRows = false;
            this.grdOutstanding.AllowUserToDeleteRows = false;
            this.grdOutstanding.AllowUserToResizeRows = false;
            this.grdOutstanding.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdOutstanding.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdOutstanding.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.grdOutstanding.ColumnHeadersHeight = 30;
            this.grdOutstanding.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 18F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdOutstanding.DefaultCellStyle = dataGridViewCellStyle9;
            this.grdOutstanding.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdOutstanding.EmptyRowRequired = true;
            this.grdOutstanding.GridMode = Garrorio.Studio.UI.Widgets.GridMode.Edit;
            this.grdOutstanding.HeaderGradientAngle = 90;
            this.grdOutstanding.HeaderGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.grdOutstanding.HeaderGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.grdOutstanding.HideDeleteIcon = true;
            this.grdOutstanding.IdProperty = "this";
            this.grdOutstanding.ImageTransparentDrawing = false;
            this.grdOutstanding.Location = new System.Drawing.Point(3, 3);
            this.grdOutstanding.MinimumRows = 12;
            this.grdOutstanding.MultiSelect = false;
            this.grdOutstanding.Name = "grdOutstanding";
            this.grdOutstanding.ReadOnly = true;
            this.grdOutstanding.RowHeight = 32;
            this.grdOutstanding.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdOutstanding.Size = new System.Drawing.Size(775, 355);
            this.grdOutstanding.TabIndex = 9;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "SupplierName";
            this.dataGridViewTextBoxColumn1.HeaderText = "Supplier";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "OrderNumber";
            this.dataGridViewTextBoxColumn2.HeaderText = "Order#";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "OrderDateFormatted";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewTextBoxColumn3.HeaderText = "Order Date";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "TotalPriceFormatted";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewTextBoxColumn4.HeaderText = "Total Price";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // pageReceived
            // 
            this.pageReceived.Controls.Add(this.pnlReceived);
            this.pageReceived.Location = new System.Drawing.Point(4, 28);
            this.pageReceived.Name = "pageReceived";
            this.pageReceived.Padding = new System.Windows.Forms.Padding(3);
            this.pageReceived.Size = new System.Drawing.Size(781, 361);
            this.pageReceived.TabIndex = 2;
            this.pageReceived.Text = "Received";
            this.pageReceived.UseVisualStyleBackColor = true;
            // 
            // pnlReceived
            // 
            this.pnlReceived.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.pnlReceived.BorderWidth = 4;
            this.pnlReceived.Caption = "";
            this.pnlReceived.Controls.Add(this.grdReceived);
            this.pnlReceived.Controls.Add(this.ccWorkAreaPanel1);
            this.pnlReceived.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlReceived.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlReceived.GradientAngle = 0;
            this.pnlReceived.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlReceived.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.pnlReceived.Location = new System.Drawing.Point(3, 3);
            this.pnlReceived.Name = "pnlReceived";
            this.pnlReceived.Size = new System.Drawing.Size(775, 355);
            this.pnlReceived.TabIndex = 11;
            this.pnlReceived.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.pnlReceived.ToolTipText = null;
            this.pnlReceived.Transparent = false;
            this.pnlReceived.XtraInfo = null;
            // 
            // grdReceived
            // 
            this.grdReceived.AllowUserToAddRows = false;
            this.grdReceived.AllowUserToDeleteRows = false;
            this.grdReceived.AllowUserToResizeRows = false;
            this.grdReceived.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdReceived.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdReceived.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.grdReceived.ColumnHeadersHeight = 30;
            this.grdReceived.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.Column2,
            this.gcolRecInvoiceNumber,
            this.dataGridViewTextBoxColumn7,
            this.gcolReceivedDate,
            this.dataGridViewTextBoxColumn8});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Verdana", 18F);
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdReceived.DefaultCellStyle = dataGridViewCellStyle13;
            this.grdReceived.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdReceived.EmptyRowRequired = true;
            this.grdReceived.GridMode = Garrorio.Studio.UI.Widgets.GridMode.Edit;
            this.grdReceived.HeaderGradientAngle = 90;
            this.grdReceived.HeaderGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.grdReceived.HeaderGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.grdReceived.HideDeleteIcon = true;
            this.grdReceived.IdProperty = "this";
            this.grdReceived.ImageTransparentDrawing = false;
            this.grdReceived.Location = new System.Drawing.Point(0, 0);
            this.grdReceived.MinimumRows = 11;
            this.grdReceived.MultiSelect = false;
            this.grdReceived.Name = "grdReceived";
            this.grdReceived.ReadOnly = true;
            this.grdReceived.RowHeight = 32;
            this.grdReceived.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdReceived.Size = new System.Drawing.Size(775, 325);
            this.grdReceived.TabIndex = 14;
            this.grdReceived.OnEntityModified += new Garrorio.Studio.UI.Widgets.ccGridView.OnEntityModifiedEventHandler(this.grdReceived_OnEntityModified);
            this.grdReceived.OnCanEditCell += new Garrorio.Studio.UI.Widgets.ccGridView.OnCanEditCellEventHandler(this.grdReceived_OnCanEditCell);
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "SupplierName";
            this.dataGridViewTextBoxColumn5.HeaderText = "Supplier";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "OrderNumber";
            this.Column2.FillWeight = 90F;
            this.Column2.HeaderText = "Order#";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // gcolRecInvoiceNumber
            // 
            this.gcolRecInvoiceNumber.DataPropertyName = "InvoiceNumber";
            this.gcolRecInvoiceNumber.FillWeight = 110F;
            this.gcolRecInvoiceNumber.HeaderText = "Delivery Note#";
            this.gcolRecInvoiceNumber.Name = "gcolRecInvoiceNumber";
            this.gcolRecInvoiceNumber.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "OrderDateFormatted";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridViewTextBoxColumn7.HeaderText = "Order Date";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // gcolReceivedDate
            // 
            this.gcolReceivedDate.DataPropertyName = "ReceivedDateFormatted";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gcolReceivedDate.DefaultCellStyle = dataGridViewCellStyle15;
            this.gcolReceivedDate.HeaderText = "Received Date";
            this.gcolReceivedDate.Name = "gcolReceivedDate";
            this.gcolReceivedDate.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "TotalPriceFormatted";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle16;
            this.dataGridViewTextBoxColumn8.HeaderText = "Total Price";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // ccWorkAreaPanel1
            // 
            this.ccWorkAreaPanel1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccWorkAreaPanel1.BorderWidth = 4;
            this.ccWorkAreaPanel1.Caption = "";
            this.ccWorkAreaPanel1.Controls.Add(this.chkReceivedShowAll);
            this.ccWorkAreaPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ccWorkAreaPanel1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccWorkAreaPanel1.GradientAngle = 0;
            this.ccWorkAreaPanel1.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccWorkAreaPanel1.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccWorkAreaPanel1.Location = new System.Drawing.Point(0, 325);
            this.ccWorkAreaPanel1.Name = "ccWorkAreaPanel1";
            this.ccWorkAreaPanel1.Size = new System.Drawing.Size(775, 30);
            this.ccWorkAreaPanel1.TabIndex = 13;
            this.ccWorkAreaPanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccWorkAreaPanel1.ToolTipText = null;
            this.ccWorkAreaPanel1.Transparent = false;
            this.ccWorkAreaPanel1.XtraInfo = null;
            // 
            // chkReceivedShowAll
            // 
            this.chkReceivedShowAll.AutoSize = true;
            this.chkReceivedShowAll.Caption = "Show All";
            this.chkReceivedShowAll.Location = new System.Drawing.Point(5, 5);
            this.chkReceivedShowAll.Name = "chkReceivedShowAll";
            this.chkReceivedShowAll.Size = new System.Drawing.Size(95, 21);
            this.chkReceivedShowAll.TabIndex = 11;
            this.chkReceivedShowAll.Text = "Show All";
            this.chkReceivedShowAll.ToolTipText = null;
            this.chkReceivedShowAll.UseVisualStyleBackColor = true;
            this.chkReceivedShowAll.CheckedChanged += new System.EventHandler(this.chkShowAll_CheckedChanged);
            // 
            // ccWorkAreaPanel2
            // 
            this.ccWorkAreaPanel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccWorkAreaPanel2.BorderWidth = 4;
            this.ccWorkAreaPanel2.Caption = "";
            this.ccWorkAreaPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ccWorkAreaPanel2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccWorkAreaPanel2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccWorkAreaPanel2.GradientAngle = 0;
            this.ccWorkAreaPanel2.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccWorkAreaPanel2.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccWorkAreaPanel2.Location = new System.Drawing.Point(320, 0);
            this.ccWorkAreaPanel2.Name = "ccWorkAreaPanel2";
            this.ccWorkAreaPanel2.Size = new System.Drawing.Size(104, 114);
            this.ccWorkAreaPanel2.TabIndex = 19;
            this.ccWorkAreaPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccWorkAreaPanel2.ToolTipText = null;
            this.ccWorkAreaPanel2.Transparent = false;
            this.ccWorkAreaPanel2.XtraInfo = null;
            // 
            // btnReceived
            // 
            this.btnReceived.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnReceived.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnReceived.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnReceived.BorderWidth = 2;
            this.btnReceived.Caption = "Received";
            this.btnReceived.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnReceived.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnReceived.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReceived.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnReceived.GradientAngle = 45;
            this.btnReceived.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnReceived.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnReceived.Image = ((System.Drawing.Image)(resources.GetObject("btnReceived.Image")));
            this.btnReceived.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnReceived.ImageHeight = 45;
            this.btnReceived.ImageOnly = false;
            this.btnReceived.ImageTopPadding = 0;
            this.btnReceived.ImageWidth = 38;
            this.btnReceived.Location = new System.Drawing.Point(506, 0);
            this.btnReceived.MakeFirstPixelColorTransparent = true;
            this.btnReceived.Name = "btnReceived";
            this.btnReceived.ParentPanel = null;
            this.btnReceived.Size = new System.Drawing.Size(82, 114);
            this.btnReceived.SmartClick = false;
            this.btnReceived.SmartClickInterval = 200;
            this.btnReceived.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnReceived.StretchedDrawing = false;
            this.btnReceived.TabIndex = 21;
            this.btnReceived.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnReceived.ToolTipText = null;
            this.btnReceived.Transparent = false;
            this.btnReceived.Visible = false;
            this.btnReceived.XtraInfo = null;
            this.btnReceived.Click += new System.EventHandler(this.btnReceived_Click);
            // 
            // btnOrder
            // 
            this.btnOrder.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnOrder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnOrder.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnOrder.BorderWidth = 2;
            this.btnOrder.Caption = "Order";
            this.btnOrder.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnOrder.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnOrder.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOrder.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnOrder.GradientAngle = 45;
            this.btnOrder.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnOrder.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnOrder.Image = ((System.Drawing.Image)(resources.GetObject("btnOrder.Image")));
            this.btnOrder.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnOrder.ImageHeight = 45;
            this.btnOrder.ImageOnly = false;
            this.btnOrder.ImageTopPadding = 0;
            this.btnOrder.ImageWidth = 34;
            this.btnOrder.Location = new System.Drawing.Point(424, 0);
            this.btnOrder.MakeFirstPixelColorTransparent = true;
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.ParentPanel = null;
            this.btnOrder.Size = new System.Drawing.Size(82, 114);
            this.btnOrder.SmartClick = false;
            this.btnOrder.SmartClickInterval = 200;
            this.btnOrder.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnOrder.StretchedDrawing = false;
            this.btnOrder.TabIndex = 20;
            this.btnOrder.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnOrder.ToolTipText = null;
            this.btnOrder.Transparent = false;
            this.btnOrder.Visible = false;
            this.btnOrder.XtraInfo = null;
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // frmOrderProducts
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(797, 545);
            this.Name = "frmOrderProducts";
            this.Text = "frmProductsOrder";
            this.BodyPanel.ResumeLayout(false);
            this.ButtonPanel.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.pageSaved.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSaved)).EndInit();
            this.pageOutstanding.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdOutstanding)).EndInit();
            this.pageReceived.ResumeLayout(false);
            this.pnlReceived.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdReceived)).EndInit();
            this.ccWorkAreaPanel1.ResumeLayout(false);
            this.ccWorkAreaPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public Garrorio.Studio.UI.Widgets.ccTabControl tabMain;
        private System.Windows.Forms.TabPage pageSaved;
        private System.Windows.Forms.TabPage pageOutstanding;
        public Garrorio.Studio.UI.Widgets.ccGridView grdSaved;
        public Garrorio.Studio.UI.Widgets.ccGridView grdOutstanding;
        private System.Windows.Forms.TabPage pageReceived;
        private Garrorio.Studio.UI.Widgets.ccImageButton btnReceived;
        private Garrorio.Studio.UI.Widgets.ccImageButton btnOrder;
        private Garrorio.Studio.UI.Widgets.ccWorkAreaPanel ccWorkAreaPanel2;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcolSupplier;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcolOrderNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcolDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcolTotalPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private Garrorio.Studio.UI.Widgets.ccWorkAreaPanel pnlReceived;
        public Garrorio.Studio.UI.Widgets.ccGridView grdReceived;
        private Garrorio.Studio.UI.Widgets.ccWorkAreaPanel ccWorkAreaPanel1;
        private Garrorio.Studio.UI.Widgets.ccCheckBox chkReceivedShowAll;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcolRecInvoiceNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcolReceivedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
    }
}
