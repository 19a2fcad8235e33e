/*
 * Shows a dialog where the user moves products between an available list and a selected list, then
 * hands the selected list back. In Select mode, FormInit takes the caller's input list as the
 * selected side and fills the available side from ProductDA. RefreshData redraws both grids from
 * those two lists. The Add and Remove handlers move matched products between the lists and then
 * call RefreshData, and the Done handler publishes the selected list as the output parameter.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.Entity;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.DataAccess;

namespace Garrorio.Studio.Forms.Setup.Packages
{
	public class frmSelectProducts : frmBaseDialog
	{
		private Panel pnlMiddle;
		private ccImageButton btnRemove;
		private ccImageButton btnAdd;
		private Panel panel1;
		private ccGradientPanel ccGradientPanel2;
		private Panel pnlLeft;
		private ccGradientPanel pnlSkill;
		private ccGridView grdAvailableProducts;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private ccGridView grdSelectedProducts;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
		private ccLabel lblNoProducts;
		/// <summary>
		/// Products on the selected (left) grid. In Select mode the input list replaces it, and
		/// btnDone_Click returns it.
		/// </summary>
		IList GridListProducts = new ArrayList();
		/// <summary>
		/// Products on the available (right) grid. It is filled only in Select mode and otherwise
		/// stays empty.
		/// </summary>
		IList GridListAvailableProducts = new ArrayList();
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// InitializeComponent builds the controls and wires the Add, Remove and Done click
		/// handlers, so it must run before any grid is used.
		/// </summary>
		public frmSelectProducts()
		{
			InitializeComponent();
		}

		protected override void FormInit()
		{
			// In any other mode, both lists keep their initial empty ArrayLists.
			if (this.Mode == FormMode.Select)
			{
				this.Title = "Add/Remove Products";

				//Init Itemlist
				GridListProducts = this.InputParameterList;

				//Get the products that are not yet assigned to the package
				ProductDA productDa = new ProductDA(GlobalUtils.GetSession());
				
				// The current selected list is passed to the query, so the available products
				// depend on what the caller supplied.
				foreach (Product p in productDa.GetContrastingProducts(GridListProducts))
					GridListAvailableProducts.Add(p);
				
			}
		}

		/// <summary>
		/// Rebuilds both grids from the lists, so it must be called after every change to either
		/// list.
		/// </summary>
		protected override void RefreshData()
		{
			this.grdSelectedProducts.RefreshRows(GridListProducts);
			this.grdAvailableProducts.RefreshRows(GridListAvailableProducts);

			//Hide the grid if the list is empty and display the placeholder label instead
			if (GridListProducts.Count > 0)
			{
				grdSelectedProducts.Visible = true;
				lblNoProducts.Visible = false;
			}
			else
			{
				grdSelectedProducts.Visible = false;
				lblNoProducts.Visible = true;
			}
		}

		

		private void btnAdd_Click(object sender, EventArgs e)
		{
			if (this.grdAvailableProducts.SelectedRows.Count > 0)
			{
				Product product = null;
				// Each selected row's Tag is converted to int and compared with each product's Id.
				// With MultiSelect off, there is at most one such row.
				foreach (DataGridViewRow gridViewRow in this.grdAvailableProducts.SelectedRows)
					if (gridViewRow.Tag != null)
					{
						//Get Item Instance to get added
						foreach (Product gvProduct in GridListAvailableProducts)
							if (gvProduct.Id == Convert.ToInt32(gridViewRow.Tag))
							{
								product = gvProduct;
								break;
							}

					//Add the selected product
					GridListProducts.Add(product);
					//Remove it from Available Products
					GridListAvailableProducts.Remove(product);
				}
				// Redraws once, after all moves, so the grids match the lists again.
				this.RefreshData();
			}
			else
				GlobalUtils.Warn("Please select a product to add!.");
		}

		private void btnRemove_Click(object sender, EventArgs e)
		{
			if (this.grdSelectedProducts.SelectedRows.Count > 0)
			{
				Product product = null;
				// Mirrors btnAdd_Click in reverse: the match is searched in the selected list and
				// moved to the available list.
				foreach (DataGridViewRow gridViewRow in this.grdSelectedProducts.SelectedRows)
					if (gridViewRow.Tag != null)
					{
						//Get Item Instance to get removed
						foreach (Product gvProduct in GridListProducts)
							if (gvProduct.Id == Convert.ToInt32(gridViewRow.Tag))
							{
								product = gvProduct;
								break;
							}
						//Add to the available Product List
						GridListAvailableProducts.Add(product);

						//Remove it from the Selected Product List
						GridListProducts.Remove(product);
					}
				this.RefreshData();
			}
			else
				GlobalUtils.Warn("Please select a product to remove!.");
		}

		/// <summary>
		/// Only sets the output list; nothing here closes the dialog.
		/// </summary>
		private void btnDone_Click(object sender, EventArgs e)
		{
			//Finalize the Add/Remove Products process
			this.OutputParameterList = GridListProducts;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never assigns components, so it stays null and only the base
			// Dispose does any work.
			if (disposing)
				if (components != null)
					components.Dispose();
			base.Dispose(disposing);
		}

		#region Window Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Garrorio.Studio.UI.Themes.DefaultButtonTheme theme1 = new Garrorio.Studio.UI.Themes.DefaultButtonTheme();
			Garrorio.Studio.UI.Themes.DefaultButtonTheme theme2 = new Garrorio.Studio.UI.Themes.DefaultButtonTheme();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			Garrorio.Studio.UI.Themes.DefaultGridTheme theme4 = new Garrorio.Studio.UI.Themes.DefaultGridTheme();
			Garrorio.Studio.UI.Themes.DefaultWorkAreaTheme theme3 = new Garrorio.Studio.UI.Themes.DefaultWorkAreaTheme();
			Garrorio.Studio.UI.Themes.DefaultPanelTheme theme5 = new Garrorio.Studio.UI.Themes.DefaultPanelTheme();
			Garrorio.Studio.UI.Themes.DefaultPanelTheme theme6 = new Garrorio.Studio.UI.Themes.DefaultPanelTheme();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			Garrorio.Studio.UI.Themes.DefaultGridTheme theme8 = new Garrorio.Studio.UI.Themes.DefaultGridTheme();
			Garrorio.Studio.UI.Themes.DefaultWorkAreaTheme theme7 = new Garrorio.Studio.UI.Themes.DefaultWorkAreaTheme();
			Garrorio.Studio.UI.Themes.DefaultPanelTheme theme9 = new Garrorio.Studio.UI.Themes.DefaultPanelTheme();
			Garrorio.Studio.UI.Themes.DefaultPanelTheme theme10 = new Garrorio.Studio.UI.Themes.DefaultPanelTheme();
			Garrorio.Studio.UI.Themes.DefaultPanelTheme theme11 = new Garrorio.Studio.UI.Themes.DefaultPanelTheme();
			this.pnlMiddle = new System.Windows.Forms.Panel();
			this.btnRemove = new Garrorio.Studio.UI.Widgets.ccImageButton();
			this.btnAdd = new Garrorio.Studio.UI.Widgets.ccImageButton();
			this.pnlLeft = new System.Windows.Forms.Panel();
			this.grdSelectedProducts = new Garrorio.Studio.UI.Widgets.ccGridView();
			this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlSkill = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.grdAvailableProducts = new Garrorio.Studio.UI.Widgets.ccGridView();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ccGradientPanel2 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.lblNoProducts = new Garrorio.Studio.UI.Widgets.ccLabel();
			this.BodyPanel.SuspendLayout();
			this.ButtonPanel.SuspendLayout();
			this.PanelMain.SuspendLayout();
			this.pnlMiddle.SuspendLayout();
			this.pnlLeft.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdSelectedProducts)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdAvailableProducts)).BeginInit();
			this.SuspendLayout();
			// 
			// BodyPanel
			// 
			this.BodyPanel.Controls.Add(this.panel1);
			this.BodyPanel.Controls.Add(this.pnlLeft);
			this.BodyPanel.Controls.Add(this.pnlMiddle);
			this.BodyPanel.Size = new System.Drawing.Size(693, 340);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(610, 3);
			// 
			// btnDone
			// 
			this.btnDone.Location = new System.Drawing.Point(530, 3);
			this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
			// 
			// ButtonPanel
			// 
			this.ButtonPanel.Location = new System.Drawing.Point(0, 367);
			this.ButtonPanel.Size = new System.Drawing.Size(693, 114);
			// 
			// StatusPanel
			// 
			this.StatusPanel.Location = new System.Drawing.Point(4, 487);
			this.StatusPanel.Size = new System.Drawing.Size(695, 23);
			// 
			// PanelMain
			// 
			this.PanelMain.Size = new System.Drawing.Size(695, 483);
			// 
			// TitlePanel
			// 
			this.TitlePanel.Size = new System.Drawing.Size(693, 27);
			// 
			// pnlMiddle
			// 
			this.pnlMiddle.Controls.Add(this.btnRemove);
			this.pnlMiddle.Controls.Add(this.btnAdd);
			this.pnlMiddle.Location = new System.Drawing.Point(289, 0);
			this.pnlMiddle.Name = "pnlMiddle";
			this.pnlMiddle.Size = new System.Drawing.Size(117, 340);
			this.pnlMiddle.TabIndex = 3;
			// 
			// btnRemove
			// 
			this.btnRemove.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnRemove.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btnRemove.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.btnRemove.BorderWidth = 4;
			this.btnRemove.Caption = "";
			this.btnRemove.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
			this.btnRemove.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.btnRemove.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.btnRemove.GradientAngle = 0;
			this.btnRemove.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
			this.btnRemove.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
			this.btnRemove.Image = global::Garrorio.Studio.Windows.Properties.Resources.Right;
			this.btnRemove.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnRemove.ImageHeight = 64;
			this.btnRemove.ImageOnly = true;
			this.btnRemove.ImageWidth = 64;
			this.btnRemove.Location = new System.Drawing.Point(4, 157);
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.ParentPanel = null;
			this.btnRemove.Size = new System.Drawing.Size(106, 78);
			this.btnRemove.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
			this.btnRemove.TabIndex = 1;
			this.btnRemove.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			theme1.BackColor1 = System.Drawing.Color.FromArgb(137, 154, 169);
			theme1.BackColor2 = System.Drawing.Color.FromArgb(235, 237, 247);
			theme1.BackgroundDrawingType = Garrorio.Studio.UI.Themes.ThemeDrawType.Color;
			theme1.BackgroundTexture = null;
			theme1.BorderColor = System.Drawing.Color.White;
			theme1.ForeColor = System.Drawing.Color.White;
			theme1.GlassyGlowColor = System.Drawing.Color.Empty;
			theme1.GradientAngle = 0;
			theme1.HasHoverEffects = false;
			theme1.Header3DForeColor = System.Drawing.Color.Empty;
			theme1.HoverBackColor1 = System.Drawing.Color.Empty;
			theme1.HoverBackColor2 = System.Drawing.Color.Empty;
			theme1.HoverBackgroundTexture = null;
			theme1.HoverForeColor = System.Drawing.Color.Empty;
			theme1.HoverGlassyGlowColor = System.Drawing.Color.Empty;
			theme1.SelBackColor1 = System.Drawing.Color.FromArgb(137, 154, 169);
			theme1.SelBackColor2 = System.Drawing.Color.FromArgb(235, 237, 247);
			theme1.SelBackgroundTexture = null;
			theme1.SelForeColor = System.Drawing.Color.White;
			theme1.SelGlassyGlowColor = System.Drawing.Color.Empty;
			this.btnRemove.Theme = theme1;
			this.btnRemove.Transparent = false;
			this.btnRemove.XtraInfo = null;
			this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnAdd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btnAdd.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.btnAdd.BorderWidth = 4;
			this.btnAdd.Caption = "";
			this.btnAdd.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
			this.btnAdd.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.btnAdd.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.btnAdd.GradientAngle = 0;
			this.btnAdd.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
			this.btnAdd.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
			this.btnAdd.Image = global::Garrorio.Studio.Windows.Properties.Resources.Left;
			this.btnAdd.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnAdd.ImageHeight = 64;
			this.btnAdd.ImageOnly = true;
			this.btnAdd.ImageWidth = 64;
			this.btnAdd.Location = new System.Drawing.Point(4, 57);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.ParentPanel = null;
			this.btnAdd.Size = new System.Drawing.Size(106, 78);
			this.btnAdd.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
			this.btnAdd.TabIndex = 0;
			this.btnAdd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			theme2.BackColor1 = System.Drawing.Color.FromArgb(137, 154, 169);
			theme2.BackColor2 = System.Drawing.Color.FromArgb(235, 237, 247);
			theme2.BackgroundDrawingType = Garrorio.Studio.UI.Themes.ThemeDrawType.Color;
			theme2.BackgroundTexture = null;
			theme2.BorderColor = System.Drawing.Color.White;
			theme2.ForeColor = System.Drawing.Color.White;
			theme2.GlassyGlowColor = System.Drawing.Color.Empty;
			theme2.GradientAngle = 0;
			theme2.HasHoverEffects = false;
			theme2.Header3DForeColor = System.Drawing.Color.Empty;
			theme2.HoverBackColor1 = System.Drawing.Color.Empty;
			theme2.HoverBackColor2 = System.Drawing.Color.Empty;
			theme2.HoverBackgroundTexture = null;
			theme2.HoverForeColor = System.Drawing.Color.Empty;
			theme2.HoverGlassyGlowColor = System.Drawing.Color.Empty;
			theme2.SelBackColor1 = System.Drawing.Color.FromArgb(137, 154, 169);
			theme2.SelBackColor2 = System.Drawing.Color.FromArgb(235, 237, 247);
			theme2.SelBackgroundTexture = null;
			theme2.SelForeColor = System.Drawing.Color.White;
			theme2.SelGlassyGlowColor = System.Drawing.Color.Empty;
			this.btnAdd.Theme = theme2;
			this.btnAdd.Transparent = false;
			this.btnAdd.XtraInfo = null;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// pnlLeft
			// 
			this.pnlLeft.Controls.Add(this.lblNoProducts);
			this.pnlLeft.Controls.Add(this.grdSelectedProducts);
			this.pnlLeft.Controls.Add(this.pnlSkill);
			this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlLeft.Location = new System.Drawing.Point(0, 0);
			this.pnlLeft.Name = "pnlLeft";
			this.pnlLeft.Size = new System.Drawing.Size(289, 340);
			this.pnlLeft.TabIndex = 4;
			// 
			// grdSelectedProducts
			// 
			this.grdSelectedProducts.AllowUserToAddRows = false;
			this.grdSelectedProducts.AllowUserToDeleteRows = false;
			this.grdSelectedProducts.AllowUserToResizeRows = false;
			this.grdSelectedProducts.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.grdSelectedProducts.BackgroundColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdSelectedProducts.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.grdSelectedProducts.ColumnHeadersHeight = 32;
			this.grdSelectedProducts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 18F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdSelectedProducts.DefaultCellStyle = dataGridViewCellStyle2;
			this.grdSelectedProducts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdSelectedProducts.GridColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.grdSelectedProducts.HeaderGradientAngle = 90;
			this.grdSelectedProducts.HeaderGradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
			this.grdSelectedProducts.HeaderGradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
			this.grdSelectedProducts.IdProperty = "Id";
			this.grdSelectedProducts.Location = new System.Drawing.Point(0, 33);
			this.grdSelectedProducts.MinimumRows = 1;
			this.grdSelectedProducts.MultiSelect = false;
			this.grdSelectedProducts.Name = "grdSelectedProducts";
			this.grdSelectedProducts.ReadOnly = true;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdSelectedProducts.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.grdSelectedProducts.RowHeadersVisible = false;
			this.grdSelectedProducts.RowHeight = 32;
			this.grdSelectedProducts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdSelectedProducts.Size = new System.Drawing.Size(289, 307);
			this.grdSelectedProducts.TabIndex = 8;
			theme3.BackColor1 = System.Drawing.Color.FromArgb(249, 249, 253);
			theme3.BackColor2 = System.Drawing.Color.White;
			theme3.BackgroundDrawingType = Garrorio.Studio.UI.Themes.ThemeDrawType.Color;
			theme3.BackgroundTexture = null;
			theme3.BorderColor = System.Drawing.Color.LightGray;
			theme3.ForeColor = System.Drawing.Color.Black;
			theme3.GlassyGlowColor = System.Drawing.Color.Empty;
			theme3.GradientAngle = 0;
			theme3.HasHoverEffects = false;
			theme3.Header3DForeColor = System.Drawing.Color.Empty;
			theme3.HoverBackColor1 = System.Drawing.Color.Empty;
			theme3.HoverBackColor2 = System.Drawing.Color.Empty;
			theme3.HoverBackgroundTexture = null;
			theme3.HoverForeColor = System.Drawing.Color.Empty;
			theme3.HoverGlassyGlowColor = System.Drawing.Color.Empty;
			theme3.SelBackColor1 = System.Drawing.Color.FromArgb(206, 207, 222);
			theme3.SelBackColor2 = System.Drawing.Color.FromArgb(133, 151, 166);
			theme3.SelBackgroundTexture = null;
			theme3.SelForeColor = System.Drawing.Color.White;
			theme3.SelGlassyGlowColor = System.Drawing.Color.Empty;
			theme4.CellTheme = theme3;
			theme4.Header3dForeColor = System.Drawing.Color.Black;
			theme5.BackColor1 = System.Drawing.Color.FromArgb(133, 151, 166);
			theme5.BackColor2 = System.Drawing.Color.FromArgb(206, 207, 222);
			theme5.BackgroundDrawingType = Garrorio.Studio.UI.Themes.ThemeDrawType.Color;
			theme5.BackgroundTexture = null;
			theme5.BorderColor = System.Drawing.Color.White;
			theme5.ForeColor = System.Drawing.Color.White;
			theme5.GlassyGlowColor = System.Drawing.Color.Empty;
			theme5.GradientAngle = 0;
			theme5.HasHoverEffects = false;
			theme5.Header3DForeColor = System.Drawing.Color.Empty;
			theme5.HoverBackColor1 = System.Drawing.Color.Empty;
			theme5.HoverBackColor2 = System.Drawing.Color.Empty;
			theme5.HoverBackgroundTexture = null;
			theme5.HoverForeColor = System.Drawing.Color.Empty;
			theme5.HoverGlassyGlowColor = System.Drawing.Color.Empty;
			theme5.SelBackColor1 = System.Drawing.Color.FromArgb(133, 151, 166);
			theme5.SelBackColor2 = System.Drawing.Color.FromArgb(206, 207, 222);
			theme5.SelBackgroundTexture = null;
			theme5.SelForeColor = System.Drawing.Color.White;
			theme5.SelGlassyGlowColor = System.Drawing.Color.Empty;
			theme4.HeaderTheme = theme5;
			this.grdSelectedProducts.Theme = theme4;
			// 
			// dataGridViewTextBoxColumn4
			// 
			this.dataGridViewTextBoxColumn4.DataPropertyName = "Name";
			this.dataGridViewTextBoxColumn4.HeaderText = "Product";
			this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
			this.dataGridViewTextBoxColumn4.ReadOnly = true;
			// 
			// dataGridViewTextBoxColumn5
			// 
			this.dataGridViewTextBoxColumn5.DataPropertyName = "ProductCategoryName";
			this.dataGridViewTextBoxColumn5.HeaderText = "Category";
			this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
			this.dataGridViewTextBoxColumn5.ReadOnly = true;
			// 
			// pnlSkill
			// 
			this.pnlSkill.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.pnlSkill.BorderWidth = 4;
			this.pnlSkill.Caption = "Products Selected";
			this.pnlSkill.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlSkill.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.pnlSkill.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.pnlSkill.GradientAngle = 0;
			this.pnlSkill.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
			this.pnlSkill.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
			this.pnlSkill.Location = new System.Drawing.Point(0, 0);
			this.pnlSkill.Name = "pnlSkill";
			this.pnlSkill.Size = new System.Drawing.Size(289, 33);
			this.pnlSkill.TabIndex = 2;
			this.pnlSkill.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			theme6.BackColor1 = System.Drawing.Color.FromArgb(133, 151, 166);
			theme6.BackColor2 = System.Drawing.Color.FromArgb(206, 207, 222);
			theme6.BackgroundDrawingType = Garrorio.Studio.UI.Themes.ThemeDrawType.Color;
			theme6.BackgroundTexture = null;
			theme6.BorderColor = System.Drawing.Color.White;
			theme6.ForeColor = System.Drawing.Color.White;
			theme6.GlassyGlowColor = System.Drawing.Color.Empty;
			theme6.GradientAngle = 0;
			theme6.HasHoverEffects = false;
			theme6.Header3DForeColor = System.Drawing.Color.Empty;
			theme6.HoverBackColor1 = System.Drawing.Color.Empty;
			theme6.HoverBackColor2 = System.Drawing.Color.Empty;
			theme6.HoverBackgroundTexture = null;
			theme6.HoverForeColor = System.Drawing.Color.Empty;
			theme6.HoverGlassyGlowColor = System.Drawing.Color.Empty;
			theme6.SelBackColor1 = System.Drawing.Color.FromArgb(133, 151, 166);
			theme6.SelBackColor2 = System.Drawing.Color.FromArgb(206, 207, 222);
			theme6.SelBackgroundTexture = null;
			theme6.SelForeColor = System.Drawing.Color.White;
			theme6.SelGlassyGlowColor = System.Drawing.Color.Empty;
			this.pnlSkill.Theme = theme6;
			this.pnlSkill.Transparent = false;
			this.pnlSkill.XtraInfo = null;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.grdAvailableProducts);
			this.panel1.Controls.Add(this.ccGradientPanel2);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel1.Location = new System.Drawing.Point(404, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(289, 340);
			this.panel1.TabIndex = 5;
			// 
			// grdAvailableProducts
			// 
			this.grdAvailableProducts.AllowUserToAddRows = false;
			this.grdAvailableProducts.AllowUserToDeleteRows = false;
			this.grdAvailableProducts.AllowUserToResizeRows = false;
			this.grdAvailableProducts.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.grdAvailableProducts.BackgroundColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdAvailableProducts.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.grdAvailableProducts.ColumnHeadersHeight = 32;
			this.grdAvailableProducts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 18F);
			dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Navy;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdAvailableProducts.DefaultCellStyle = dataGridViewCellStyle5;
			this.grdAvailableProducts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdAvailableProducts.GridColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.grdAvailableProducts.HeaderGradientAngle = 90;
			this.grdAvailableProducts.HeaderGradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
			this.grdAvailableProducts.HeaderGradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
			this.grdAvailableProducts.IdProperty = "Id";
			this.grdAvailableProducts.Location = new System.Drawing.Point(0, 33);
			this.grdAvailableProducts.MinimumRows = 1;
			this.grdAvailableProducts.MultiSelect = false;
			this.grdAvailableProducts.Name = "grdAvailableProducts";
			this.grdAvailableProducts.ReadOnly = true;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdAvailableProducts.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
			this.grdAvailableProducts.RowHeadersVisible = false;
			this.grdAvailableProducts.RowHeight = 32;
			this.grdAvailableProducts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdAvailableProducts.Size = new System.Drawing.Size(289, 307);
			this.grdAvailableProducts.TabIndex = 8;
			theme7.BackColor1 = System.Drawing.Color.FromArgb(249, 249, 253);
			theme7.BackColor2 = System.Drawing.Color.White;
			theme7.BackgroundDrawingType = Garrorio.Studio.UI.Themes.ThemeDrawType.Color;
			theme7.BackgroundTexture = null;
			theme7.BorderColor = System.Drawing.Color.LightGray;
			theme7.ForeColor = System.Drawing.Color.Black;
			theme7.GlassyGlowColor = System.Drawing.Color.Empty;
			theme7.GradientAngle = 0;
			theme7.HasHoverEffects = false;
			theme7.Header3DForeColor = System.Drawing.Color.Empty;
			theme7.HoverBackColor1 = System.Drawing.Color.Empty;
			theme7.HoverBackColor2 = System.Drawing.Color.Empty;
			theme7.HoverBackgroundTexture = null;
			theme7.HoverForeColor = System.Drawing.Color.Empty;
			theme7.HoverGlassyGlowColor = System.Drawing.Color.Empty;
			theme7.SelBackColor1 = System.Drawing.Color.FromArgb(206, 207, 222);
			theme7.SelBackColor2 = System.Drawing.Color.FromArgb(133, 151, 166);
			theme7.SelBackgroundTexture = null;
			theme7.SelForeColor = System.Drawing.Color.White;
			theme7.SelGlassyGlowColor = System.Drawing.Color.Empty;
			theme8.CellTheme = theme7;
			theme8.Header3dForeColor = System.Drawing.Color.Black;
			theme9.BackColor1 = System.Drawing.Color.FromArgb(133, 151, 166);
			theme9.BackColor2 = System.Drawing.Color.FromArgb(206, 207, 222);
			theme9.BackgroundDrawingType = Garrorio.Studio.UI.Themes.ThemeDrawType.Color;
			theme9.BackgroundTexture = null;
			theme9.BorderColor = System.Drawing.Color.White;
			theme9.ForeColor = System.Drawing.Color.White;
			theme9.GlassyGlowColor = System.Drawing.Color.Empty;
			theme9.GradientAngle = 0;
			theme9.HasHoverEffects = false;
			theme9.Header3DForeColor = System.Drawing.Color.Empty;
			theme9.HoverBackColor1 = System.Drawing.Color.Empty;
			theme9.HoverBackColor2 = System.Drawing.Color.Empty;
			theme9.HoverBackgroundTexture = null;
			theme9.HoverForeColor = System.Drawing.Color.Empty;
			theme9.HoverGlassyGlowColor = System.Drawing.Color.Empty;
			theme9.SelBackColor1 = System.Drawing.Color.FromArgb(133, 151, 166);
			theme9.SelBackColor2 = System.Drawing.Color.FromArgb(206, 207, 222);
			theme9.SelBackgroundTexture = null;
			theme9.SelForeColor = System.Drawing.Color.White;
			theme9.SelGlassyGlowColor = System.Drawing.Color.Empty;
			theme8.HeaderTheme = theme9;
			this.grdAvailableProducts.Theme = theme8;
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.DataPropertyName = "Name";
			this.dataGridViewTextBoxColumn1.HeaderText = "Product";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			// 
			// dataGridViewTextBoxColumn2
			// 
			this.dataGridViewTextBoxColumn2.DataPropertyName = "ProductCategoryName";
			this.dataGridViewTextBoxColumn2.HeaderText = "Category";
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.ReadOnly = true;
			// 
			// ccGradientPanel2
			// 
			this.ccGradientPanel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.ccGradientPanel2.BorderWidth = 4;
			this.ccGradientPanel2.Caption = "Available Products";
			this.ccGradientPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ccGradientPanel2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.ccGradientPanel2.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.ccGradientPanel2.GradientAngle = 0;
			this.ccGradientPanel2.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
			this.ccGradientPanel2.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
			this.ccGradientPanel2.Location = new System.Drawing.Point(0, 0);
			this.ccGradientPanel2.Name = "ccGradientPanel2";
			this.ccGradientPanel2.Size = new System.Drawing.Size(289, 33);
			this.ccGradientPanel2.TabIndex = 2;
			this.ccGradientPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			theme10.BackColor1 = System.Drawing.Color.FromArgb(133, 151, 166);
			theme10.BackColor2 = System.Drawing.Color.FromArgb(206, 207, 222);
			theme10.BackgroundDrawingType = Garrorio.Studio.UI.Themes.ThemeDrawType.Color;
			theme10.BackgroundTexture = null;
			theme10.BorderColor = System.Drawing.Color.White;
			theme10.ForeColor = System.Drawing.Color.White;
			theme10.GlassyGlowColor = System.Drawing.Color.Empty;
			theme10.GradientAngle = 0;
			theme10.HasHoverEffects = false;
			theme10.Header3DForeColor = System.Drawing.Color.Empty;
			theme10.HoverBackColor1 = System.Drawing.Color.Empty;
			theme10.HoverBackColor2 = System.Drawing.Color.Empty;
			theme10.HoverBackgroundTexture = null;
			theme10.HoverForeColor = System.Drawing.Color.Empty;
			theme10.HoverGlassyGlowColor = System.Drawing.Color.Empty;
			theme10.SelBackColor1 = System.Drawing.Color.FromArgb(133, 151, 166);
			theme10.SelBackColor2 = System.Drawing.Color.FromArgb(206, 207, 222);
			theme10.SelBackgroundTexture = null;
			theme10.SelForeColor = System.Drawing.Color.White;
			theme10.SelGlassyGlowColor = System.Drawing.Color.Empty;
			this.ccGradientPanel2.Theme = theme10;
			this.ccGradientPanel2.Transparent = false;
			this.ccGradientPanel2.XtraInfo = null;
			// 
			// lblNoProducts
			// 
			this.lblNoProducts.AutoSize = true;
			this.lblNoProducts.ForeColor = System.Drawing.Color.White;
			this.lblNoProducts.Location = new System.Drawing.Point(3, 66);
			this.lblNoProducts.Name = "lblNoProducts";
			this.lblNoProducts.Size = new System.Drawing.Size(212, 16);
			this.lblNoProducts.TabIndex = 22;
			this.lblNoProducts.Text = "No Products for the Package";
			theme11.BackColor1 = System.Drawing.Color.FromArgb(133, 151, 166);
			theme11.BackColor2 = System.Drawing.Color.FromArgb(206, 207, 222);
			theme11.BackgroundDrawingType = Garrorio.Studio.UI.Themes.ThemeDrawType.Color;
			theme11.BackgroundTexture = null;
			theme11.BorderColor = System.Drawing.Color.White;
			theme11.ForeColor = System.Drawing.Color.White;
			theme11.GlassyGlowColor = System.Drawing.Color.Empty;
			theme11.GradientAngle = 0;
			theme11.HasHoverEffects = false;
			theme11.Header3DForeColor = System.Drawing.Color.Empty;
			theme11.HoverBackColor1 = System.Drawing.Color.Empty;
			theme11.HoverBackColor2 = System.Drawing.Color.Empty;
			theme11.HoverBackgroundTexture = null;
			theme11.HoverForeColor = System.Drawing.Color.Empty;
			theme11.HoverGlassyGlowColor = System.Drawing.Color.Empty;
			theme11.SelBackColor1 = System.Drawing.Color.FromArgb(133, 151, 166);
			theme11.SelBackColor2 = System.Drawing.Color.FromArgb(206, 207, 222);
			theme11.SelBackgroundTexture = null;
			theme11.SelForeColor = System.Drawing.Color.White;
			theme11.SelGlassyGlowColor = System.Drawing.Color.Empty;
			this.lblNoProducts.Theme = theme11;
			this.lblNoProducts.Visible = false;
			//
			// frmSelectProducts
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(703, 514);
			this.Name = "frmSelectProducts";
			this.Text = "frmSelectProducts";
			this.BodyPanel.ResumeLayout(false);
			this.ButtonPanel.ResumeLayout(false);
			this.PanelMain.ResumeLayout(false);
			this.pnlMiddle.ResumeLayout(false);
			this.pnlLeft.ResumeLayout(false);
			this.pnlLeft.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdSelectedProducts)).EndInit();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdAvailableProducts)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
