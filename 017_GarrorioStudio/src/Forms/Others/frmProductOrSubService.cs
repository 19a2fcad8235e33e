/*
 * Dialog for choosing an item kind. The Product, Service and Gift Voucher buttons each put the
 * matching ItemTypeEnum into OutputParameter and then call Done. Cancel2 calls Cancel without
 * setting it.
 */
using System;
using System.Windows.Forms;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.BusinessLogic.Others;


namespace Garrorio.Studio.Forms.Others
{
    public partial class frmProductOrSubService : frmBaseDialog
    {
        private ItemTypeEnum pr;
        public frmProductOrSubService()
        {
            InitializeComponent();
        }
        protected override void FormInit()
        {
            // View mode hides btnDone, so a choice is made only through the image buttons.
            if (this.Mode == UI.Constants.FormMode.View)
                this.btnDone.Visible = false;
            this.TitlePanel.Caption = "Select Product / Service";
        }
        protected override void RefreshData()
        {
            //Need not refresh
            base.Refresh();
        }
        private void btnProduct_Click(object sender, EventArgs e)
        {
            pr = ItemTypeEnum.Product;
            // OutputParameter is set before Done() so the result is already in place when the
            // dialog finishes.
            OutputParameter = pr;
            Done();
        }
        private void btnService_Click(object sender, EventArgs e)
        {
            pr = ItemTypeEnum.Service;
            OutputParameter = pr;
            Done();
        }
        private void btnCancel2_Click(object sender, EventArgs e)
        {
            Cancel();
        }
        private void btnGiftVoucher_Click(object sender, EventArgs e)
        {
            // Gift Voucher maps to the GiftCertificate value.
            pr = ItemTypeEnum.GiftCertificate;
            OutputParameter = pr;
            Done();
        }
    }
}
