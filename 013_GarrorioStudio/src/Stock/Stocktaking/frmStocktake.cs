/*
 * Each RefreshData loads every product into CountsList as a ProductCount whose count starts at its
 * stock on record, and clears the description. The grid edits only the counted quantity. Save
 * walks the same CountsList after an employee is chosen, then shows the report and reloads.
 * CountsList is replaced on each refresh, so counts entered before a refresh are lost.
 */
using System;
using System.Collections;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.BusinessLogic.Interfaces;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Reports.Stocks;
using Garrorio.Studio.Stock.Stocktaking.Classes;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Widgets;

namespace Garrorio.Studio.Stock.Stocktaking
{
    /// <summary>
    /// Counts every product against its stock on record. Saving stores the stocktake with an item
    /// (stock on record and count) for each product whose count differs, sets those products'
    /// stock to the count and shows the stocktake's report.
    /// </summary>
    public partial class frmStocktake : frmBaseContent, IAccessRight
    {
        /// <summary>
        /// Used only to set a product's stock to its count during Save.
        /// </summary>
        StockBL BL = new StockBL();
        IList CountsList = new ArrayList();

        public frmStocktake()
        {
            InitializeComponent();
        }

        protected override void RefreshData()
        {
            base.RefreshData();

            // A fresh list per refresh: every row starts with Difference 0 until a count is
            // edited.
            CountsList = new ArrayList();
            foreach (Product product in new ProductDA(StockUtils.GetSession()).GetAll())
                CountsList.Add(new ProductCount(product));

            txtDescription.Text = string.Empty;
            grdProducts.RefreshRows(CountsList);
        }

        /// <summary>
        /// Every cell starts refused; only the counted column is reopened, as a number editor.
        /// </summary>
        private void grdProducts_OnCanEditCell(object sender, OnCanEditCellEventArgs e)
        {
            // Only the counted quantity is entered; the other columns stay read-only.
            e.Cancel = true;
            if (e.ColumnIndex == gcolCounted.Index)
            {
                e.Cancel = false;
                e.EditorType = InputType.Double;
            }
        }

        /// <summary>
        /// The employee responsible comes from the host; without one nothing is saved.
        /// </summary>
        protected override void Save()
        {
            Employee employee;
            // With no employee chosen, return before any row is written.
            if (!StockUtils.GetInteractBackInterface().GetEmployee(out employee))
                return;

            Stocktake stocktake = new Stocktake();
            stocktake.Employee = employee;
            stocktake.TakenOn = BLUtils.GetCurrentDateTime();
            stocktake.Description = txtDescription.Text;
            // The header goes in first because each item below takes stocktake.Id.
            new StocktakeDA(StockUtils.GetSession()).Insert(stocktake);

            StocktakeItemDA itemDA = new StocktakeItemDA(StockUtils.GetSession());
            foreach (ProductCount count in CountsList)
            {
                // Example: 5 on record and 5 counted stores nothing; 3 counted stores an item (5
                // recorded, 3 counted) and sets the stock to 3.
                if (count.Difference != 0)
                {
                    StocktakeItem item = new StocktakeItem();
                    item.StocktakeId = stocktake.Id;
                    item.ProductId = count.Product.Id;
                    // The stock on record is read here, before SetProductCurrentStock below
                    // changes it.
                    item.RecordedQuantity = count.CurrentStock;
                    item.CountedQuantity = count.Counted;
                    itemDA.Insert(item);

                    BL.SetProductCurrentStock(count.Product, count.Counted);
                }
            }

            new StockTakeReport().ExecuteForStocktake(stocktake);
            // Reloads the products, so the next stocktake starts from the stock just set.
            RefreshData();
        }

        #region IAccessRight Members

        public override string GetFormId()
        {
            // GetResourceId returns this same id.
            return "{DD10B270-D09E-46EA-895B-6F532B1E3804}";
        }

        public bool IsEnabled()
        {
            return true;
        }

        public string GetResourceId()
        {
            return GetFormId();
        }

        public string GetDisplayName()
        {
            return "Stocktake";
        }

        public string GetGroupName()
        {
            return "Stock";
        }

        #endregion
    }
}
