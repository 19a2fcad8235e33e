/*
 * Lists every product in a read-only grid and runs frmNewProduct to add or edit one, reloading the
 * grid after each change that succeeds. Rows are keyed by product Id. GetSelectedEntity reads that
 * Id from the selected row and fetches the product anew. When the form runs modally, Done returns
 * that product to the caller. The form also reports itself for access rights under the Stock
 * group.
 */
using System.Windows.Forms;
using Garrorio.Studio.BusinessLogic.Interfaces;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Forms.Stock;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Forms;

namespace Garrorio.Studio.Forms.Setup.Products
{
    /// <summary>
    /// The product list. New and Edit open frmNewProduct. Run modally (as the point of sale does)
    /// Done hands the selected product back as OutputParameter.
    /// </summary>
    public class frmProducts : frmBaseContent, IAccessRight
    {
        private Garrorio.Studio.UI.Widgets.ccGridView grdMain;
        private DataGridViewTextBoxColumn gcolId;
        private DataGridViewTextBoxColumn gcolLookup;
        private DataGridViewTextBoxColumn gcolName;
        private DataGridViewTextBoxColumn gcolCategory;
        private DataGridViewTextBoxColumn gcolPrice;
        private DataGridViewTextBoxColumn gcolStock;
        private ProductDA productDA = new ProductDA(GlobalUtils.GetSession());

        public frmProducts()
        {
            InitializeComponent();
            // Turns off automatic scaling so the grid and panels keep their designed pixel sizes.
            this.AutoScaleMode = AutoScaleMode.None;
        }

        private void InitializeComponent()
        {
            this.grdMain = new Garrorio.Studio.UI.Widgets.ccGridView();
            this.gcolId = new DataGridViewTextBoxColumn();
            this.gcolLookup = new DataGridViewTextBoxColumn();
            this.gcolName = new DataGridViewTextBoxColumn();
            this.gcolCategory = new DataGridViewTextBoxColumn();
            this.gcolPrice = new DataGridViewTextBoxColumn();
            this.gcolStock = new DataGridViewTextBoxColumn();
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
            this.TitlePanel.Caption = "Products";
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
            this.grdMain.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grdMain.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.grdMain.ColumnHeadersHeight = 32;
            this.grdMain.Columns.AddRange(new DataGridViewColumn[] {
            this.gcolId,
            this.gcolLookup,
            this.gcolName,
            this.gcolCategory,
            this.gcolPrice,
            this.gcolStock});
            this.grdMain.Dock = DockStyle.Fill;
            this.grdMain.EmptyRowRequired = true;
            this.grdMain.IdProperty = "Id";
            this.grdMain.MinimumRows = 10;
            this.grdMain.MultiSelect = false;
            this.grdMain.Name = "grdMain";
            this.grdMain.ReadOnly = true;
            this.grdMain.RowHeadersVisible = false;
            this.grdMain.RowHeight = 32;
            this.grdMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdMain.TabIndex = 3;
            // 
            // gcolId
            // 
            this.gcolId.DataPropertyName = "Id";
            this.gcolId.Name = "gcolId";
            this.gcolId.Visible = false;
            // 
            // gcolLookup
            // 
            this.gcolLookup.DataPropertyName = "LookupNumber";
            this.gcolLookup.HeaderText = "Lookup";
            this.gcolLookup.Name = "gcolLookup";
            // 
            // gcolName
            // 
            this.gcolName.DataPropertyName = "Name";
            this.gcolName.HeaderText = "Product Name";
            this.gcolName.Name = "gcolName";
            // 
            // gcolCategory
            // 
            this.gcolCategory.DataPropertyName = "ProductCategoryName";
            this.gcolCategory.HeaderText = "Category";
            this.gcolCategory.Name = "gcolCategory";
            // 
            // gcolPrice
            // 
            this.gcolPrice.DataPropertyName = "SellingPrice";
            this.gcolPrice.HeaderText = "Price";
            this.gcolPrice.Name = "gcolPrice";
            // 
            // gcolStock
            // 
            this.gcolStock.DataPropertyName = "CurrentStock";
            this.gcolStock.HeaderText = "Stock";
            this.gcolStock.Name = "gcolStock";
            // 
            // frmProducts
            // 
            this.ClientSize = new System.Drawing.Size(797, 545);
            this.Name = "frmProducts";
            this.Text = "frmProducts";
            this.BodyPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            this.ResumeLayout(false);
        }

        protected override void RefreshData()
        {
            // The grid is refilled from all products each time, so any change shows only after
            // this reload.
            grdMain.RefreshRows(productDA.GetAll());
        }

        protected override void New()
        {
            frmNewProduct frmNew = new frmNewProduct();
            object output = null;
            // Reloads only when the dialog reports success, so cancelling leaves the grid as it
            // was.
            if (frmNew.Execute(FormMode.New, null, out output))
                RefreshData();
        }

        protected override void Edit()
        {
            // Nothing happens without a valid selected row, since there would be no product to
            // edit.
            if (grdMain.IsSelectedRowValid())
            {
                frmNewProduct frmEdit = new frmNewProduct();
                object output = null;
                if (frmEdit.Execute(FormMode.Edit, GetSelectedEntity(), out output))
                    RefreshData();
            }
        }

        protected override void Delete()
        {
            // Both a valid row and the user's confirmation are needed before the delete.
            if (grdMain.IsSelectedRowValid() && GlobalUtils.ConfirmDelete())
            {
                productDA.Delete((Product)GetSelectedEntity());
                RefreshData();
            }
        }

        /// <summary>
        /// The selected product becomes the output, for callers that pick a product.
        /// </summary>
        protected override void Done()
        {
            OutputParameter = GetSelectedEntity();
            // Result is true only when a product was selected, which lets a caller tell a pick
            // from a plain close.
            Result = OutputParameter != null;
            base.Done();
        }

        public override object GetSelectedEntity()
        {
            // The row tag holds the product Id, and the product is loaded fresh from the database
            // rather than taken from the grid's bound item.
            if (grdMain.IsSelectedRowValid())
                return productDA.GetById((int)grdMain.GetSelectedRowTag());
            else
                return null;
        }

        public override string GetFormId()
        {
            // This fixed id also serves as the resource id for access rights, so changing it
            // changes which permission entries refer to the form.
            return "{5B0F4A3C-2E71-4D0B-9C55-6F1A8E3D7B21}";
        }

        #region IAccessRight

        public bool IsEnabled()
        {
            // The form is always offered for access rights, whatever the settings.
            return true;
        }

        public string GetResourceId()
        {
            return GetFormId();
        }

        public string GetDisplayName()
        {
            return TitlePanel.Caption;
        }

        public string GetGroupName()
        {
            return "Stock";
        }

        #endregion
    }
}
