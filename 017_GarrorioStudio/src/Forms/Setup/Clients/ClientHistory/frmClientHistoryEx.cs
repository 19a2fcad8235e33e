/*
 * Shows one client's sales history as a tree, with money totals in the button panel. FormInit
 * takes the client from InputParameter and docks a client history tree view in the body panel, so
 * it must run before RefreshData. RefreshData rebuilds the tree as client, then sales headers,
 * then detail lines, and tags each node with its entity. It also adds up five totals in fields,
 * which ShowTotals then formats into the panel captions.
 */
using System.Windows.Forms;

using Garrorio.Studio.Entity;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Forms;

namespace Garrorio.Studio.Forms.Setup.Clients.ClientHistory
{
    public partial class frmClientHistoryEx : frmBaseDialog
    {
        private SalesHeaderDA headerDA = new SalesHeaderDA(GlobalUtils.GetSession());
        private SalesDetailDA detailDA = new SalesDetailDA(GlobalUtils.GetSession());

        private Client client;

        private TreeView ClientHistoryTV;

        /// <summary>
        /// These totals are fields so that ShowTotals can read them. RefreshData resets each to
        /// zero first, so repeated refreshes do not pile up.
        /// </summary>
        double SalesTotal = 0;
        double TipsTotal = 0;
        double ProductsTotal = 0;
        double ServicesTotal = 0;
        double GiftVoucherTotal = 0;

        public frmClientHistoryEx()
        {
            InitializeComponent();
        }

        protected override void FormInit()
        {
            base.FormInit();

            // RefreshData reads this client's fields, so the caller must pass a Client as the
            // input parameter.
            client = InputParameter as Client;

            ClientHistoryTV = new ccClientHistoryTreeView();
            BodyPanel.Controls.Add(ClientHistoryTV);
            ClientHistoryTV.Dock = DockStyle.Fill;
        }

        #region Refresh Data

        protected override void RefreshData()
        {
            #region TreeView

            ClientHistoryTV.Nodes.Clear();
            TreeNode node = ClientHistoryTV.Nodes.Add("Client");
            node.Tag = client;

            txtUsageHistory.Text = client.UsageHistory;

            int count = 0;
            SalesTotal = 0;
            TipsTotal = 0;
            ProductsTotal = 0;
            ServicesTotal = 0;
            GiftVoucherTotal = 0;
            foreach (SalesHeader header in headerDA.GetByClient_DateDescending(client))
            {

                TreeNode headerNode = node.Nodes.Add("Header");
                headerNode.Tag = header;

                foreach (SalesDetail detail in detailDA.GetBySalesHeader(header))
                {
                    TreeNode detailNode = headerNode.Nodes.Add("Detail");
                    detailNode.Tag = detail;

                    // Each detail adds to at most one of the product, service or gift voucher
                    // totals, chosen by its item type. Any other item type counts only toward the
                    // sales total.
                    if (detail.ItemType == SalesDetail.ItemTypeEnum.Product)
                        ProductsTotal += detail.GetTotalAfterDiscount();
                    else if (detail.ItemType == SalesDetail.ItemTypeEnum.Service)
                        ServicesTotal += detail.GetTotalAfterDiscount();
                    else if (detail.ItemType == SalesDetail.ItemTypeEnum.GiftCertificate)
                        GiftVoucherTotal += detail.GetTotalAfterDiscount();

                    // The sales total is worked out inline, not through GetTotalAfterDiscount:
                    // price 20, quantity 3 and discount 5 add 55.
                    SalesTotal += ((detail.Price * detail.Quantity) - detail.Discount);
                }
                // Tips belong to the header, so they are added once per sale, not once per line.
                TipsTotal += header.Tips;

                count++;
            }
            ClientHistoryTV.ExpandAll();
            

            #endregion

            ShowTotals();

            // count is the number of sales headers, so three sales show as "Client History (3
            // entry found)".
            TitlePanel.Caption = "Client History (" + count.ToString() + " entry found)";
        }

        private void ShowTotals()
        {
            pnlSalesTotal.Caption = "Sales Total: " + Draroria.Empire.Utility.GeneralUtils.FormatCurrency(SalesTotal);
            pnlTipsTotal.Caption = "Tips Total: " + Draroria.Empire.Utility.GeneralUtils.FormatCurrency(TipsTotal);
            pnlProductsTotal.Caption = "Products Total: " + Draroria.Empire.Utility.GeneralUtils.FormatCurrency(ProductsTotal);
            pnlServicesTotal.Caption = "Services Total: " + Draroria.Empire.Utility.GeneralUtils.FormatCurrency(ServicesTotal);
            pnlGiftVoucherTotal.Caption = "Gift Voucher Total: " + Draroria.Empire.Utility.GeneralUtils.FormatCurrency(GiftVoucherTotal);
        }
        #endregion
    }
}
