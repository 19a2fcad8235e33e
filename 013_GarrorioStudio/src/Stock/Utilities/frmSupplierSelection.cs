/*
 * Shows product suppliers in a grid and hands the chosen one back through OutputParameter.
 * RefreshData loads every supplier, and the Find button narrows the grid by the typed name. A
 * choice is confirmed in one of two ways: through the base dialog's InputsValid-then-Save path, or
 * through a row-select event that sets the output and calls Done directly.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using RalriNix;

namespace Garrorio.Studio.Stock.Utilities
{
	/// <summary>
	/// Dialog for selecting a product supplier.
	/// </summary>
	public class frmSupplierSelection : frmBaseDialog
	{
		private ccWorkAreaPanel ccWorkAreaPanel1;
		private ccGridView grdMain;
		private ccTextBox txtNameFilter;
		private DataGridViewTextBoxColumn gcolName;
		private DataGridViewTextBoxColumn gcolAddress;
        private DataGridViewTextBoxColumn gcolContactNo;
		private ccGradientPanel ccGradientPanel2;
        private ccButton btnFind;

		/// <summary>
		/// One data-access object, built at construction from the StockUtils session, serves both
		/// the full load and the name search.
		/// </summary>
		ProductSupplierDA da = new ProductSupplierDA(StockUtils.GetSession());

		#region Constructors and Destructors

		public frmSupplierSelection()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#endregion

		#region frmBaseDialog Overrides

		protected override void FormInit()
		{
			base.FormInit();
            grdMain.MinimumRows = 9;
		}

		protected override void RefreshData()
		{
			base.RefreshData();
            grdMain.RefreshRows(da.GetAll());
		}

		private void btnFind_Click(object sender, EventArgs e)
		{
            FindByName();
		}

        private void FindByName()
		{
			// Appending % makes this a prefix pattern: typing "Ac" searches Name with "Ac%".
			IList suppliers = da.FindAll(new LikeFilter("Name", txtNameFilter.Text + "%"));
			grdMain.RefreshRows(suppliers);
		}

		protected override bool InputsValid()
		{
			// Save reads the selected row, so this check keeps an invalid selection from reaching
			// OutputParameter on the button path.
			if (!grdMain.IsSelectedRowValid())
			{
				StockUtils.GetInteractBackInterface().Warn("Please select a Supplier!");
				return false;
			}
            
			return true;
		}

		protected override bool Save()
		{
			this.OutputParameter = grdMain.GetSelectedRowItem();
			return base.Save();
		}

		#endregion

		#region Kiosk events

        private void grdMain_OnSelectRow(object sender, OnSelectEntityRowEventArgs e)
		{
			if (grdMain.IsSelectedRowValid())
			{
				// This path skips InputsValid and Save, so the IsSelectedRowValid check above is
				// its only guard before Done.
				this.OutputParameter = grdMain.GetSelectedRowItem();
				this.Done();
			}
		}

		#endregion

		/// <summary>
		/// Clean up any resources being used
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Garrorio.Studio.UI.Themes.DefaultWorkAreaTheme defaultWorkAreaTheme1 = new Garrorio.Studio.UI.Themes.DefaultWorkAreaTheme();
			Garrorio.Studio.UI.Themes.DefaultPanelTheme defaultPanelTheme1 = new Garrorio.Studio.UI.Themes.DefaultPanelTheme();
			Garrorio.Studio.UI.Themes.DefaultWorkAreaTheme defaultWorkAreaTheme2 = new Garrorio.Studio.UI.Themes.DefaultWorkAreaTheme();
			Garrorio.Studio.UI.Themes.DefaultPanelTheme defaultPanelTheme2 = new Garrorio.Studio.UI.Themes.DefaultPanelTheme();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			Garrorio.Studio.UI.Themes.DefaultGridTheme defaultGridTheme1 = new Garrorio.Studio.UI.Themes.DefaultGridTheme();
			Garrorio.Studio.UI.Themes.DefaultWorkAreaTheme defaultWorkAreaTheme3 = new Garrorio.Studio.UI.Themes.DefaultWorkAreaTheme();
			Garrorio.Studio.UI.Themes.DefaultPanelTheme defaultPanelTheme3 = new Garrorio.Studio.UI.Themes.DefaultPanelTheme();
			this.ccWorkAreaPanel1 = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
			this.btnFind = new Garrorio.Studio.UI.Widgets.ccButton();
			this.txtNameFilter = new Garrorio.Studio.UI.Widgets.ccTextBox();
			this.ccGradientPanel2 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.grdMain = new Garrorio.Studio.UI.Widgets.ccGridView();
			this.gcolName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gcolAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gcolContactNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
			this.BodyPanel.Size = new System.Drawing.Size(769, 369);
			// 
			// btnDone
			// 
			this.btnDone.Location = new System.Drawing.Point(606, 3);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(686, 3);
			// 
			// ButtonPanel
			// 
			this.ButtonPanel.Location = new System.Drawing.Point(0, 396);
			this.ButtonPanel.Size = new System.Drawing.Size(769, 114);
			// 
			// StatusPanel
			// 
			this.StatusPanel.Location = new System.Drawing.Point(4, 516);
			this.StatusPanel.Size = new System.Drawing.Size(771, 23);
			// 
			// PanelMain
			// 
			this.PanelMain.Size = new System.Drawing.Size(771, 512);
			// 
			// ccGradientPanel1
			// 
			this.TitlePanel.Caption = "Select a Supplier";
			this.TitlePanel.Size = new System.Drawing.Size(769, 27);
			// 
			// ccWorkAreaPanel1
			// 
			this.ccWorkAreaPanel1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.ccWorkAreaPanel1.BorderWidth = 4;
			this.ccWorkAreaPanel1.Caption = "";
			this.ccWorkAreaPanel1.Controls.Add(this.btnFind);
			this.ccWorkAreaPanel1.Controls.Add(this.txtNameFilter);
			this.ccWorkAreaPanel1.Controls.Add(this.ccGradientPanel2);
			this.ccWorkAreaPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ccWorkAreaPanel1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.ccWorkAreaPanel1.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.ccWorkAreaPanel1.GradientAngle = 0;
			this.ccWorkAreaPanel1.GradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(250)), ((System.Byte)(250)), ((System.Byte)(254)));
			this.ccWorkAreaPanel1.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(210)), ((System.Byte)(214)));
			this.ccWorkAreaPanel1.Location = new System.Drawing.Point(0, 0);
			this.ccWorkAreaPanel1.Name = "ccWorkAreaPanel1";
			this.ccWorkAreaPanel1.Size = new System.Drawing.Size(769, 45);
			this.ccWorkAreaPanel1.TabIndex = 6;
			this.ccWorkAreaPanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			defaultWorkAreaTheme1.BackColor1 = System.Drawing.Color.FromArgb(((System.Byte)(249)), ((System.Byte)(249)), ((System.Byte)(253)));
			defaultWorkAreaTheme1.BackColor2 = System.Drawing.Color.White;
			defaultWorkAreaTheme1.BackgroundDrawingType = Garrorio.Studio.UI.Themes.ThemeDrawType.Color;
			defaultWorkAreaTheme1.BackgroundTexture = null;
			defaultWorkAreaTheme1.BorderColor = System.Drawing.Color.LightGray;
			defaultWorkAreaTheme1.ForeColor = System.Drawing.Color.Black;
			defaultWorkAreaTheme1.GlassyGlowColor = System.Drawing.Color.Empty;
			defaultWorkAreaTheme1.GradientAngle = 0;
			defaultWorkAreaTheme1.HasHoverEffects = false;
			defaultWorkAreaTheme1.Header3DForeColor = System.Drawing.Color.Empty;
			defaultWorkAreaTheme1.HoverBackColor1 = System.Drawing.Color.Empty;
			defaultWorkAreaTheme1.HoverBackColor2 = System.Drawing.Color.Empty;
			defaultWorkAreaTheme1.HoverBackgroundTexture = null;
			defaultWorkAreaTheme1.HoverForeColor = System.Drawing.Color.Empty;
			defaultWorkAreaTheme1.HoverGlassyGlowColor = System.Drawing.Color.Empty;
			defaultWorkAreaTheme1.SelBackColor1 = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(207)), ((System.Byte)(222)));
			defaultWorkAreaTheme1.SelBackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(133)), ((System.Byte)(151)), ((System.Byte)(166)));
			defaultWorkAreaTheme1.SelBackgroundTexture = null;
			defaultWorkAreaTheme1.SelForeColor = System.Drawing.Color.White;
			defaultWorkAreaTheme1.SelGlassyGlowColor = System.Drawing.Color.Empty;
			this.ccWorkAreaPanel1.Theme = defaultWorkAreaTheme1;
			this.ccWorkAreaPanel1.Transparent = false;
			this.ccWorkAreaPanel1.XtraInfo = null;
			// 
			// btnFind
			// 
			this.btnFind.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnFind.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btnFind.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.btnFind.BorderWidth = 4;
			this.btnFind.Caption = "Find";
			this.btnFind.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
			this.btnFind.GradientAngle = 0;
			this.btnFind.GradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(250)), ((System.Byte)(250)), ((System.Byte)(254)));
			this.btnFind.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(210)), ((System.Byte)(214)));
			this.btnFind.Location = new System.Drawing.Point(371, 5);
			this.btnFind.Name = "btnFind";
			this.btnFind.ParentPanel = null;
			this.btnFind.Size = new System.Drawing.Size(78, 36);
			this.btnFind.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
			this.btnFind.TabIndex = 2;
			this.btnFind.Text = "Find";
			this.btnFind.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			defaultPanelTheme1.BackColor1 = System.Drawing.Color.FromArgb(((System.Byte)(133)), ((System.Byte)(151)), ((System.Byte)(166)));
			defaultPanelTheme1.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(207)), ((System.Byte)(222)));
			defaultPanelTheme1.BackgroundDrawingType = Garrorio.Studio.UI.Themes.ThemeDrawType.Color;
			defaultPanelTheme1.BackgroundTexture = null;
			defaultPanelTheme1.BorderColor = System.Drawing.Color.White;
			defaultPanelTheme1.ForeColor = System.Drawing.Color.White;
			defaultPanelTheme1.GlassyGlowColor = System.Drawing.Color.Empty;
			defaultPanelTheme1.GradientAngle = 0;
			defaultPanelTheme1.HasHoverEffects = false;
			defaultPanelTheme1.Header3DForeColor = System.Drawing.Color.Empty;
			defaultPanelTheme1.HoverBackColor1 = System.Drawing.Color.Empty;
			defaultPanelTheme1.HoverBackColor2 = System.Drawing.Color.Empty;
			defaultPanelTheme1.HoverBackgroundTexture = null;
			defaultPanelTheme1.HoverForeColor = System.Drawing.Color.Empty;
			defaultPanelTheme1.HoverGlassyGlowColor = System.Drawing.Color.Empty;
			defaultPanelTheme1.SelBackColor1 = System.Drawing.Color.FromArgb(((System.Byte)(133)), ((System.Byte)(151)), ((System.Byte)(166)));
			defaultPanelTheme1.SelBackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(207)), ((System.Byte)(222)));
			defaultPanelTheme1.SelBackgroundTexture = null;
			defaultPanelTheme1.SelForeColor = System.Drawing.Color.White;
			defaultPanelTheme1.SelGlassyGlowColor = System.Drawing.Color.Empty;
			this.btnFind.Theme = defaultPanelTheme1;
			this.btnFind.Transparent = false;
			this.btnFind.UseVisualStyleBackColor = true;
			this.btnFind.XtraInfo = null;
			this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
			// 
			// txtNameFilter
			// 
			this.txtNameFilter.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(249)), ((System.Byte)(249)), ((System.Byte)(253)));
			this.txtNameFilter.BindingProperty = null;
			this.txtNameFilter.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtNameFilter.ForeColor = System.Drawing.Color.Black;
			this.txtNameFilter.InputType = Garrorio.Studio.UI.Constants.InputType.String;
			this.txtNameFilter.Location = new System.Drawing.Point(150, 5);
			this.txtNameFilter.MaxLength = 50;
			this.txtNameFilter.Name = "txtNameFilter";
			this.txtNameFilter.ShowKeyBoard = false;
			this.txtNameFilter.Size = new System.Drawing.Size(216, 31);
			this.txtNameFilter.TabIndex = 1;
			defaultWorkAreaTheme2.BackColor1 = System.Drawing.Color.FromArgb(((System.Byte)(249)), ((System.Byte)(249)), ((System.Byte)(253)));
			defaultWorkAreaTheme2.BackColor2 = System.Drawing.Color.White;
			defaultWorkAreaTheme2.BackgroundDrawingType = Garrorio.Studio.UI.Themes.ThemeDrawType.Color;
			defaultWorkAreaTheme2.BackgroundTexture = null;
			defaultWorkAreaTheme2.BorderColor = System.Drawing.Color.LightGray;
			defaultWorkAreaTheme2.ForeColor = System.Drawing.Color.Black;
			defaultWorkAreaTheme2.GlassyGlowColor = System.Drawing.Color.Empty;
			defaultWorkAreaTheme2.GradientAngle = 0;
			defaultWorkAreaTheme2.HasHoverEffects = false;
			defaultWorkAreaTheme2.Header3DForeColor = System.Drawing.Color.Empty;
			defaultWorkAreaTheme2.HoverBackColor1 = System.Drawing.Color.Empty;
			defaultWorkAreaTheme2.HoverBackColor2 = System.Drawing.Color.Empty;
			defaultWorkAreaTheme2.HoverBackgroundTexture = null;
			defaultWorkAreaTheme2.HoverForeColor = System.Drawing.Color.Empty;
			defaultWorkAreaTheme2.HoverGlassyGlowColor = System.Drawing.Color.Empty;
			defaultWorkAreaTheme2.SelBackColor1 = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(207)), ((System.Byte)(222)));
			defaultWorkAreaTheme2.SelBackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(133)), ((System.Byte)(151)), ((System.Byte)(166)));
			defaultWorkAreaTheme2.SelBackgroundTexture = null;
			defaultWorkAreaTheme2.SelForeColor = System.Drawing.Color.White;
			defaultWorkAreaTheme2.SelGlassyGlowColor = System.Drawing.Color.Empty;
			this.txtNameFilter.Theme = defaultWorkAreaTheme2;
			this.txtNameFilter.XtraInfo = null;
			// 
			// ccGradientPanel2
			// 
			this.ccGradientPanel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.ccGradientPanel2.BorderWidth = 4;
			this.ccGradientPanel2.Caption = "Filter by Name";
			this.ccGradientPanel2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.ccGradientPanel2.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.ccGradientPanel2.GradientAngle = 0;
			this.ccGradientPanel2.GradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(250)), ((System.Byte)(250)), ((System.Byte)(254)));
			this.ccGradientPanel2.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(210)), ((System.Byte)(214)));
			this.ccGradientPanel2.Location = new System.Drawing.Point(4, 4);
			this.ccGradientPanel2.Name = "ccGradientPanel2";
			this.ccGradientPanel2.Size = new System.Drawing.Size(141, 37);
			this.ccGradientPanel2.TabIndex = 0;
			this.ccGradientPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			defaultPanelTheme2.BackColor1 = System.Drawing.Color.FromArgb(((System.Byte)(133)), ((System.Byte)(151)), ((System.Byte)(166)));
			defaultPanelTheme2.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(207)), ((System.Byte)(222)));
			defaultPanelTheme2.BackgroundDrawingType = Garrorio.Studio.UI.Themes.ThemeDrawType.Color;
			defaultPanelTheme2.BackgroundTexture = null;
			defaultPanelTheme2.BorderColor = System.Drawing.Color.White;
			defaultPanelTheme2.ForeColor = System.Drawing.Color.White;
			defaultPanelTheme2.GlassyGlowColor = System.Drawing.Color.Empty;
			defaultPanelTheme2.GradientAngle = 0;
			defaultPanelTheme2.HasHoverEffects = false;
			defaultPanelTheme2.Header3DForeColor = System.Drawing.Color.Empty;
			defaultPanelTheme2.HoverBackColor1 = System.Drawing.Color.Empty;
			defaultPanelTheme2.HoverBackColor2 = System.Drawing.Color.Empty;
			defaultPanelTheme2.HoverBackgroundTexture = null;
			defaultPanelTheme2.HoverForeColor = System.Drawing.Color.Empty;
			defaultPanelTheme2.HoverGlassyGlowColor = System.Drawing.Color.Empty;
			defaultPanelTheme2.SelBackColor1 = System.Drawing.Color.FromArgb(((System.Byte)(133)), ((System.Byte)(151)), ((System.Byte)(166)));
			defaultPanelTheme2.SelBackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(207)), ((System.Byte)(222)));
			defaultPanelTheme2.SelBackgroundTexture = null;
			defaultPanelTheme2.SelForeColor = System.Drawing.Color.White;
			defaultPanelTheme2.SelGlassyGlowColor = System.Drawing.Color.Empty;
			this.ccGradientPanel2.Theme = defaultPanelTheme2;
			this.ccGradientPanel2.Transparent = false;
			this.ccGradientPanel2.XtraInfo = null;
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
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Olive;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.grdMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcolName,
            this.gcolAddress,
            this.gcolContactNo});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 18F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdMain.DefaultCellStyle = dataGridViewCellStyle2;
			this.grdMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdMain.HeaderGradientAngle = 90;
			this.grdMain.HeaderGradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(209)), ((System.Byte)(208)), ((System.Byte)(190)));
			this.grdMain.HeaderGradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(219)), ((System.Byte)(218)), ((System.Byte)(200)));
			this.grdMain.IdProperty = "this";
			this.grdMain.Location = new System.Drawing.Point(0, 45);
			this.grdMain.MinimumRows = 9;
			this.grdMain.MultiSelect = false;
			this.grdMain.Name = "grdMain";
			this.grdMain.ReadOnly = true;
			this.grdMain.RowHeadersVisible = false;
			this.grdMain.RowHeight = 32;
			this.grdMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdMain.Size = new System.Drawing.Size(769, 324);
			this.grdMain.TabIndex = 7;
			defaultWorkAreaTheme3.BackColor1 = System.Drawing.Color.FromArgb(((System.Byte)(249)), ((System.Byte)(249)), ((System.Byte)(253)));
			defaultWorkAreaTheme3.BackColor2 = System.Drawing.Color.White;
			defaultWorkAreaTheme3.BackgroundDrawingType = Garrorio.Studio.UI.Themes.ThemeDrawType.Color;
			defaultWorkAreaTheme3.BackgroundTexture = null;
			defaultWorkAreaTheme3.BorderColor = System.Drawing.Color.LightGray;
			defaultWorkAreaTheme3.ForeColor = System.Drawing.Color.Black;
			defaultWorkAreaTheme3.GlassyGlowColor = System.Drawing.Color.Empty;
			defaultWorkAreaTheme3.GradientAngle = 0;
			defaultWorkAreaTheme3.HasHoverEffects = false;
			defaultWorkAreaTheme3.Header3DForeColor = System.Drawing.Color.Empty;
			defaultWorkAreaTheme3.HoverBackColor1 = System.Drawing.Color.Empty;
			defaultWorkAreaTheme3.HoverBackColor2 = System.Drawing.Color.Empty;
			defaultWorkAreaTheme3.HoverBackgroundTexture = null;
			defaultWorkAreaTheme3.HoverForeColor = System.Drawing.Color.Empty;
			defaultWorkAreaTheme3.HoverGlassyGlowColor = System.Drawing.Color.Empty;
			defaultWorkAreaTheme3.SelBackColor1 = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(207)), ((System.Byte)(222)));
			defaultWorkAreaTheme3.SelBackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(133)), ((System.Byte)(151)), ((System.Byte)(166)));
			defaultWorkAreaTheme3.SelBackgroundTexture = null;
			defaultWorkAreaTheme3.SelForeColor = System.Drawing.Color.White;
			defaultWorkAreaTheme3.SelGlassyGlowColor = System.Drawing.Color.Empty;
			defaultGridTheme1.CellTheme = defaultWorkAreaTheme3;
			defaultGridTheme1.Header3dForeColor = System.Drawing.Color.Black;
			defaultPanelTheme3.BackColor1 = System.Drawing.Color.FromArgb(((System.Byte)(133)), ((System.Byte)(151)), ((System.Byte)(166)));
			defaultPanelTheme3.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(207)), ((System.Byte)(222)));
			defaultPanelTheme3.BackgroundDrawingType = Garrorio.Studio.UI.Themes.ThemeDrawType.Color;
			defaultPanelTheme3.BackgroundTexture = null;
			defaultPanelTheme3.BorderColor = System.Drawing.Color.White;
			defaultPanelTheme3.ForeColor = System.Drawing.Color.White;
			defaultPanelTheme3.GlassyGlowColor = System.Drawing.Color.Empty;
			defaultPanelTheme3.GradientAngle = 0;
			defaultPanelTheme3.HasHoverEffects = false;
			defaultPanelTheme3.Header3DForeColor = System.Drawing.Color.Empty;
			defaultPanelTheme3.HoverBackColor1 = System.Drawing.Color.Empty;
			defaultPanelTheme3.HoverBackColor2 = System.Drawing.Color.Empty;
			defaultPanelTheme3.HoverBackgroundTexture = null;
			defaultPanelTheme3.HoverForeColor = System.Drawing.Color.Empty;
			defaultPanelTheme3.HoverGlassyGlowColor = System.Drawing.Color.Empty;
			defaultPanelTheme3.SelBackColor1 = System.Drawing.Color.FromArgb(((System.Byte)(133)), ((System.Byte)(151)), ((System.Byte)(166)));
			defaultPanelTheme3.SelBackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(207)), ((System.Byte)(222)));
			defaultPanelTheme3.SelBackgroundTexture = null;
			defaultPanelTheme3.SelForeColor = System.Drawing.Color.White;
			defaultPanelTheme3.SelGlassyGlowColor = System.Drawing.Color.Empty;
			defaultGridTheme1.HeaderTheme = defaultPanelTheme3;
			this.grdMain.Theme = defaultGridTheme1;
			this.grdMain.OnSelectRowEntity += new Garrorio.Studio.UI.Widgets.ccGridView.OnSelectEntityRowEventHandler(this.grdMain_OnSelectRow);
			// 
			// gcolName
			// 
			this.gcolName.DataPropertyName = "Name";
			this.gcolName.FillWeight = 111.9289F;
			this.gcolName.HeaderText = "Name";
			this.gcolName.Name = "gcolName";
			this.gcolName.ReadOnly = true;
			// 
			// gcolAddress
			// 
			this.gcolAddress.DataPropertyName = "Address";
			this.gcolAddress.FillWeight = 111.9289F;
			this.gcolAddress.HeaderText = "Address";
			this.gcolAddress.Name = "gcolAddress";
			this.gcolAddress.ReadOnly = true;
			// 
			// gcolContactNo
			// 
			this.gcolContactNo.DataPropertyName = "ContactNo";
            this.gcolContactNo.FillWeight = 76.14214F;
            this.gcolContactNo.HeaderText = "Contact Number";
			this.gcolContactNo.Name = "gcolContactNo";
			this.gcolContactNo.ReadOnly = true;
			// 
			// frmSupplierSelection
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(779, 543);
			this.Name = "frmSupplierSelection";
			this.Text = "Supplier Selection";
			this.Title = "Select a Supplier";
			this.BodyPanel.ResumeLayout(false);
			this.ButtonPanel.ResumeLayout(false);
			this.PanelMain.ResumeLayout(false);
			this.ccWorkAreaPanel1.ResumeLayout(false);
			this.ccWorkAreaPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
