/*
 * Runs the order-products screen: three tabs list saved, outstanding and received orders, and the
 * buttons move the selected order from one state to the next through StockBL. Every state change
 * that succeeds calls RefreshOrders, which reloads all three grids. SelectionValid must run before
 * any action, because it is what stores the picked row in SelectedOrder. On the Received tab only
 * the delivery-note column can be edited, and each edit is written back at once through a second
 * OrderDA.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.BusinessLogic.Interfaces;
using Garrorio.Studio.Stock.Ordering.Classes;

namespace Garrorio.Studio.Stock.Ordering
{
    public partial class frmOrderProducts : frmBaseContent, IAccessRight
    {
        /// <summary>
        /// Used only by Delete.
        /// </summary>
        OrderDA ordersDA = new OrderDA(StockUtils.GetSession());
        /// <summary>
        /// Set only by SelectionValid and read by Edit and both button handlers, so it is current
        /// only right after SelectionValid returns true.
        /// </summary>
        Order SelectedOrder = null;

        StockBL BL = new StockBL();
        
        IList SavedGridList = new System.Collections.ArrayList();
        IList OutstandingGridList = new System.Collections.ArrayList();
        IList ReceivedGridList = new System.Collections.ArrayList();

        private string EditCaption;

        public frmOrderProducts()
        {
            InitializeComponent();

        }

        protected override void FormInit()
        {
            base.FormInit();
            // Captured once, before any tab switch, so that ShowOrHideButtons can restore this
            // caption on every tab.
            EditCaption = btnEdit.Caption;
            tabMain.ResizeTabHeaders();
            InitGrids();
            // The designer starts btnOrder and btnReceived hidden, so this call is what shows them
            // for the first tab.
            ShowOrHideButtons();
        }

        protected override void RefreshData()
        {
            base.RefreshData();
            RefreshOrders();
        }

        protected override void New()
        {
            using (frmOrderEntry screenOrderEntry = new frmOrderEntry())
            {
                screenOrderEntry.Caller = this;
                // Opens the entry form with no order; Caller hands it a reference back to this
                // screen.
                screenOrderEntry.Execute(FormMode.New, null);
            }
        }

        protected override void Edit()
        {
            if (SelectionValid())
            {
                using (frmOrderEntry screenOrderEntry = new frmOrderEntry())
                {
                    screenOrderEntry.Caller = this;
                    screenOrderEntry.Execute(FormMode.Edit, SelectedOrder);
                }
            }
        }

        /// <summary>
        /// Reads grdSaved whatever tab is active; Delete relies on this, and the Delete button is
        /// shown only on the Saved tab.
        /// </summary>
        public override object GetSelectedEntity()
        {
            if (grdSaved.IsSelectedRowValid())
            {
                return grdSaved.GetSelectedRowItem();
            }

            return null;
        }

        protected override void Delete()
        {
            ordersDA.Delete(GetSelectedEntity() as Order);
        }

        private void btnOrder_Click(object sender, EventArgs e)
        {
            if (SelectionValid())
            {
                // The preview prints and the grids reload only when the business layer reports
                // that the state change succeeded.
                if (BL.ChangeOrderToOutstanding(SelectedOrder))
                {
                    new OrderUtils().PrintPreview(SelectedOrder);
                    RefreshOrders();
                }
            }
        }

        private void btnReceived_Click(object sender, EventArgs e)
        {
            if (SelectionValid())
            {
                // The grids reload only if all three steps pass: the order qualifies, the user
                // confirms, and the change succeeds.
                if (BL.CanMakeOrderReceived(SelectedOrder))
                {
                    if (BL.ConfirmReceival())
                        if (BL.ChangeOrderToReceived(SelectedOrder))
                            RefreshOrders();
                }
            }
        }

        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowOrHideButtons();
        }

        public void InitGrids()
        {
            // Replaces the designer values of 12 and 11 with 15 on every grid.
            grdSaved.MinimumRows = 15;
            grdOutstanding.MinimumRows = 15;
            grdReceived.MinimumRows = 15;
        }

        #region Setup Screen 

        /// <summary>
        /// Saved shows Order, Received and Delete; Outstanding shows only Received; the Received
        /// tab hides all three.
        /// </summary>
        public void ShowOrHideButtons()
        {
            if (tabMain.SelectedTab == pageSaved)
            {
                btnEdit.Caption = EditCaption;
                btnOrder.Show();
                btnReceived.Show();
                btnDelete.Show();
            }
            else if (tabMain.SelectedTab == pageOutstanding)
            {
                btnEdit.Caption = EditCaption;
                btnOrder.Hide();
                btnReceived.Show();
                btnDelete.Hide();
            }
            else if (tabMain.SelectedTab == pageReceived)
            {
                btnEdit.Caption = EditCaption;
                btnOrder.Hide();
                btnReceived.Hide();
                btnDelete.Hide();
            }
        }

        private bool SelectionValid()
        {
            ccGridView grdCurrent = null;

            // These indices follow the order in which the pages were added to tabMain: Saved is 0,
            // Outstanding 1 and Received 2.
            switch (tabMain.SelectedIndex)
            {
                case 0:
                    grdCurrent = grdSaved;
                    break;
                case 1:
                    grdCurrent = grdOutstanding;
                    break;
                case 2:
                    grdCurrent = grdReceived;
                    break;
            }

            if (grdCurrent == null || !grdCurrent.IsSelectedRowValid())
            {
                grdCurrent.Focus();
                StockUtils.GetInteractBackInterface().Warn("Please select a valid Order!");
                return false;
            }

            // The row item is cast to Order and kept for the action that called this method.
            SelectedOrder = grdCurrent.GetSelectedRowItem() as Order;
            return true;
        }

        #endregion Setup Screen 

        #region IAccessRight Members

        public override string GetFormId()
        {
            // A fixed identifier for this form, which GetResourceId also returns.
            return "{0080F388-2301-424e-A9A6-DB4C320E7CED}";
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
            return "Order";
        }

        public string GetGroupName()
        {
            return "Stock";
        }

        #endregion

        /// <summary>
        /// A second OrderDA, used only to save edits made in grdReceived.
        /// </summary>
        OrderDA da = new OrderDA(StockUtils.GetSession());

        private void grdReceived_OnCanEditCell(object sender, OnCanEditCellEventArgs e)
        {
            // Every cell starts refused, and only the delivery-note column is reopened, as a plain
            // string editor.
            e.Cancel = true;
            if (e.ColumnIndex == gcolRecInvoiceNumber.Index)
            {
                e.Cancel = false;
                e.EditorType = InputType.String;
            }
        }

        private void grdReceived_OnEntityModified(object sender, OnEntityModifiedEventArgs e)
        {
            // The edited order is saved as soon as the grid reports the change, with no
            // confirmation step.
            Order ord = e.Entity as Order;
            da.Update(ord);
        }

        private void chkShowAll_CheckedChanged(object sender, EventArgs e)
        {
            RefreshReceivedOrders();
        }

        /// <summary>
        /// Refreshes all three lists, so an order that changed state is shown again under its new
        /// list.
        /// </summary>
        public void RefreshOrders()
        {
            RefreshSavedOrders();
            RefreshOutstandingOrders();
            RefreshReceivedOrders();
        }

        public void RefreshSavedOrders()
        {
            SavedGridList = BL.GetSavedOrders();
            grdSaved.RefreshRows(SavedGridList);
        }

        public void RefreshOutstandingOrders()
        {
            OutstandingGridList = BL.GetOutstandingOrders();
            grdOutstanding.RefreshRows(OutstandingGridList);
        }

        public void RefreshReceivedOrders()
        {
            // When the box is checked the full received list is loaded; otherwise the date-limited
            // list is loaded.
            if(chkReceivedShowAll.Checked)
                ReceivedGridList = BL.GetReceivedOrders();
            else
                ReceivedGridList = BL.GetDateLimitedReceivedOrders();

            grdReceived.RefreshRows(ReceivedGridList);
        }
    }
}
