#pragma warning disable 1591

namespace Garrorio.Studio.Forms.Stock
{

    public partial class frmNewProduct
    {
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            this.btnNewCompany = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btnNewCategory = new Garrorio.Studio.UI.Widgets.ccButton();
            this.cmbCategory = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.txtProductName = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.btnNewSupplier = new Garrorio.Studio.UI.Widgets.ccButton();
            this.lblCategory = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.lblSupplier = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.lblCompany = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.lblProductName = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.cmbSupplier = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.cmbCompany = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.tabMain = new Garrorio.Studio.UI.Widgets.ccTabControl();
            this.pageMain = new System.Windows.Forms.TabPage();
            this.chkIsRetailProduct = new System.Windows.Forms.CheckBox();
            this.ccGradientPanel4 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel5 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel3 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.cmbLine = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.ccGradientPanel2 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.btnNewLine = new Garrorio.Studio.UI.Widgets.ccButton();
            this.txtLookupNumber = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.txtBarcode = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.txtProductCode = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.pagePrices = new System.Windows.Forms.TabPage();
            this.ccLabel1 = new Garrorio.Studio.UI.Widgets.ccLabel();
            this.btnCalcMargin = new Garrorio.Studio.UI.Widgets.ccButton();
            this.cmbSellingTax = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.cmbSellingUnits = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.cmbBuyingTax = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.cmbBuyingUnits = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.ccGradientPanel11 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel10 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel9 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel7 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.lblSellPrice = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtBuyPrice = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.txtSellPrice = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccGradientPanel8 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel6 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.lblBuyingPrice = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.pageOther = new System.Windows.Forms.TabPage();
            this.ccGradientPanel12 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel16 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel13 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtWarningLevel = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.txtCurrentStock = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.txtReorderLevel = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.txtStockOnOrder = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccGradientPanel15 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel14 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.pageMain.SuspendLayout();
            this.pagePrices.SuspendLayout();
            this.pageOther.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.BodyPanel.Controls.Add(this.tabMain);
            this.BodyPanel.GradientColor1 = System.Drawing.Color.White;
            this.BodyPanel.GradientColor2 = System.Drawing.Color.WhiteSmoke;
            this.BodyPanel.Location = new System.Drawing.Point(0, 27);
            this.BodyPanel.Size = new System.Drawing.Size(775, 441);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(612, 3);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(692, 3);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Location = new System.Drawing.Point(0, 468);
            this.ButtonPanel.Size = new System.Drawing.Size(775, 114);
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 588);
            this.StatusPanel.Size = new System.Drawing.Size(777, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(777, 584);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Product";
            this.TitlePanel.Size = new System.Drawing.Size(775, 27);
            // 
            // btnNewCompany
            // 
            this.btnNewCompany.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnNewCompany.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnNewCompany.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnNewCompany.BorderWidth = 4;
            this.btnNewCompany.Caption = "Add new Company";
            this.btnNewCompany.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnNewCompany.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnNewCompany.ForeColor = System.Drawing.Color.White;
            this.btnNewCompany.GradientAngle = 0;
            this.btnNewCompany.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnNewCompany.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnNewCompany.Location = new System.Drawing.Point(567, 198);
            this.btnNewCompany.Name = "btnNewCompany";
            this.btnNewCompany.ParentPanel = null;
            this.btnNewCompany.Size = new System.Drawing.Size(159, 36);
            this.btnNewCompany.SmartClick = false;
            this.btnNewCompany.SmartClickInterval = 200;
            this.btnNewCompany.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnNewCompany.TabIndex = 6;
            this.btnNewCompany.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnNewCompany.ToolTipText = null;
            this.btnNewCompany.Transparent = false;
            this.btnNewCompany.XtraInfo = null;
            this.btnNewCompany.Click += new System.EventHandler(this.btnNewCompany_Click);
            // 
            // btnNewCategory
            // 
            this.btnNewCategory.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnNewCategory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnNewCategory.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnNewCategory.BorderWidth = 4;
            this.btnNewCategory.Caption = "Add new Category";
            this.btnNewCategory.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnNewCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnNewCategory.ForeColor = System.Drawing.Color.White;
            this.btnNewCategory.GradientAngle = 0;
            this.btnNewCategory.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnNewCategory.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnNewCategory.Location = new System.Drawing.Point(567, 154);
            this.btnNewCategory.Name = "btnNewCategory";
            this.btnNewCategory.ParentPanel = null;
            this.btnNewCategory.Size = new System.Drawing.Size(159, 36);
            this.btnNewCategory.SmartClick = false;
            this.btnNewCategory.SmartClickInterval = 200;
            this.btnNewCategory.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnNewCategory.TabIndex = 4;
            this.btnNewCategory.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnNewCategory.ToolTipText = null;
            this.btnNewCategory.Transparent = false;
            this.btnNewCategory.XtraInfo = null;
            this.btnNewCategory.Click += new System.EventHandler(this.btnNewCategory_Click);
            // 
            // cmbCategory
            // 
            this.cmbCategory.BindingProperty = null;
            this.cmbCategory.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategory.EntityStartsAt = 0;
            this.cmbCategory.FirstItemIsDataItem = false;
            this.cmbCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.cmbCategory.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.cmbCategory.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.cmbCategory.ItemHeight = 30;
            this.cmbCategory.Location = new System.Drawing.Point(236, 154);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(327, 36);
            this.cmbCategory.TabIndex = 3;
            this.cmbCategory.XtraInfo = null;
            // 
            // txtProductName
            // 
            this.txtProductName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtProductName.BindingProperty = null;
            this.txtProductName.DoubleValue = 0;
            this.txtProductName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.txtProductName.ForeColor = System.Drawing.Color.Black;
            this.txtProductName.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtProductName.IntegerValue = 0;
            this.txtProductName.KeyboardAssistanceRequired = true;
            this.txtProductName.LabelCaption = "Product Name";
            this.txtProductName.Location = new System.Drawing.Point(236, 34);
            this.txtProductName.MaxLength = 50;
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.ShowKeyBoard = false;
            this.txtProductName.Size = new System.Drawing.Size(327, 29);
            this.txtProductName.TabIndex = 0;
            this.txtProductName.XtraInfo = null;
            // 
            // btnNewSupplier
            // 
            this.btnNewSupplier.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnNewSupplier.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnNewSupplier.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnNewSupplier.BorderWidth = 4;
            this.btnNewSupplier.Caption = "Add new Supplier";
            this.btnNewSupplier.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnNewSupplier.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnNewSupplier.ForeColor = System.Drawing.Color.White;
            this.btnNewSupplier.GradientAngle = 0;
            this.btnNewSupplier.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnNewSupplier.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnNewSupplier.Location = new System.Drawing.Point(567, 286);
            this.btnNewSupplier.Name = "btnNewSupplier";
            this.btnNewSupplier.ParentPanel = null;
            this.btnNewSupplier.Size = new System.Drawing.Size(159, 36);
            this.btnNewSupplier.SmartClick = false;
            this.btnNewSupplier.SmartClickInterval = 200;
            this.btnNewSupplier.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnNewSupplier.TabIndex = 10;
            this.btnNewSupplier.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnNewSupplier.ToolTipText = null;
            this.btnNewSupplier.Transparent = false;
            this.btnNewSupplier.XtraInfo = null;
            this.btnNewSupplier.Click += new System.EventHandler(this.btnNewSupplier_Click);
            // 
            // lblCategory
            // 
            this.lblCategory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.lblCategory.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.lblCategory.BorderWidth = 4;
            this.lblCategory.Caption = "Category";
            this.lblCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblCategory.ForeColor = System.Drawing.Color.White;
            this.lblCategory.GradientAngle = 0;
            this.lblCategory.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.lblCategory.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.lblCategory.Location = new System.Drawing.Point(39, 154);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(193, 36);
            this.lblCategory.TabIndex = 19;
            this.lblCategory.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblCategory.ToolTipText = null;
            this.lblCategory.Transparent = false;
            this.lblCategory.XtraInfo = null;
            // 
            // lblSupplier
            // 
            this.lblSupplier.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.lblSupplier.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.lblSupplier.BorderWidth = 4;
            this.lblSupplier.Caption = "Supplier";
            this.lblSupplier.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblSupplier.ForeColor = System.Drawing.Color.White;
            this.lblSupplier.GradientAngle = 0;
            this.lblSupplier.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.lblSupplier.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.lblSupplier.Location = new System.Drawing.Point(39, 286);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(193, 36);
            this.lblSupplier.TabIndex = 23;
            this.lblSupplier.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblSupplier.ToolTipText = null;
            this.lblSupplier.Transparent = false;
            this.lblSupplier.XtraInfo = null;
            // 
            // lblCompany
            // 
            this.lblCompany.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.lblCompany.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.lblCompany.BorderWidth = 4;
            this.lblCompany.Caption = "Company";
            this.lblCompany.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblCompany.ForeColor = System.Drawing.Color.White;
            this.lblCompany.GradientAngle = 0;
            this.lblCompany.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.lblCompany.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.lblCompany.Location = new System.Drawing.Point(39, 197);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(193, 37);
            this.lblCompany.TabIndex = 22;
            this.lblCompany.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblCompany.ToolTipText = null;
            this.lblCompany.Transparent = false;
            this.lblCompany.XtraInfo = null;
            // 
            // lblProductName
            // 
            this.lblProductName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.lblProductName.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.lblProductName.BorderWidth = 4;
            this.lblProductName.Caption = "Product Name";
            this.lblProductName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblProductName.ForeColor = System.Drawing.Color.White;
            this.lblProductName.GradientAngle = 0;
            this.lblProductName.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.lblProductName.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.lblProductName.Location = new System.Drawing.Point(39, 34);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(193, 31);
            this.lblProductName.TabIndex = 18;
            this.lblProductName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblProductName.ToolTipText = null;
            this.lblProductName.Transparent = false;
            this.lblProductName.XtraInfo = null;
            // 
            // cmbSupplier
            // 
            this.cmbSupplier.BindingProperty = null;
            this.cmbSupplier.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSupplier.EntityStartsAt = 0;
            this.cmbSupplier.FirstItemIsDataItem = false;
            this.cmbSupplier.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.cmbSupplier.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.cmbSupplier.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.cmbSupplier.ItemHeight = 30;
            this.cmbSupplier.Location = new System.Drawing.Point(236, 286);
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.Size = new System.Drawing.Size(327, 36);
            this.cmbSupplier.TabIndex = 9;
            this.cmbSupplier.XtraInfo = null;
            // 
            // cmbCompany
            // 
            this.cmbCompany.BindingProperty = null;
            this.cmbCompany.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCompany.EntityStartsAt = 0;
            this.cmbCompany.FirstItemIsDataItem = false;
            this.cmbCompany.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.cmbCompany.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.cmbCompany.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.cmbCompany.ItemHeight = 30;
            this.cmbCompany.Location = new System.Drawing.Point(236, 198);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(327, 36);
            this.cmbCompany.TabIndex = 5;
            this.cmbCompany.XtraInfo = null;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.pageMain);
            this.tabMain.Controls.Add(this.pagePrices);
            this.tabMain.Controls.Add(this.pageOther);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.tabMain.ItemSize = new System.Drawing.Size(230, 24);
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(775, 441);
            this.tabMain.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabMain.TabIndex = 0;
            // 
            // pageMain
            // 
            this.pageMain.Controls.Add(this.chkIsRetailProduct);
            this.pageMain.Controls.Add(this.ccGradientPanel4);
            this.pageMain.Controls.Add(this.ccGradientPanel5);
            this.pageMain.Controls.Add(this.ccGradientPanel3);
            this.pageMain.Controls.Add(this.lblProductName);
            this.pageMain.Controls.Add(this.cmbCompany);
            this.pageMain.Controls.Add(this.btnNewCompany);
            this.pageMain.Controls.Add(this.cmbLine);
            this.pageMain.Controls.Add(this.cmbSupplier);
            this.pageMain.Controls.Add(this.lblCompany);
            this.pageMain.Controls.Add(this.ccGradientPanel2);
            this.pageMain.Controls.Add(this.btnNewCategory);
            this.pageMain.Controls.Add(this.lblSupplier);
            this.pageMain.Controls.Add(this.cmbCategory);
            this.pageMain.Controls.Add(this.lblCategory);
            this.pageMain.Controls.Add(this.btnNewLine);
            this.pageMain.Controls.Add(this.txtLookupNumber);
            this.pageMain.Controls.Add(this.txtBarcode);
            this.pageMain.Controls.Add(this.txtProductCode);
            this.pageMain.Controls.Add(this.txtProductName);
            this.pageMain.Controls.Add(this.btnNewSupplier);
            this.pageMain.Location = new System.Drawing.Point(4, 28);
            this.pageMain.Name = "pageMain";
            this.pageMain.Padding = new System.Windows.Forms.Padding(3);
            this.pageMain.Size = new System.Drawing.Size(767, 409);
            this.pageMain.TabIndex = 0;
            this.pageMain.Text = "Main Details";
            this.pageMain.UseVisualStyleBackColor = true;
            // 
            // chkIsRetailProduct
            // 
            this.chkIsRetailProduct.AutoSize = true;
            this.chkIsRetailProduct.Checked = true;
            this.chkIsRetailProduct.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsRetailProduct.ForeColor = System.Drawing.Color.Black;
            this.chkIsRetailProduct.Location = new System.Drawing.Point(236, 376);
            this.chkIsRetailProduct.Name = "chkIsRetailProduct";
            this.chkIsRetailProduct.Size = new System.Drawing.Size(162, 24);
            this.chkIsRetailProduct.TabIndex = 12;
            this.chkIsRetailProduct.Text = "Is Retail Product";
            this.chkIsRetailProduct.UseVisualStyleBackColor = true;
            // 
            // ccGradientPanel4
            // 
            this.ccGradientPanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.ccGradientPanel4.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel4.BorderWidth = 4;
            this.ccGradientPanel4.Caption = "Lookup Number";
            this.ccGradientPanel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel4.ForeColor = System.Drawing.Color.White;
            this.ccGradientPanel4.GradientAngle = 0;
            this.ccGradientPanel4.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel4.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel4.Location = new System.Drawing.Point(39, 112);
            this.ccGradientPanel4.Name = "ccGradientPanel4";
            this.ccGradientPanel4.Size = new System.Drawing.Size(193, 31);
            this.ccGradientPanel4.TabIndex = 18;
            this.ccGradientPanel4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel4.ToolTipText = null;
            this.ccGradientPanel4.Transparent = false;
            this.ccGradientPanel4.XtraInfo = null;
            // 
            // ccGradientPanel5
            // 
            this.ccGradientPanel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.ccGradientPanel5.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel5.BorderWidth = 4;
            this.ccGradientPanel5.Caption = "Barcode";
            this.ccGradientPanel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel5.ForeColor = System.Drawing.Color.White;
            this.ccGradientPanel5.GradientAngle = 0;
            this.ccGradientPanel5.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel5.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel5.Location = new System.Drawing.Point(39, 336);
            this.ccGradientPanel5.Name = "ccGradientPanel5";
            this.ccGradientPanel5.Size = new System.Drawing.Size(193, 31);
            this.ccGradientPanel5.TabIndex = 18;
            this.ccGradientPanel5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel5.ToolTipText = null;
            this.ccGradientPanel5.Transparent = false;
            this.ccGradientPanel5.XtraInfo = null;
            // 
            // ccGradientPanel3
            // 
            this.ccGradientPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.ccGradientPanel3.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel3.BorderWidth = 4;
            this.ccGradientPanel3.Caption = "Supplier Product Code";
            this.ccGradientPanel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel3.ForeColor = System.Drawing.Color.White;
            this.ccGradientPanel3.GradientAngle = 0;
            this.ccGradientPanel3.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel3.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel3.Location = new System.Drawing.Point(39, 73);
            this.ccGradientPanel3.Name = "ccGradientPanel3";
            this.ccGradientPanel3.Size = new System.Drawing.Size(193, 31);
            this.ccGradientPanel3.TabIndex = 18;
            this.ccGradientPanel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel3.ToolTipText = null;
            this.ccGradientPanel3.Transparent = false;
            this.ccGradientPanel3.XtraInfo = null;
            // 
            // cmbLine
            // 
            this.cmbLine.BindingProperty = null;
            this.cmbLine.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbLine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLine.EntityStartsAt = 0;
            this.cmbLine.FirstItemIsDataItem = false;
            this.cmbLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.cmbLine.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.cmbLine.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.cmbLine.ItemHeight = 30;
            this.cmbLine.Location = new System.Drawing.Point(236, 242);
            this.cmbLine.Name = "cmbLine";
            this.cmbLine.Size = new System.Drawing.Size(327, 36);
            this.cmbLine.TabIndex = 7;
            this.cmbLine.XtraInfo = null;
            // 
            // ccGradientPanel2
            // 
            this.ccGradientPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.ccGradientPanel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel2.BorderWidth = 4;
            this.ccGradientPanel2.Caption = "Line";
            this.ccGradientPanel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel2.ForeColor = System.Drawing.Color.White;
            this.ccGradientPanel2.GradientAngle = 0;
            this.ccGradientPanel2.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel2.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel2.Location = new System.Drawing.Point(39, 242);
            this.ccGradientPanel2.Name = "ccGradientPanel2";
            this.ccGradientPanel2.Size = new System.Drawing.Size(193, 36);
            this.ccGradientPanel2.TabIndex = 23;
            this.ccGradientPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel2.ToolTipText = null;
            this.ccGradientPanel2.Transparent = false;
            this.ccGradientPanel2.XtraInfo = null;
            // 
            // btnNewLine
            // 
            this.btnNewLine.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnNewLine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnNewLine.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnNewLine.BorderWidth = 4;
            this.btnNewLine.Caption = "Add new Line";
            this.btnNewLine.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnNewLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnNewLine.ForeColor = System.Drawing.Color.White;
            this.btnNewLine.GradientAngle = 0;
            this.btnNewLine.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnNewLine.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnNewLine.Location = new System.Drawing.Point(567, 242);
            this.btnNewLine.Name = "btnNewLine";
            this.btnNewLine.ParentPanel = null;
            this.btnNewLine.Size = new System.Drawing.Size(159, 36);
            this.btnNewLine.SmartClick = false;
            this.btnNewLine.SmartClickInterval = 200;
            this.btnNewLine.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnNewLine.TabIndex = 8;
            this.btnNewLine.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnNewLine.ToolTipText = null;
            this.btnNewLine.Transparent = false;
            this.btnNewLine.XtraInfo = null;
            this.btnNewLine.Click += new System.EventHandler(this.btnNewLine_Click);
            // 
            // txtLookupNumber
            // 
            this.txtLookupNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtLookupNumber.BindingProperty = null;
            this.txtLookupNumber.DoubleValue = 0;
            this.txtLookupNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.txtLookupNumber.ForeColor = System.Drawing.Color.Black;
            this.txtLookupNumber.InputType = Garrorio.Studio.UI.Constants.InputType.Integer;
            this.txtLookupNumber.IntegerValue = 0;
            this.txtLookupNumber.KeyboardAssistanceRequired = true;
            this.txtLookupNumber.LabelCaption = "Main Details";
            this.txtLookupNumber.Location = new System.Drawing.Point(236, 112);
            this.txtLookupNumber.MaxLength = 8;
            this.txtLookupNumber.Name = "txtLookupNumber";
            this.txtLookupNumber.ShowKeyBoard = false;
            this.txtLookupNumber.Size = new System.Drawing.Size(165, 29);
            this.txtLookupNumber.TabIndex = 2;
            this.txtLookupNumber.Text = "0";
            this.txtLookupNumber.XtraInfo = null;
            // 
            // txtBarcode
            // 
            this.txtBarcode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtBarcode.BindingProperty = null;
            this.txtBarcode.DoubleValue = 0;
            this.txtBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.txtBarcode.ForeColor = System.Drawing.Color.Black;
            this.txtBarcode.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtBarcode.IntegerValue = 0;
            this.txtBarcode.KeyboardAssistanceRequired = true;
            this.txtBarcode.LabelCaption = "Barcode";
            this.txtBarcode.Location = new System.Drawing.Point(236, 336);
            this.txtBarcode.MaxLength = 50;
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.ShowKeyBoard = false;
            this.txtBarcode.Size = new System.Drawing.Size(165, 29);
            this.txtBarcode.TabIndex = 11;
            this.txtBarcode.XtraInfo = null;
            // 
            // txtProductCode
            // 
            this.txtProductCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtProductCode.BindingProperty = null;
            this.txtProductCode.DoubleValue = 0;
            this.txtProductCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.txtProductCode.ForeColor = System.Drawing.Color.Black;
            this.txtProductCode.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtProductCode.IntegerValue = 0;
            this.txtProductCode.KeyboardAssistanceRequired = true;
            this.txtProductCode.LabelCaption = "Product Code";
            this.txtProductCode.Location = new System.Drawing.Point(236, 73);
            this.txtProductCode.MaxLength = 50;
            this.txtProductCode.Name = "txtProductCode";
            this.txtProductCode.ShowKeyBoard = false;
            this.txtProductCode.Size = new System.Drawing.Size(165, 29);
            this.txtProductCode.TabIndex = 1;
            this.txtProductCode.XtraInfo = null;
            // 
            // pagePrices
            // 
            this.pagePrices.Controls.Add(this.ccLabel1);
            this.pagePrices.Controls.Add(this.btnCalcMargin);
            this.pagePrices.Controls.Add(this.cmbSellingTax);
            this.pagePrices.Controls.Add(this.cmbSellingUnits);
            this.pagePrices.Controls.Add(this.cmbBuyingTax);
            this.pagePrices.Controls.Add(this.cmbBuyingUnits);
            this.pagePrices.Controls.Add(this.ccGradientPanel11);
            this.pagePrices.Controls.Add(this.ccGradientPanel10);
            this.pagePrices.Controls.Add(this.ccGradientPanel9);
            this.pagePrices.Controls.Add(this.ccGradientPanel7);
            this.pagePrices.Controls.Add(this.lblSellPrice);
            this.pagePrices.Controls.Add(this.txtBuyPrice);
            this.pagePrices.Controls.Add(this.txtSellPrice);
            this.pagePrices.Controls.Add(this.ccGradientPanel8);
            this.pagePrices.Controls.Add(this.ccGradientPanel6);
            this.pagePrices.Controls.Add(this.lblBuyingPrice);
            this.pagePrices.Location = new System.Drawing.Point(4, 28);
            this.pagePrices.Name = "pagePrices";
            this.pagePrices.Padding = new System.Windows.Forms.Padding(3);
            this.pagePrices.Size = new System.Drawing.Size(435, 96);
            this.pagePrices.TabIndex = 1;
            this.pagePrices.Text = "Prices and Taxes";
            this.pagePrices.UseVisualStyleBackColor = true;
            // 
            // ccLabel1
            // 
            this.ccLabel1.AutoSize = true;
            this.ccLabel1.Caption = "(Buying Price and Selling Price are Tax inclusive)";
            this.ccLabel1.ForeColor = System.Drawing.Color.Black;
            this.ccLabel1.Location = new System.Drawing.Point(135, 363);
            this.ccLabel1.Name = "ccLabel1";
            this.ccLabel1.Size = new System.Drawing.Size(396, 20);
            this.ccLabel1.TabIndex = 39;
            this.ccLabel1.Text = "(Buying Price and Selling Price are Tax inclusive)";
            this.ccLabel1.ToolTipText = null;
            // 
            // btnCalcMargin
            // 
            this.btnCalcMargin.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnCalcMargin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnCalcMargin.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.btnCalcMargin.BorderWidth = 4;
            this.btnCalcMargin.Caption = "Calculate;Margin";
            this.btnCalcMargin.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnCalcMargin.GradientAngle = 0;
            this.btnCalcMargin.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnCalcMargin.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnCalcMargin.Location = new System.Drawing.Point(473, 65);
            this.btnCalcMargin.Name = "btnCalcMargin";
            this.btnCalcMargin.ParentPanel = null;
            this.btnCalcMargin.Size = new System.Drawing.Size(157, 71);
            this.btnCalcMargin.SmartClick = false;
            this.btnCalcMargin.SmartClickInterval = 200;
            this.btnCalcMargin.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnCalcMargin.TabIndex = 2;
            this.btnCalcMargin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnCalcMargin.ToolTipText = null;
            this.btnCalcMargin.Transparent = false;
            this.btnCalcMargin.UseVisualStyleBackColor = true;
            this.btnCalcMargin.XtraInfo = null;
            this.btnCalcMargin.Click += new System.EventHandler(this.btnCalcMargin_Click);
            // 
            // cmbSellingTax
            // 
            this.cmbSellingTax.BindingProperty = null;
            this.cmbSellingTax.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSellingTax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSellingTax.EntityStartsAt = 0;
            this.cmbSellingTax.FirstItemIsDataItem = false;
            this.cmbSellingTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.cmbSellingTax.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.cmbSellingTax.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.cmbSellingTax.ItemHeight = 30;
            this.cmbSellingTax.Location = new System.Drawing.Point(336, 315);
            this.cmbSellingTax.Name = "cmbSellingTax";
            this.cmbSellingTax.Size = new System.Drawing.Size(294, 36);
            this.cmbSellingTax.TabIndex = 6;
            this.cmbSellingTax.XtraInfo = null;
            // 
            // cmbSellingUnits
            // 
            this.cmbSellingUnits.BindingProperty = null;
            this.cmbSellingUnits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSellingUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSellingUnits.EntityStartsAt = 0;
            this.cmbSellingUnits.FirstItemIsDataItem = false;
            this.cmbSellingUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.cmbSellingUnits.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.cmbSellingUnits.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.cmbSellingUnits.ItemHeight = 30;
            this.cmbSellingUnits.Location = new System.Drawing.Point(336, 187);
            this.cmbSellingUnits.Name = "cmbSellingUnits";
            this.cmbSellingUnits.Size = new System.Drawing.Size(294, 36);
            this.cmbSellingUnits.TabIndex = 4;
            this.cmbSellingUnits.XtraInfo = null;
            // 
            // cmbBuyingTax
            // 
            this.cmbBuyingTax.BindingProperty = null;
            this.cmbBuyingTax.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBuyingTax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBuyingTax.EntityStartsAt = 0;
            this.cmbBuyingTax.FirstItemIsDataItem = false;
            this.cmbBuyingTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.cmbBuyingTax.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.cmbBuyingTax.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.cmbBuyingTax.ItemHeight = 30;
            this.cmbBuyingTax.Location = new System.Drawing.Point(336, 272);
            this.cmbBuyingTax.Name = "cmbBuyingTax";
            this.cmbBuyingTax.Size = new System.Drawing.Size(294, 36);
            this.cmbBuyingTax.TabIndex = 5;
            this.cmbBuyingTax.XtraInfo = null;
            // 
            // cmbBuyingUnits
            // 
            this.cmbBuyingUnits.BindingProperty = null;
            this.cmbBuyingUnits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBuyingUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBuyingUnits.EntityStartsAt = 0;
            this.cmbBuyingUnits.FirstItemIsDataItem = false;
            this.cmbBuyingUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.cmbBuyingUnits.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.cmbBuyingUnits.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.cmbBuyingUnits.ItemHeight = 30;
            this.cmbBuyingUnits.Location = new System.Drawing.Point(336, 144);
            this.cmbBuyingUnits.Name = "cmbBuyingUnits";
            this.cmbBuyingUnits.Size = new System.Drawing.Size(294, 36);
            this.cmbBuyingUnits.TabIndex = 3;
            this.cmbBuyingUnits.XtraInfo = null;
            // 
            // ccGradientPanel11
            // 
            this.ccGradientPanel11.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel11.BorderWidth = 4;
            this.ccGradientPanel11.Caption = "Tax Details";
            this.ccGradientPanel11.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel11.GradientAngle = 0;
            this.ccGradientPanel11.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel11.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel11.Location = new System.Drawing.Point(139, 234);
            this.ccGradientPanel11.Name = "ccGradientPanel11";
            this.ccGradientPanel11.Size = new System.Drawing.Size(491, 29);
            this.ccGradientPanel11.TabIndex = 38;
            this.ccGradientPanel11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel11.ToolTipText = null;
            this.ccGradientPanel11.Transparent = false;
            this.ccGradientPanel11.XtraInfo = null;
            // 
            // ccGradientPanel10
            // 
            this.ccGradientPanel10.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel10.BorderWidth = 4;
            this.ccGradientPanel10.Caption = "Price Details";
            this.ccGradientPanel10.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel10.GradientAngle = 0;
            this.ccGradientPanel10.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel10.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel10.Location = new System.Drawing.Point(139, 27);
            this.ccGradientPanel10.Name = "ccGradientPanel10";
            this.ccGradientPanel10.Size = new System.Drawing.Size(491, 30);
            this.ccGradientPanel10.TabIndex = 38;
            this.ccGradientPanel10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel10.ToolTipText = null;
            this.ccGradientPanel10.Transparent = false;
            this.ccGradientPanel10.XtraInfo = null;
            // 
            // ccGradientPanel9
            // 
            this.ccGradientPanel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.ccGradientPanel9.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel9.BorderWidth = 4;
            this.ccGradientPanel9.Caption = "Selling Tax";
            this.ccGradientPanel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel9.ForeColor = System.Drawing.Color.White;
            this.ccGradientPanel9.GradientAngle = 0;
            this.ccGradientPanel9.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel9.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel9.Location = new System.Drawing.Point(139, 315);
            this.ccGradientPanel9.Name = "ccGradientPanel9";
            this.ccGradientPanel9.Size = new System.Drawing.Size(193, 36);
            this.ccGradientPanel9.TabIndex = 37;
            this.ccGradientPanel9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel9.ToolTipText = null;
            this.ccGradientPanel9.Transparent = false;
            this.ccGradientPanel9.XtraInfo = null;
            // 
            // ccGradientPanel7
            // 
            this.ccGradientPanel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.ccGradientPanel7.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel7.BorderWidth = 4;
            this.ccGradientPanel7.Caption = "Selling Units";
            this.ccGradientPanel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel7.ForeColor = System.Drawing.Color.White;
            this.ccGradientPanel7.GradientAngle = 0;
            this.ccGradientPanel7.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel7.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel7.Location = new System.Drawing.Point(139, 187);
            this.ccGradientPanel7.Name = "ccGradientPanel7";
            this.ccGradientPanel7.Size = new System.Drawing.Size(193, 36);
            this.ccGradientPanel7.TabIndex = 37;
            this.ccGradientPanel7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel7.ToolTipText = null;
            this.ccGradientPanel7.Transparent = false;
            this.ccGradientPanel7.XtraInfo = null;
            // 
            // lblSellPrice
            // 
            this.lblSellPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.lblSellPrice.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.lblSellPrice.BorderWidth = 4;
            this.lblSellPrice.Caption = "Selling Price";
            this.lblSellPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblSellPrice.ForeColor = System.Drawing.Color.White;
            this.lblSellPrice.GradientAngle = 0;
            this.lblSellPrice.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.lblSellPrice.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.lblSellPrice.Location = new System.Drawing.Point(139, 105);
            this.lblSellPrice.Name = "lblSellPrice";
            this.lblSellPrice.Size = new System.Drawing.Size(193, 31);
            this.lblSellPrice.TabIndex = 37;
            this.lblSellPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblSellPrice.ToolTipText = null;
            this.lblSellPrice.Transparent = false;
            this.lblSellPrice.XtraInfo = null;
            // 
            // txtBuyPrice
            // 
            this.txtBuyPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtBuyPrice.BindingProperty = null;
            this.txtBuyPrice.DoubleValue = 0;
            this.txtBuyPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.txtBuyPrice.ForeColor = System.Drawing.Color.Black;
            this.txtBuyPrice.InputType = Garrorio.Studio.UI.Constants.InputType.Double;
            this.txtBuyPrice.IntegerValue = 0;
            this.txtBuyPrice.KeyboardAssistanceRequired = true;
            this.txtBuyPrice.LabelCaption = "Buying Price";
            this.txtBuyPrice.Location = new System.Drawing.Point(336, 65);
            this.txtBuyPrice.MaxLength = 12;
            this.txtBuyPrice.Name = "txtBuyPrice";
            this.txtBuyPrice.ShowKeyBoard = false;
            this.txtBuyPrice.Size = new System.Drawing.Size(132, 29);
            this.txtBuyPrice.TabIndex = 0;
            this.txtBuyPrice.Text = "0";
            this.txtBuyPrice.XtraInfo = null;
            // 
            // txtSellPrice
            // 
            this.txtSellPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtSellPrice.BindingProperty = null;
            this.txtSellPrice.DoubleValue = 0;
            this.txtSellPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.txtSellPrice.ForeColor = System.Drawing.Color.Black;
            this.txtSellPrice.InputType = Garrorio.Studio.UI.Constants.InputType.Double;
            this.txtSellPrice.IntegerValue = 0;
            this.txtSellPrice.KeyboardAssistanceRequired = true;
            this.txtSellPrice.LabelCaption = "Selling Price";
            this.txtSellPrice.Location = new System.Drawing.Point(336, 105);
            this.txtSellPrice.MaxLength = 12;
            this.txtSellPrice.Name = "txtSellPrice";
            this.txtSellPrice.ShowKeyBoard = false;
            this.txtSellPrice.Size = new System.Drawing.Size(132, 29);
            this.txtSellPrice.TabIndex = 1;
            this.txtSellPrice.Text = "0";
            this.txtSellPrice.XtraInfo = null;
            // 
            // ccGradientPanel8
            // 
            this.ccGradientPanel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.ccGradientPanel8.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel8.BorderWidth = 4;
            this.ccGradientPanel8.Caption = "Buying Tax";
            this.ccGradientPanel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel8.ForeColor = System.Drawing.Color.White;
            this.ccGradientPanel8.GradientAngle = 0;
            this.ccGradientPanel8.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel8.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel8.Location = new System.Drawing.Point(139, 272);
            this.ccGradientPanel8.Name = "ccGradientPanel8";
            this.ccGradientPanel8.Size = new System.Drawing.Size(193, 36);
            this.ccGradientPanel8.TabIndex = 36;
            this.ccGradientPanel8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel8.ToolTipText = null;
            this.ccGradientPanel8.Transparent = false;
            this.ccGradientPanel8.XtraInfo = null;
            // 
            // ccGradientPanel6
            // 
            this.ccGradientPanel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.ccGradientPanel6.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel6.BorderWidth = 4;
            this.ccGradientPanel6.Caption = "Buying Units";
            this.ccGradientPanel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel6.ForeColor = System.Drawing.Color.White;
            this.ccGradientPanel6.GradientAngle = 0;
            this.ccGradientPanel6.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel6.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel6.Location = new System.Drawing.Point(139, 144);
            this.ccGradientPanel6.Name = "ccGradientPanel6";
            this.ccGradientPanel6.Size = new System.Drawing.Size(193, 36);
            this.ccGradientPanel6.TabIndex = 36;
            this.ccGradientPanel6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel6.ToolTipText = null;
            this.ccGradientPanel6.Transparent = false;
            this.ccGradientPanel6.XtraInfo = null;
            // 
            // lblBuyingPrice
            // 
            this.lblBuyingPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.lblBuyingPrice.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.lblBuyingPrice.BorderWidth = 4;
            this.lblBuyingPrice.Caption = "Buying Price";
            this.lblBuyingPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblBuyingPrice.ForeColor = System.Drawing.Color.White;
            this.lblBuyingPrice.GradientAngle = 0;
            this.lblBuyingPrice.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.lblBuyingPrice.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.lblBuyingPrice.Location = new System.Drawing.Point(139, 65);
            this.lblBuyingPrice.Name = "lblBuyingPrice";
            this.lblBuyingPrice.Size = new System.Drawing.Size(193, 31);
            this.lblBuyingPrice.TabIndex = 36;
            this.lblBuyingPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblBuyingPrice.ToolTipText = null;
            this.lblBuyingPrice.Transparent = false;
            this.lblBuyingPrice.XtraInfo = null;
            // 
            // pageOther
            // 
            this.pageOther.Controls.Add(this.ccGradientPanel12);
            this.pageOther.Controls.Add(this.ccGradientPanel16);
            this.pageOther.Controls.Add(this.ccGradientPanel13);
            this.pageOther.Controls.Add(this.txtWarningLevel);
            this.pageOther.Controls.Add(this.txtCurrentStock);
            this.pageOther.Controls.Add(this.txtReorderLevel);
            this.pageOther.Controls.Add(this.txtStockOnOrder);
            this.pageOther.Controls.Add(this.ccGradientPanel15);
            this.pageOther.Controls.Add(this.ccGradientPanel14);
            this.pageOther.Location = new System.Drawing.Point(4, 28);
            this.pageOther.Name = "pageOther";
            this.pageOther.Padding = new System.Windows.Forms.Padding(3);
            this.pageOther.Size = new System.Drawing.Size(435, 96);
            this.pageOther.TabIndex = 2;
            this.pageOther.Text = "Stock";
            this.pageOther.UseVisualStyleBackColor = true;
            // 
            // ccGradientPanel12
            // 
            this.ccGradientPanel12.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel12.BorderWidth = 4;
            this.ccGradientPanel12.Caption = "Stock";
            this.ccGradientPanel12.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel12.GradientAngle = 0;
            this.ccGradientPanel12.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel12.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel12.Location = new System.Drawing.Point(197, 111);
            this.ccGradientPanel12.Name = "ccGradientPanel12";
            this.ccGradientPanel12.Size = new System.Drawing.Size(348, 30);
            this.ccGradientPanel12.TabIndex = 43;
            this.ccGradientPanel12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel12.ToolTipText = null;
            this.ccGradientPanel12.Transparent = false;
            this.ccGradientPanel12.XtraInfo = null;
            // 
            // ccGradientPanel16
            // 
            this.ccGradientPanel16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.ccGradientPanel16.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel16.BorderWidth = 4;
            this.ccGradientPanel16.Caption = "Reorder Level";
            this.ccGradientPanel16.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel16.ForeColor = System.Drawing.Color.White;
            this.ccGradientPanel16.GradientAngle = 0;
            this.ccGradientPanel16.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel16.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel16.Location = new System.Drawing.Point(197, 271);
            this.ccGradientPanel16.Name = "ccGradientPanel16";
            this.ccGradientPanel16.Size = new System.Drawing.Size(193, 31);
            this.ccGradientPanel16.TabIndex = 42;
            this.ccGradientPanel16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel16.ToolTipText = null;
            this.ccGradientPanel16.Transparent = false;
            this.ccGradientPanel16.XtraInfo = null;
            // 
            // ccGradientPanel13
            // 
            this.ccGradientPanel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.ccGradientPanel13.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel13.BorderWidth = 4;
            this.ccGradientPanel13.Caption = "Stock on Order";
            this.ccGradientPanel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel13.ForeColor = System.Drawing.Color.White;
            this.ccGradientPanel13.GradientAngle = 0;
            this.ccGradientPanel13.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel13.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel13.Location = new System.Drawing.Point(197, 190);
            this.ccGradientPanel13.Name = "ccGradientPanel13";
            this.ccGradientPanel13.Size = new System.Drawing.Size(193, 31);
            this.ccGradientPanel13.TabIndex = 42;
            this.ccGradientPanel13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel13.ToolTipText = null;
            this.ccGradientPanel13.Transparent = false;
            this.ccGradientPanel13.XtraInfo = null;
            // 
            // txtWarningLevel
            // 
            this.txtWarningLevel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtWarningLevel.BindingProperty = null;
            this.txtWarningLevel.DoubleValue = 0;
            this.txtWarningLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.txtWarningLevel.ForeColor = System.Drawing.Color.Black;
            this.txtWarningLevel.InputType = Garrorio.Studio.UI.Constants.InputType.Double;
            this.txtWarningLevel.IntegerValue = 0;
            this.txtWarningLevel.KeyboardAssistanceRequired = true;
            this.txtWarningLevel.LabelCaption = "Warning Level";
            this.txtWarningLevel.Location = new System.Drawing.Point(394, 231);
            this.txtWarningLevel.MaxLength = 12;
            this.txtWarningLevel.Name = "txtWarningLevel";
            this.txtWarningLevel.ShowKeyBoard = false;
            this.txtWarningLevel.Size = new System.Drawing.Size(151, 29);
            this.txtWarningLevel.TabIndex = 2;
            this.txtWarningLevel.Text = "0";
            this.txtWarningLevel.XtraInfo = null;
            // 
            // txtCurrentStock
            // 
            this.txtCurrentStock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtCurrentStock.BindingProperty = null;
            this.txtCurrentStock.DoubleValue = 0;
            this.txtCurrentStock.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.txtCurrentStock.ForeColor = System.Drawing.Color.Black;
            this.txtCurrentStock.InputType = Garrorio.Studio.UI.Constants.InputType.Double;
            this.txtCurrentStock.IntegerValue = 0;
            this.txtCurrentStock.KeyboardAssistanceRequired = true;
            this.txtCurrentStock.LabelCaption = "Current Stock";
            this.txtCurrentStock.Location = new System.Drawing.Point(394, 150);
            this.txtCurrentStock.MaxLength = 12;
            this.txtCurrentStock.Name = "txtCurrentStock";
            this.txtCurrentStock.ShowKeyBoard = false;
            this.txtCurrentStock.Size = new System.Drawing.Size(151, 29);
            this.txtCurrentStock.TabIndex = 0;
            this.txtCurrentStock.Text = "0";
            this.txtCurrentStock.XtraInfo = null;
            // 
            // txtReorderLevel
            // 
            this.txtReorderLevel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtReorderLevel.BindingProperty = null;
            this.txtReorderLevel.DoubleValue = 0;
            this.txtReorderLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.txtReorderLevel.ForeColor = System.Drawing.Color.Black;
            this.txtReorderLevel.InputType = Garrorio.Studio.UI.Constants.InputType.Double;
            this.txtReorderLevel.IntegerValue = 0;
            this.txtReorderLevel.KeyboardAssistanceRequired = true;
            this.txtReorderLevel.LabelCaption = "Reorder Level";
            this.txtReorderLevel.Location = new System.Drawing.Point(394, 271);
            this.txtReorderLevel.MaxLength = 12;
            this.txtReorderLevel.Name = "txtReorderLevel";
            this.txtReorderLevel.ShowKeyBoard = false;
            this.txtReorderLevel.Size = new System.Drawing.Size(151, 29);
            this.txtReorderLevel.TabIndex = 3;
            this.txtReorderLevel.Text = "0";
            this.txtReorderLevel.XtraInfo = null;
            // 
            // txtStockOnOrder
            // 
            this.txtStockOnOrder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtStockOnOrder.BindingProperty = null;
            this.txtStockOnOrder.DoubleValue = 0;
            this.txtStockOnOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.txtStockOnOrder.ForeColor = System.Drawing.Color.Black;
            this.txtStockOnOrder.InputType = Garrorio.Studio.UI.Constants.InputType.Double;
            this.txtStockOnOrder.IntegerValue = 0;
            this.txtStockOnOrder.KeyboardAssistanceRequired = true;
            this.txtStockOnOrder.LabelCaption = "Stock on Order";
            this.txtStockOnOrder.Location = new System.Drawing.Point(394, 190);
            this.txtStockOnOrder.MaxLength = 12;
            this.txtStockOnOrder.Name = "txtStockOnOrder";
            this.txtStockOnOrder.ReadOnly = true;
            this.txtStockOnOrder.ShowKeyBoard = false;
            this.txtStockOnOrder.Size = new System.Drawing.Size(151, 29);
            this.txtStockOnOrder.TabIndex = 1;
            this.txtStockOnOrder.Text = "0";
            this.txtStockOnOrder.XtraInfo = null;
            // 
            // ccGradientPanel15
            // 
            this.ccGradientPanel15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.ccGradientPanel15.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel15.BorderWidth = 4;
            this.ccGradientPanel15.Caption = "Warning Level";
            this.ccGradientPanel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel15.ForeColor = System.Drawing.Color.White;
            this.ccGradientPanel15.GradientAngle = 0;
            this.ccGradientPanel15.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel15.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel15.Location = new System.Drawing.Point(197, 231);
            this.ccGradientPanel15.Name = "ccGradientPanel15";
            this.ccGradientPanel15.Size = new System.Drawing.Size(193, 31);
            this.ccGradientPanel15.TabIndex = 41;
            this.ccGradientPanel15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel15.ToolTipText = null;
            this.ccGradientPanel15.Transparent = false;
            this.ccGradientPanel15.XtraInfo = null;
            // 
            // ccGradientPanel14
            // 
            this.ccGradientPanel14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.ccGradientPanel14.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel14.BorderWidth = 4;
            this.ccGradientPanel14.Caption = "Current Stock";
            this.ccGradientPanel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel14.ForeColor = System.Drawing.Color.White;
            this.ccGradientPanel14.GradientAngle = 0;
            this.ccGradientPanel14.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel14.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel14.Location = new System.Drawing.Point(197, 150);
            this.ccGradientPanel14.Name = "ccGradientPanel14";
            this.ccGradientPanel14.Size = new System.Drawing.Size(193, 31);
            this.ccGradientPanel14.TabIndex = 41;
            this.ccGradientPanel14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel14.ToolTipText = null;
            this.ccGradientPanel14.Transparent = false;
            this.ccGradientPanel14.XtraInfo = null;
            // 
            // frmNewProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(785, 615);
            this.Name = "frmNewProduct";
            this.Text = "Product";
            this.Title = "Product";
            this.BodyPanel.ResumeLayout(false);
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.pageMain.ResumeLayout(false);
            this.pageMain.PerformLayout();
            this.pagePrices.ResumeLayout(false);
            this.pagePrices.PerformLayout();
            this.pageOther.ResumeLayout(false);
            this.pageOther.PerformLayout();
            this.ResumeLayout(false);

        }


        #endregion
        private System.ComponentModel.IContainer components = null;
        private Garrorio.Studio.Entity.Product product;
        #region Widgets
        private Garrorio.Studio.UI.Widgets.ccButton btnNewCompany;
        private Garrorio.Studio.UI.Widgets.ccButton btnNewCategory;
        private Garrorio.Studio.UI.Widgets.ccComboBox cmbCategory;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtProductName;
        private Garrorio.Studio.UI.Widgets.ccButton btnNewSupplier;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel lblCategory;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel lblSupplier;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel lblCompany;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel lblProductName;
        private Garrorio.Studio.UI.Widgets.ccComboBox cmbSupplier;
        private Garrorio.Studio.UI.Widgets.ccComboBox cmbCompany;
        private Garrorio.Studio.UI.Widgets.ccTabControl tabMain;
        private System.Windows.Forms.TabPage pageMain;
        private System.Windows.Forms.TabPage pagePrices;
        private System.Windows.Forms.TabPage pageOther;
        private Garrorio.Studio.UI.Widgets.ccComboBox cmbLine;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel2;
        private Garrorio.Studio.UI.Widgets.ccButton btnNewLine;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel lblSellPrice;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtBuyPrice;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtSellPrice;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel lblBuyingPrice;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel4;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel3;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtLookupNumber;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtProductCode;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel5;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtBarcode;
        private System.Windows.Forms.CheckBox chkIsRetailProduct;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel9;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel7;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel8;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel6;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel11;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel10;
        private Garrorio.Studio.UI.Widgets.ccComboBox cmbSellingUnits;
        private Garrorio.Studio.UI.Widgets.ccComboBox cmbBuyingUnits;
        private Garrorio.Studio.UI.Widgets.ccComboBox cmbSellingTax;
        private Garrorio.Studio.UI.Widgets.ccComboBox cmbBuyingTax;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel12;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel16;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel13;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtWarningLevel;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtCurrentStock;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtReorderLevel;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtStockOnOrder;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel15;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel14;
        private Garrorio.Studio.UI.Widgets.ccButton btnCalcMargin;
        private Garrorio.Studio.UI.Widgets.ccLabel ccLabel1;
        #endregion
        #region DataAccess
        private Garrorio.Studio.DataAccess.ProductDA da = new Garrorio.Studio.DataAccess.ProductDA(GlobalUtils.GetSession());
        #endregion  
        private Garrorio.Studio.BusinessLogic.StockBL BL = new Garrorio.Studio.BusinessLogic.StockBL();
        private Garrorio.Studio.BusinessLogic.Utils.TaxUtils taxutils = new Garrorio.Studio.BusinessLogic.Utils.TaxUtils();
    }
}
#pragma warning restore 1591
