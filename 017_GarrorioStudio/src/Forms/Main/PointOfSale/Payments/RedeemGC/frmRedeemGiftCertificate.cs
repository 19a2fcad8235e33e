/*
 * Lists the gift vouchers redeemed against one sale and lets the user add, edit or remove them.
 * FormInit takes the sale from InputParameter. RefreshData loads that sale's vouchers, fills the
 * grid and puts their total in the status line. Each button writes its change at once and then
 * calls RefreshData, so Save has nothing left to store.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Draroria.Empire.Utility;
using RalriNix;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Forms.Main.PointOfSale.Payments.RedeemGC.Entry;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Widgets;

namespace Garrorio.Studio.Forms.Main.PointOfSale.Payments.RedeemGC
{
    /// <summary>
    /// The gift vouchers redeemed against the sale given as InputParameter. Add and Edit go
    /// through frmAddGiftCertificate; TotalAmount is what they pay together.
    /// </summary>
    public class frmRedeemGiftCertificate : frmBaseDialog
    {
        private ccGridView grdRedeemed;
        private DataGridViewTextBoxColumn gcolId;
        private DataGridViewTextBoxColumn gcolVoucher;
        private DataGridViewTextBoxColumn gcolNumber;
        private DataGridViewTextBoxColumn gcolAmount;
        private ccImageButton btnAdd;
        private ccImageButton btnEdit;
        private ccImageButton btnRemove;

        private SalesHeader salesHeader;
        /// <summary>
        /// Starts empty, so TotalAmount is 0 until the first RefreshData.
        /// </summary>
        private IList redeemed = new ArrayList();
        /// <summary>
        /// The session is fetched once, when the form is built.
        /// </summary>
        private RedeemGiftCertificateDA da = new RedeemGiftCertificateDA(GlobalUtils.GetSession());

        public frmRedeemGiftCertificate()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.grdRedeemed = new ccGridView();
            this.gcolId = new DataGridViewTextBoxColumn();
            this.gcolVoucher = new DataGridViewTextBoxColumn();
            this.gcolNumber = new DataGridViewTextBoxColumn();
            this.gcolAmount = new DataGridViewTextBoxColumn();
            this.btnAdd = new ccImageButton();
            this.btnEdit = new ccImageButton();
            this.btnRemove = new ccImageButton();
            this.BodyPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRedeemed)).BeginInit();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.grdRedeemed);
            this.BodyPanel.Controls.Add(this.btnAdd);
            this.BodyPanel.Controls.Add(this.btnEdit);
            this.BodyPanel.Controls.Add(this.btnRemove);
            this.BodyPanel.Size = new System.Drawing.Size(520, 260);
            // 
            // grdRedeemed
            // 
            this.grdRedeemed.AllowUserToAddRows = false;
            this.grdRedeemed.AllowUserToDeleteRows = false;
            this.grdRedeemed.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grdRedeemed.Columns.AddRange(new DataGridViewColumn[] {
            this.gcolId,
            this.gcolVoucher,
            this.gcolNumber,
            this.gcolAmount});
            this.grdRedeemed.IdProperty = "Id";
            this.grdRedeemed.Location = new System.Drawing.Point(7, 7);
            this.grdRedeemed.MinimumRows = 6;
            this.grdRedeemed.MultiSelect = false;
            this.grdRedeemed.Name = "grdRedeemed";
            this.grdRedeemed.ReadOnly = true;
            this.grdRedeemed.RowHeadersVisible = false;
            this.grdRedeemed.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdRedeemed.Size = new System.Drawing.Size(410, 240);
            this.gcolId.DataPropertyName = "Id";
            this.gcolId.Visible = false;
            this.gcolVoucher.DataPropertyName = "GiftCertificate";
            this.gcolVoucher.HeaderText = "Gift Voucher";
            this.gcolNumber.DataPropertyName = "NumberFormatted";
            this.gcolNumber.HeaderText = "Number";
            this.gcolAmount.DataPropertyName = "Amount";
            this.gcolAmount.HeaderText = "Amount";
            // 
            // buttons
            // 
            this.btnAdd.Caption = "Add";
            this.btnAdd.Location = new System.Drawing.Point(423, 7);
            this.btnAdd.Size = new System.Drawing.Size(90, 40);
            this.btnAdd.Click += new EventHandler(btnAdd_Click);
            this.btnEdit.Caption = "Edit";
            this.btnEdit.Location = new System.Drawing.Point(423, 53);
            this.btnEdit.Size = new System.Drawing.Size(90, 40);
            this.btnEdit.Click += new EventHandler(btnEdit_Click);
            this.btnRemove.Caption = "Remove";
            this.btnRemove.Location = new System.Drawing.Point(423, 99);
            this.btnRemove.Size = new System.Drawing.Size(90, 40);
            this.btnRemove.Click += new EventHandler(btnRemove_Click);
            // 
            // frmRedeemGiftCertificate
            // 
            this.ClientSize = new System.Drawing.Size(530, 430);
            this.Name = "frmRedeemGiftCertificate";
            this.BodyPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRedeemed)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// What the redeemed vouchers of the sale pay together.
        /// </summary>
        public double TotalAmount
        {
            get
            {
                // Two vouchers of 25 and 15 give 40.
                double total = 0;
                foreach (RedeemGiftCertificate redeemgc in redeemed)
                    total += redeemgc.Amount;
                return total;
            }
        }

        protected override void FormInit()
        {
            base.FormInit();
            this.Title = "Redeem Gift Voucher";
            // If InputParameter is not a SalesHeader, salesHeader is null and RefreshData fails
            // when it reads Id.
            salesHeader = InputParameter as SalesHeader;
        }

        protected override void RefreshData()
        {
            redeemed = da.FindAll(new EqualsFilter("SalesHeaderId", salesHeader.Id));
            grdRedeemed.RefreshRows(redeemed);
            this.Status = "Total: " + GeneralUtils.FormatCurrency(TotalAmount);
        }

        protected override bool Save()
        {
            // Returns true without storing anything, because each add, edit and remove has already
            // been saved.
            return true;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            frmAddGiftCertificate frm = new frmAddGiftCertificate();
            // The list is reloaded only when the entry dialog returns true.
            if (frm.Execute(FormMode.New, salesHeader))
                RefreshData();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (grdRedeemed.IsSelectedRowValid())
            {
                frmAddGiftCertificate frm = new frmAddGiftCertificate();
                // The selected row's tag is cast to the voucher's int Id, and the voucher is read
                // again from the database before it is edited.
                if (frm.Execute(FormMode.Edit, da.GetById((int)grdRedeemed.GetSelectedRowTag())))
                    RefreshData();
            }
            else
                GlobalUtils.PromptSelection();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (grdRedeemed.IsSelectedRowValid())
            {
                // The row is deleted only after the user confirms. The voucher is fetched by its
                // Id, so Delete gets the stored entity.
                if (GlobalUtils.ConfirmDelete())
                {
                    da.Delete(da.GetById((int)grdRedeemed.GetSelectedRowTag()));
                    RefreshData();
                }
            }
            else
                GlobalUtils.PromptSelection();
        }
    }
}
