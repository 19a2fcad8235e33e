/*
 * Lists completed sales and lets the user delete one or print its receipt. RefreshData fills the
 * grid from the ended sales headers. Deleting a row first asks the user to confirm, showing each
 * sold item with its quantity. It then returns product quantities to stock, removes the sale's
 * details and then its header, and reloads the grid. The Receipt button prints the selected sale
 * only when the grid reports a valid selection.
 */
using System;
using System.Windows.Forms;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Reports.POS;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Widgets;

namespace Garrorio.Studio.Forms.Main.PointOfSale.Transactions
{
    public partial class TransactionListForm : frmBaseDialog
    {
        /// <summary>
        /// These data access and business logic objects are created once per form instance from the
        /// global session, and every handler reuses them.
        /// </summary>
        SalesHeaderDA DA = new SalesHeaderDA(GlobalUtils.GetSession());
        AppointmentDA appDA = new AppointmentDA(GlobalUtils.GetSession());
        VisitDA visitDA = new VisitDA(GlobalUtils.GetSession());
        
        SalesBL salesBL = new SalesBL();
        StockBL stockBL = new StockBL();

        public TransactionListForm()
        {
            InitializeComponent();
        }

        protected override void RefreshData()
        {
            grdMain.RefreshRows(DA.GetEndedList());
        }

        #region Grid Events

        private void grdMain_OnDeleteRow(object sender, OnDeleteRowEventArgs e)
        {
            SalesHeader header = grdMain.GetSelectedRowItem() as SalesHeader;
            // Because of short-circuit evaluation, the confirmation dialog appears only for a
            // selected sale that passes CanDelete.
            if (header != null && CanDelete(header) && ConfirmDelete(header))
            {
                foreach (SalesDetail detail in new SalesDetailDA(GlobalUtils.GetSession()).GetBySalesHeader(header))
                {
                    // Only product lines change stock, and service and gift certificate lines are
                    // skipped. For example, a line that sold 2 of a product raises that product's
                    // current stock by 2.
                    if (detail.ItemType == SalesDetail.ItemTypeEnum.PRODUCT)
                    {
                        Product product = new ProductDA(GlobalUtils.GetSession()).GetById(detail.ProductId);
                        stockBL.UpdateCurrentStockOfProduct(product, detail.Quantity, UpdateStockType.Increase);                        
                    }
                }

                // Stock is reverted before anything is deleted, because the details are needed to
                // know what to revert. The details are then deleted before their header.
                new SalesDetailDA(GlobalUtils.GetSession()).DeleteBySalesHeader(header);
                DA.Delete(header);
                RefreshData();
            }
        }

        #endregion

        #region "Deletion"

        /// <summary>
        /// Returns true for every sale, so whether a sale is deleted depends only on the
        /// confirmation.
        /// </summary>
        private bool CanDelete(SalesHeader header)
        {
            return true;
        }

        private bool ConfirmDelete(SalesHeader header)
        {
            string itemString = "The quantity of the following products will be reverted back.\n(You can manually change it through the Stocktake screen)\n\n";
            foreach (SalesDetail detail in new SalesDetailDA(GlobalUtils.GetSession()).GetBySalesHeader(header))
            {
                if (detail.ItemType == SalesDetail.ItemTypeEnum.PRODUCT) itemString += new ProductDA(GlobalUtils.GetSession()).GetById(detail.ProductId).Name;
                else if (detail.ItemType == SalesDetail.ItemTypeEnum.SERVICE) itemString += new ServiceDA(GlobalUtils.GetSession()).GetById(detail.ServiceId).Name;
                else if (detail.ItemType == SalesDetail.ItemTypeEnum.GIFT_CERTIFICATE) itemString += new GiftCertificateDA(GlobalUtils.GetSession()).GetById(detail.GiftCertificateId).Name;
                // Each line shows the item name, then the formatted quantity in brackets and a
                // newline. An item type other than the three checked above adds only the bracketed
                // quantity.
                itemString += " (" + Draroria.Empire.Utility.GeneralUtils.FormatDouble(detail.Quantity) + ")\n";
            }
            string messageCardCheque = string.Empty;
            // A card or cheque amount above zero adds a note to the question.
            if (header.CardPayment > 0 || header.ChequePayment > 0)
                messageCardCheque = "\n(This Transaction involves Cheque/Card Payments)";
            return GlobalUtils.Confirm("Are you sure you wanted to delete this Transaction?" + messageCardCheque, itemString);
        }

        #endregion

        private void PrintReceipt()
        {
            POSReceiptReport report = new POSReceiptReport();
            report.Execute((grdMain.GetSelectedRowItem() as SalesHeader).Id);
        }

        private void btnReceipt_Click(object sender, EventArgs e)
        {
            // PrintReceipt casts the selected row and reads its Id directly, so it runs only after
            // the grid confirms a valid selection.
            if (grdMain.IsSelectedRowValid())
                PrintReceipt();
        }
    }
}
