/*
 * A product picker dialog that lists products in a grid with a check box per row and hands the
 * checked ones to the caller through the OnProductSelected callback. FormInit fills the category
 * and retail filters, and RefreshData loads ProductsList, either every product or only those of
 * FilterBySupplier. Find rebuilds ProductsList from the filter controls. Add sends the checked
 * products to the callback and drops them from the list, and Done sends whatever is still checked
 * before closing. ProductsList is the shared state that every action reads, replaces or trims, and
 * the grid is redrawn after each change.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;

using RalriNix;

using Draroria.Empire.Utility;

using Garrorio.Studio.Entity;

using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI;

using Garrorio.Studio.DataAccess;

namespace Garrorio.Studio.Stock.Utilities
{
    public class frmProductSelection : Garrorio.Studio.UI.Forms.frmBaseDialog
    {
        private ccWorkAreaPanel ccWorkAreaPanel1;
        private ccGradientPanel ccGradientPanel2;
        private ccTextBox txtName;
        private ccGradientPanel ccGradientPanel3;
        private ccComboBox cmbCategory;
        private ccGradientPanel ccGradientPanel4;
        private ccImageButton btnAdd;
        private ccGridView grdMain;
        private ccWorkAreaPanel ccWorkAreaPanel2;
        private ccImageButton btnSelectAll;
        private ccImageButton btnSelectNone;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gcolSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcolCurrentStock;
        private ccImageButton btnFind;
        private ccComboBox cmbRetail;
        /// <summary>
        /// This gets called with a Product class when the user selects a Product
        /// </summary>
        public ProductSelectedDelegate OnProductSelected;

        /// <summary>
        /// Products currently shown in the grid; RefreshData and FindProducts replace it,
        /// CheckAndAddProduct and AddSelectedItemToCaller remove entries from it, and SelectAll,
        /// SelectNone and Done walk it.
        /// </summary>
        private IList ProductsList;
        /// <summary>
        /// When set, both RefreshData and FindProducts restrict results to this supplier's Id.
        /// </summary>
        private ProductSupplier filterBySupplier;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Product data access opened with the stock session when the form is constructed; shared
        /// by RefreshData and FindProducts.
        /// </summary>
        ProductDA da = new ProductDA(StockUtils.GetSession());

        public delegate void ProductSelectedDelegate(Product product);

        public frmProductSelection()
            : base()
        {
            InitializeComponent();
        }

        #region IBaseForm Members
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductSelection));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ccWorkAreaPanel1 = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.btnFind = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.cmbRetail = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.cmbCategory = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.ccGradientPanel4 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtName = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccGradientPanel3 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel2 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.btnAdd = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.ccWorkAreaPanel2 = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.btnSelectNone = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.btnSelectAll = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.grdMain = new Garrorio.Studio.UI.Widgets.ccGridView();
            this.gcolSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcolCurrentStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BodyPanel.SuspendLayout();
            ButtonPanel.SuspendLayout();
            PanelMain.SuspendLayout();
            this.ccWorkAreaPanel1.SuspendLayout();
            this.ccWorkAreaPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.grdMain);
            this.BodyPanel.Controls.Add(this.ccWorkAreaPanel2);
            this.BodyPanel.Controls.Add(this.ccWorkAreaPanel1);
            this.BodyPanel.Location = new System.Drawing.Point(0, 27);
            this.BodyPanel.Size = new System.Drawing.Size(932, 455);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(769, 3);
            this.btnDone.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(849, 3);
            this.btnCancel.TabIndex = 2;
            // 
            // ButtonPanel
            // 
            ButtonPanel.Controls.Add(this.btnAdd);
            ButtonPanel.Location = new System.Drawing.Point(0, 482);
            ButtonPanel.Size = new System.Drawing.Size(932, 114);
            ButtonPanel.Controls.SetChildIndex(this.btnAdd, 0);
            ButtonPanel.Controls.SetChildIndex(this.btnCancel, 0);
            ButtonPanel.Controls.SetChildIndex(this.btnDone, 0);
            ((System.Windows.Forms.Control)(this.StatusPanel)).Location = new System.Drawing.Point(4, 602);
            ((System.Windows.Forms.Control)(this.StatusPanel)).Size = new System.Drawing.Size(934, 23);
            ((System.Windows.Forms.Control)(PanelMain)).Size = new System.Drawing.Size(934, 598);
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.TitlePanel)).Caption = "Select Products";
            ((System.Windows.Forms.Control)(this.TitlePanel)).Size = new System.Drawing.Size(932, 27);
            // 
            // ccWorkAreaPanel1
            // 
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccWorkAreaPanel1)).BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccWorkAreaPanel1)).BorderWidth = 4;
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccWorkAreaPanel1)).Caption = "";
            this.ccWorkAreaPanel1.Controls.Add(this.btnFind);
            this.ccWorkAreaPanel1.Controls.Add(this.cmbRetail);
            this.ccWorkAreaPanel1.Controls.Add(this.cmbCategory);
            this.ccWorkAreaPanel1.Controls.Add(this.ccGradientPanel4);
            this.ccWorkAreaPanel1.Controls.Add(this.txtName);
            this.ccWorkAreaPanel1.Controls.Add(this.ccGradientPanel3);
            this.ccWorkAreaPanel1.Controls.Add(this.ccGradientPanel2);
            ((System.Windows.Forms.Control)(this.ccWorkAreaPanel1)).Dock = System.Windows.Forms.DockStyle.Left;
            ((System.Windows.Forms.Control)(this.ccWorkAreaPanel1)).Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            ((System.Windows.Forms.Control)(this.ccWorkAreaPanel1)).ForeColor = System.Drawing.Color.WhiteSmoke;
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccWorkAreaPanel1)).GradientAngle = 0;
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccWorkAreaPanel1)).GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccWorkAreaPanel1)).GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            ((System.Windows.Forms.Control)(this.ccWorkAreaPanel1)).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)(this.ccWorkAreaPanel1)).Name = "ccWorkAreaPanel1";
            ((System.Windows.Forms.Control)(this.ccWorkAreaPanel1)).Size = new System.Drawing.Size(268, 455);
            ((System.Windows.Forms.Control)(this.ccWorkAreaPanel1)).TabIndex = 0;
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccWorkAreaPanel1)).TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccWorkAreaPanel1)).ToolTipText = null;
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccWorkAreaPanel1)).Transparent = false;
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccWorkAreaPanel1)).XtraInfo = null;
            // 
            // btnFind
            // 
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnFind)).BorderColor = System.Drawing.Color.DarkBlue;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnFind)).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnFind)).BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnFind)).BorderWidth = 4;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnFind)).Caption = "Find";
            ((System.Windows.Forms.Control)(this.btnFind)).Dock = System.Windows.Forms.DockStyle.Top;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnFind)).DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnFind)).GradientAngle = 0;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnFind)).GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnFind)).GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnFind.Image = ((System.Drawing.Image)(resources.GetObject("btnFind.Image")));
            this.btnFind.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnFind.ImageHeight = 40;
            this.btnFind.ImageOnly = false;
            this.btnFind.ImageTopPadding = 0;
            this.btnFind.ImageWidth = 50;
            ((System.Windows.Forms.Control)(this.btnFind)).Location = new System.Drawing.Point(0, 204);
            this.btnFind.MakeFirstPixelColorTransparent = true;
            ((System.Windows.Forms.Control)(this.btnFind)).Name = "btnFind";
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnFind)).ParentPanel = null;
            ((System.Windows.Forms.Control)(this.btnFind)).Size = new System.Drawing.Size(268, 77);
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnFind)).SmartClick = false;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnFind)).SmartClickInterval = 200;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnFind)).State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnFind.StretchedDrawing = false;
            ((System.Windows.Forms.Control)(this.btnFind)).TabIndex = 5;
            ((System.Windows.Forms.Control)(this.btnFind)).Text = "ccImageButton1";
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnFind)).TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnFind)).ToolTipText = null;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnFind)).Transparent = false;
            ((System.Windows.Forms.ButtonBase)(this.btnFind)).UseVisualStyleBackColor = true;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnFind)).XtraInfo = null;
            ((System.Windows.Forms.Control)(this.btnFind)).Click += new System.EventHandler(this.btnFind_Click);
            // 
            // cmbRetail
            // 
            this.cmbRetail.BindingProperty = null;
            ((System.Windows.Forms.Control)(this.cmbRetail)).Dock = System.Windows.Forms.DockStyle.Top;
            ((System.Windows.Forms.ComboBox)(this.cmbRetail)).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            ((System.Windows.Forms.ComboBox)(this.cmbRetail)).DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRetail.EntityStartsAt = 0;
            this.cmbRetail.FirstItemIsDataItem = false;
            ((System.Windows.Forms.Control)(this.cmbRetail)).Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.ListControl)(this.cmbRetail)).FormattingEnabled = true;
            this.cmbRetail.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.cmbRetail.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            ((System.Windows.Forms.ComboBox)(this.cmbRetail)).ItemHeight = 32;
            this.cmbRetail.Items.AddRange(new object[] {
            "Retail and Non-Retail",
            "Retail Only",
            "Non-Retail Only"});
            ((System.Windows.Forms.Control)(this.cmbRetail)).Location = new System.Drawing.Point(0, 166);
            ((System.Windows.Forms.Control)(this.cmbRetail)).Name = "cmbRetail";
            ((System.Windows.Forms.Control)(this.cmbRetail)).Size = new System.Drawing.Size(268, 38);
            ((System.Windows.Forms.Control)(this.cmbRetail)).TabIndex = 4;
            this.cmbRetail.XtraInfo = null;
            // 
            // cmbCategory
            // 
            this.cmbCategory.BindingProperty = null;
            ((System.Windows.Forms.Control)(this.cmbCategory)).Dock = System.Windows.Forms.DockStyle.Top;
            ((System.Windows.Forms.ComboBox)(this.cmbCategory)).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            ((System.Windows.Forms.ComboBox)(this.cmbCategory)).DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategory.EntityStartsAt = 0;
            this.cmbCategory.FirstItemIsDataItem = false;
            ((System.Windows.Forms.Control)(this.cmbCategory)).Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.ListControl)(this.cmbCategory)).FormattingEnabled = true;
            this.cmbCategory.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.cmbCategory.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            ((System.Windows.Forms.ComboBox)(this.cmbCategory)).ItemHeight = 32;
            ((System.Windows.Forms.Control)(this.cmbCategory)).Location = new System.Drawing.Point(0, 128);
            ((System.Windows.Forms.Control)(this.cmbCategory)).Name = "cmbCategory";
            ((System.Windows.Forms.Control)(this.cmbCategory)).Size = new System.Drawing.Size(268, 38);
            ((System.Windows.Forms.Control)(this.cmbCategory)).TabIndex = 3;
            this.cmbCategory.XtraInfo = null;
            // 
            // ccGradientPanel4
            // 
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccGradientPanel4)).BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccGradientPanel4)).BorderWidth = 4;
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccGradientPanel4)).Caption = "By Category";
            ((System.Windows.Forms.Control)(this.ccGradientPanel4)).Dock = System.Windows.Forms.DockStyle.Top;
            ((System.Windows.Forms.Control)(this.ccGradientPanel4)).Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            ((System.Windows.Forms.Control)(this.ccGradientPanel4)).ForeColor = System.Drawing.Color.WhiteSmoke;
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccGradientPanel4)).GradientAngle = 0;
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccGradientPanel4)).GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccGradientPanel4)).GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            ((System.Windows.Forms.Control)(this.ccGradientPanel4)).Location = new System.Drawing.Point(0, 91);
            ((System.Windows.Forms.Control)(this.ccGradientPanel4)).Name = "ccGradientPanel4";
            ((System.Windows.Forms.Control)(this.ccGradientPanel4)).Size = new System.Drawing.Size(268, 37);
            ((System.Windows.Forms.Control)(this.ccGradientPanel4)).TabIndex = 2;
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccGradientPanel4)).TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccGradientPanel4)).ToolTipText = null;
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccGradientPanel4)).Transparent = false;
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccGradientPanel4)).XtraInfo = null;
            // 
            // txtName
            // 
            ((System.Windows.Forms.Control)(this.txtName)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtName.BindingProperty = null;
            ((System.Windows.Forms.Control)(this.txtName)).Dock = System.Windows.Forms.DockStyle.Top;
            (this.txtName).DoubleValue = 0F;
            ((System.Windows.Forms.Control)(this.txtName)).Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)(this.txtName)).ForeColor = System.Drawing.Color.Black;
            (this.txtName).InputType = Garrorio.Studio.UI.Constants.InputType.String;
            (this.txtName).IntegerValue = 0F;
            (this.txtName).KeyboardAssistanceRequired = true;
            (this.txtName).LabelCaption = null;
            ((System.Windows.Forms.Control)(this.txtName)).Location = new System.Drawing.Point(0, 62);
            ((System.Windows.Forms.TextBoxBase)(this.txtName)).MaxLength = 50;
            ((System.Windows.Forms.Control)(this.txtName)).Name = "txtName";
            (this.txtName).ShowKeyBoard = false;
            ((System.Windows.Forms.Control)(this.txtName)).Size = new System.Drawing.Size(268, 29);
            ((System.Windows.Forms.Control)(this.txtName)).TabIndex = 1;
            this.txtName.XtraInfo = null;
            // 
            // ccGradientPanel3
            // 
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccGradientPanel3)).BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccGradientPanel3)).BorderWidth = 4;
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccGradientPanel3)).Caption = "By Name";
            ((System.Windows.Forms.Control)(this.ccGradientPanel3)).Dock = System.Windows.Forms.DockStyle.Top;
            ((System.Windows.Forms.Control)(this.ccGradientPanel3)).Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            ((System.Windows.Forms.Control)(this.ccGradientPanel3)).ForeColor = System.Drawing.Color.WhiteSmoke;
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccGradientPanel3)).GradientAngle = 0;
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccGradientPanel3)).GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccGradientPanel3)).GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            ((System.Windows.Forms.Control)(this.ccGradientPanel3)).Location = new System.Drawing.Point(0, 25);
            ((System.Windows.Forms.Control)(this.ccGradientPanel3)).Name = "ccGradientPanel3";
            ((System.Windows.Forms.Control)(this.ccGradientPanel3)).Size = new System.Drawing.Size(268, 37);
            ((System.Windows.Forms.Control)(this.ccGradientPanel3)).TabIndex = 0;
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccGradientPanel3)).TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccGradientPanel3)).ToolTipText = null;
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccGradientPanel3)).Transparent = false;
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccGradientPanel3)).XtraInfo = null;
            // 
            // ccGradientPanel2
            // 
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccGradientPanel2)).BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccGradientPanel2)).BorderWidth = 4;
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccGradientPanel2)).Caption = "Filter Products";
            ((System.Windows.Forms.Control)(this.ccGradientPanel2)).Dock = System.Windows.Forms.DockStyle.Top;
            ((System.Windows.Forms.Control)(this.ccGradientPanel2)).Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            ((System.Windows.Forms.Control)(this.ccGradientPanel2)).ForeColor = System.Drawing.Color.WhiteSmoke;
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccGradientPanel2)).GradientAngle = 0;
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccGradientPanel2)).GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccGradientPanel2)).GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            ((System.Windows.Forms.Control)(this.ccGradientPanel2)).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)(this.ccGradientPanel2)).Name = "ccGradientPanel2";
            ((System.Windows.Forms.Control)(this.ccGradientPanel2)).Size = new System.Drawing.Size(268, 25);
            ((System.Windows.Forms.Control)(this.ccGradientPanel2)).TabIndex = 9;
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccGradientPanel2)).TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccGradientPanel2)).ToolTipText = null;
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccGradientPanel2)).Transparent = false;
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccGradientPanel2)).XtraInfo = null;
            // 
            // btnAdd
            // 
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnAdd)).BorderColor = System.Drawing.Color.DarkBlue;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnAdd)).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnAdd)).BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnAdd)).BorderWidth = 2;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnAdd)).Caption = "Add";
            ((System.Windows.Forms.Control)(this.btnAdd)).Dock = System.Windows.Forms.DockStyle.Left;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnAdd)).DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnAdd)).GradientAngle = 0;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnAdd)).GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnAdd)).GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnAdd.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnAdd.ImageHeight = 64;
            this.btnAdd.ImageOnly = false;
            this.btnAdd.ImageTopPadding = 0;
            this.btnAdd.ImageWidth = 64;
            ((System.Windows.Forms.Control)(this.btnAdd)).Location = new System.Drawing.Point(3, 3);
            this.btnAdd.MakeFirstPixelColorTransparent = true;
            ((System.Windows.Forms.Control)(this.btnAdd)).Name = "btnAdd";
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnAdd)).ParentPanel = null;
            ((System.Windows.Forms.Control)(this.btnAdd)).Size = new System.Drawing.Size(82, 108);
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnAdd)).SmartClick = false;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnAdd)).SmartClickInterval = 200;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnAdd)).State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnAdd.StretchedDrawing = false;
            ((System.Windows.Forms.Control)(this.btnAdd)).TabIndex = 0;
            ((System.Windows.Forms.Control)(this.btnAdd)).Text = "ccImageButton1";
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnAdd)).TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnAdd)).ToolTipText = null;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnAdd)).Transparent = false;
            ((System.Windows.Forms.ButtonBase)(this.btnAdd)).UseVisualStyleBackColor = true;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnAdd)).XtraInfo = null;
            ((System.Windows.Forms.Control)(this.btnAdd)).Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // ccWorkAreaPanel2
            // 
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccWorkAreaPanel2)).BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccWorkAreaPanel2)).BorderWidth = 4;
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccWorkAreaPanel2)).Caption = "";
            this.ccWorkAreaPanel2.Controls.Add(this.btnSelectNone);
            this.ccWorkAreaPanel2.Controls.Add(this.btnSelectAll);
            ((System.Windows.Forms.Control)(this.ccWorkAreaPanel2)).Dock = System.Windows.Forms.DockStyle.Bottom;
            ((System.Windows.Forms.Control)(this.ccWorkAreaPanel2)).Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            ((System.Windows.Forms.Control)(this.ccWorkAreaPanel2)).ForeColor = System.Drawing.Color.WhiteSmoke;
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccWorkAreaPanel2)).GradientAngle = 0;
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccWorkAreaPanel2)).GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccWorkAreaPanel2)).GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            ((System.Windows.Forms.Control)(this.ccWorkAreaPanel2)).Location = new System.Drawing.Point(268, 404);
            ((System.Windows.Forms.Control)(this.ccWorkAreaPanel2)).Name = "ccWorkAreaPanel2";
            ((System.Windows.Forms.Control)(this.ccWorkAreaPanel2)).Size = new System.Drawing.Size(664, 51);
            ((System.Windows.Forms.Control)(this.ccWorkAreaPanel2)).TabIndex = 10;
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccWorkAreaPanel2)).TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccWorkAreaPanel2)).ToolTipText = null;
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccWorkAreaPanel2)).Transparent = false;
            ((Garrorio.Studio.UI.Widgets.ccGradientPanel)(this.ccWorkAreaPanel2)).XtraInfo = null;
            // 
            // btnSelectNone
            // 
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnSelectNone)).BorderColor = System.Drawing.Color.DarkBlue;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnSelectNone)).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnSelectNone)).BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnSelectNone)).BorderWidth = 4;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnSelectNone)).Caption = "Select None";
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnSelectNone)).DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnSelectNone)).GradientAngle = 0;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnSelectNone)).GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnSelectNone)).GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnSelectNone.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnSelectNone.ImageHeight = 64;
            this.btnSelectNone.ImageOnly = false;
            this.btnSelectNone.ImageTopPadding = 0;
            this.btnSelectNone.ImageWidth = 64;
            ((System.Windows.Forms.Control)(this.btnSelectNone)).Location = new System.Drawing.Point(168, 6);
            this.btnSelectNone.MakeFirstPixelColorTransparent = true;
            ((System.Windows.Forms.Control)(this.btnSelectNone)).Name = "btnSelectNone";
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnSelectNone)).ParentPanel = null;
            ((System.Windows.Forms.Control)(this.btnSelectNone)).Size = new System.Drawing.Size(159, 39);
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnSelectNone)).SmartClick = false;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnSelectNone)).SmartClickInterval = 200;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnSelectNone)).State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnSelectNone.StretchedDrawing = false;
            ((System.Windows.Forms.Control)(this.btnSelectNone)).TabIndex = 1;
            ((System.Windows.Forms.Control)(this.btnSelectNone)).Text = "ccImageButton1";
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnSelectNone)).TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnSelectNone)).ToolTipText = null;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnSelectNone)).Transparent = false;
            ((System.Windows.Forms.ButtonBase)(this.btnSelectNone)).UseVisualStyleBackColor = true;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnSelectNone)).XtraInfo = null;
            ((System.Windows.Forms.Control)(this.btnSelectNone)).Click += new System.EventHandler(this.btnSelectNone_Click);
            // 
            // btnSelectAll
            // 
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnSelectAll)).BorderColor = System.Drawing.Color.DarkBlue;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnSelectAll)).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnSelectAll)).BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnSelectAll)).BorderWidth = 4;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnSelectAll)).Caption = "Select All";
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnSelectAll)).DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnSelectAll)).GradientAngle = 0;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnSelectAll)).GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnSelectAll)).GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnSelectAll.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnSelectAll.ImageHeight = 64;
            this.btnSelectAll.ImageOnly = false;
            this.btnSelectAll.ImageTopPadding = 0;
            this.btnSelectAll.ImageWidth = 64;
            ((System.Windows.Forms.Control)(this.btnSelectAll)).Location = new System.Drawing.Point(6, 6);
            this.btnSelectAll.MakeFirstPixelColorTransparent = true;
            ((System.Windows.Forms.Control)(this.btnSelectAll)).Name = "btnSelectAll";
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnSelectAll)).ParentPanel = null;
            ((System.Windows.Forms.Control)(this.btnSelectAll)).Size = new System.Drawing.Size(159, 39);
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnSelectAll)).SmartClick = false;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnSelectAll)).SmartClickInterval = 200;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnSelectAll)).State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnSelectAll.StretchedDrawing = false;
            ((System.Windows.Forms.Control)(this.btnSelectAll)).TabIndex = 0;
            ((System.Windows.Forms.Control)(this.btnSelectAll)).Text = "ccImageButton1";
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnSelectAll)).TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnSelectAll)).ToolTipText = null;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnSelectAll)).Transparent = false;
            ((System.Windows.Forms.ButtonBase)(this.btnSelectAll)).UseVisualStyleBackColor = true;
            ((Garrorio.Studio.UI.Widgets.ccButton)(this.btnSelectAll)).XtraInfo = null;
            ((System.Windows.Forms.Control)(this.btnSelectAll)).Click += new System.EventHandler(this.btnSelectAll_Click);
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
            this.gcolSelect,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.gcolCurrentStock});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 18F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdMain.DefaultCellStyle = dataGridViewCellStyle2;
            ((System.Windows.Forms.Control)(this.grdMain)).Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMain.EmptyRowRequired = true;
            this.grdMain.GridMode = Garrorio.Studio.UI.Widgets.GridMode.Edit;
            this.grdMain.HeaderGradientAngle = 90;
            this.grdMain.HeaderGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(208)))), ((int)(((byte)(190)))));
            this.grdMain.HeaderGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(218)))), ((int)(((byte)(200)))));
            this.grdMain.HideDeleteIcon = false;
            this.grdMain.IdProperty = "this";
            this.grdMain.ImageTransparentDrawing = false;
            ((System.Windows.Forms.Control)(this.grdMain)).Location = new System.Drawing.Point(268, 0);
            this.grdMain.MinimumRows = 11;
            ((System.Windows.Forms.DataGridView)(this.grdMain)).MultiSelect = false;
            ((System.Windows.Forms.Control)(this.grdMain)).Name = "grdMain";
            ((System.Windows.Forms.DataGridView)(this.grdMain)).ReadOnly = true;
            ((System.Windows.Forms.DataGridView)(this.grdMain)).RowHeadersVisible = false;
            this.grdMain.RowHeight = 32;
            ((System.Windows.Forms.DataGridView)(this.grdMain)).SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            ((System.Windows.Forms.Control)(this.grdMain)).Size = new System.Drawing.Size(664, 404);
            ((System.Windows.Forms.Control)(this.grdMain)).TabIndex = 0;
            this.grdMain.OnGetForeColor += new ccGridView.GetForeColorDelegate(this.grdMain_OnGetForeColor);
            this.grdMain.OnCanEditCell += new ccGridView.OnCanEditCellEventHandler(this.grdMain_OnCanEditCell);
            // 
            // gcolSelect
            // 
            this.gcolSelect.DataPropertyName = "IsSelected";
            this.gcolSelect.FillWeight = 10F;
            this.gcolSelect.HeaderText = "Select";
            this.gcolSelect.Name = "gcolSelect";
            this.gcolSelect.ReadOnly = true;
            this.gcolSelect.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcolSelect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "ProductCompanyName";
            this.Column1.FillWeight = 18.83813F;
            this.Column1.HeaderText = "Company";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "ProductLineName";
            this.Column2.FillWeight = 18.83813F;
            this.Column2.HeaderText = "Line";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "Name";
            this.Column3.FillWeight = 28.25719F;
            this.Column3.HeaderText = "Product";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "ProductCategoryName";
            this.Column4.FillWeight = 18.83813F;
            this.Column4.HeaderText = "Category";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // gcolCurrentStock
            // 
            this.gcolCurrentStock.DataPropertyName = "CurrentStock";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcolCurrentStock.DefaultCellStyle = dataGridViewCellStyle3;
            this.gcolCurrentStock.FillWeight = 12F;
            this.gcolCurrentStock.HeaderText = "Stock";
            this.gcolCurrentStock.Name = "gcolCurrentStock";
            this.gcolCurrentStock.ReadOnly = true;
            // 
            // frmProductSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(942, 629);
            this.Name = "frmProductSelection";
            this.Text = "Select Products";
            this.Title = "Select Products";
            this.BodyPanel.ResumeLayout(false);
            ButtonPanel.ResumeLayout(false);
            PanelMain.ResumeLayout(false);
            this.ccWorkAreaPanel1.ResumeLayout(false);
            this.ccWorkAreaPanel1.PerformLayout();
            this.ccWorkAreaPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        protected override void FormInit()
        {
            base.FormInit();

            RefreshCategory();
            // Index 0 is "Retail and Non-Retail", so a search adds no IsRetail condition until the
            // user picks another entry.
            cmbRetail.SelectedIndex = 0;
        }

        private void RefreshCategory()
        {
            // The extra "<All Category>" entry sits ahead of the fetched categories; FindProducts
            // treats index 0 as no category filter and only casts SelectedItem to ProductCategory
            // when the index is above 0.
            GeneralUtils.ComboBox_Fill(cmbCategory,
                new Garrorio.Studio.DataAccess.ProductCategoryDA(StockUtils.GetSession()).GetAll(),
                new string[] { "<All Category>" });
        }

        public Garrorio.Studio.Entity.ProductSupplier FilterBySupplier
        {
            get { return filterBySupplier; }
            set { filterBySupplier = value; }
        }

        protected override void RefreshData()
        {
            base.RefreshData();            

            if (FilterBySupplier == null)
                ProductsList = da.GetAll();
            else
            {
                ProductsList = da.FindAll(new EqualsFilter("ProductSupplierId", FilterBySupplier.Id));
                this.Title = "Products by Supplier: " + FilterBySupplier.Name;

                // An empty supplier list still reaches RefreshRows below, so the grid is cleared
                // after the warning.
                if (ProductsList.Count == 0)
                    UIUtils.GetInteractBackInterface().Warn("No Products for Supplier: " + FilterBySupplier.Name + "!");
            }

            grdMain.RefreshRows(ProductsList);
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            FindProducts();
        }

        private void FindProducts()
        {
            // Each filled-in control adds one condition to the AND. For example, name "Sha", the
            // second category and "Retail Only" give Name LIKE "Sha%" AND ProductCategoryId = that
            // category's Id AND IsRetail = true. The name match is a prefix match, because "%" is
            // added only at the end.
            AndFilter and = new AndFilter();

            if (txtName.Text != string.Empty)
                and.Add(new LikeFilter("Name", txtName.Text + "%"));

            if (cmbCategory.SelectedIndex > 0)
                and.Add(new EqualsFilter("ProductCategoryId", (cmbCategory.SelectedItem as Garrorio.Studio.Entity.ProductCategory).Id));

            if (FilterBySupplier != null)
                and.Add(new EqualsFilter("ProductSupplierId", FilterBySupplier.Id));

            if (cmbRetail.SelectedIndex > 0)
            {
                if (cmbRetail.SelectedIndex == 1) 
                    and.Add(new EqualsFilter("IsRetail", true));
                else if (cmbRetail.SelectedIndex == 2) 
                    and.Add(new EqualsFilter("IsRetail", false));
            }

            IList items = null;

            // With no conditions at all, every product is loaded through GetAll instead of an
            // empty FindAll.
            if (and.Filters.Count > 0)
                items = da.FindAll(and);
            else
                items = da.GetAll();

            this.ProductsList = items;

            grdMain.RefreshRows(ProductsList);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            CheckAndAddProduct();
        }

        protected override void Done()
        {
            // Products already passed on by Add were removed from ProductsList, so they are not
            // sent a second time here.
            if (OnProductSelected != null)
            {
                foreach (Product product in ProductsList)
                {
                    if (product.IsSelected)
                        OnProductSelected(product);
                }
            }

            base.Done();
        }

        private void CheckAndAddProduct()
        {
            if (OnProductSelected != null)
            {
                // Checked products are collected first and removed in a second loop, because
                // removing them from ProductsList inside the foreach over it would break that
                // enumeration.
                bool	selectionOccurred = false;
                IList	unselectList = new System.Collections.ArrayList();

                foreach(Product product in ProductsList)
				{
					if(product.IsSelected)
					{
						OnProductSelected(product);
                        unselectList.Add(product);
						selectionOccurred = true;
					}
				}
                
                // When nothing is checked, the list and grid stay as they are.
                if (selectionOccurred)
                {
                    foreach(Product product in unselectList)
						ProductsList.Remove(product);

                    grdMain.RefreshRows(ProductsList);
                }
            }
            else
                StockUtils.GetInteractBackInterface().Warn("Please select a Product!", "Use the check boxes to select a Product.");
        }

        private void AddSelectedItemToCaller()
        {
            // Pass the IBase selected to the caller
            if (grdMain.IsSelectedRowValid() && OnProductSelected != null)
            {
                // Acts on the single highlighted row. RemoveAt uses the grid row index, which
                // relies on grid rows being in the same order as ProductsList.
                OnProductSelected(grdMain.GetSelectedRowItem() as Garrorio.Studio.Entity.Product);

                // Remove the selected item from list
                ProductsList.RemoveAt(grdMain.GetSelectedRowIndex());
                grdMain.RefreshRows(ProductsList);
            }
        }

        private void grdMain_OnCanEditCell(object sender, OnCanEditCellEventArgs e)
        {
            // Both the grid and the column are read-only, so clearing Cancel here is what lets the
            // Select column be toggled with a Boolean editor; the check box writes IsSelected
            // through its DataPropertyName.
            if (e.ColumnIndex == gcolSelect.Index)
            {
                e.EditorType = InputType.Boolean;
                e.Cancel = false;
            }
        }

        public void SelectAll()
        {
            // Sets the flag on every loaded product, not just the visible rows; RefreshRows then
            // redraws the check boxes.
            foreach (Product prod in ProductsList)
                prod.IsSelected = true;
            
            grdMain.RefreshRows(ProductsList);
        }

        public void SelectNone()
        {
            foreach (Product prod in ProductsList)
                prod.IsSelected = false;
            
            grdMain.RefreshRows(ProductsList);
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            SelectAll();
        }

        private void btnSelectNone_Click(object sender, EventArgs e)
        {
            SelectNone();
        }

        private void grdMain_OnGetForeColor(int RowIndex, int ColumnIndex, object entity, ref System.Drawing.Color Forecolor)
        {
            // A null entity keeps the default colour.
            if (entity != null)
            {
                Product prod = entity as Product;

                // Red marks stock that is negative or below either the warning or the reorder
                // level. For example, CurrentStock 3 with WarningStock 5 turns red even if
                // ReorderStock is 2.
                if (prod.CurrentStock < 0 || prod.CurrentStock < prod.WarningStock || prod.CurrentStock < prod.ReorderStock)
                    Forecolor = System.Drawing.Color.Red;
            }
        }
        #endregion


    }
}
