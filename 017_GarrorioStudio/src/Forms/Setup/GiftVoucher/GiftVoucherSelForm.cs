/*
 * Lets the user pick one active gift certificate from a read-only grid and exposes the pick
 * through the public GiftCertificate field. RefreshData fills the grid from the data-access
 * object. Both the Done button and a row selection go through Done, which closes through the base
 * class only once a row tag is present; otherwise it shows a warning and stays open.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Garrorio.Studio.UI;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Windows;
using Garrorio.Studio.DataAccess;

namespace Garrorio.Studio.Forms.Setup.GiftVoucher
{
    public class GiftVoucherSelForm : frmBaseDialog
    {
        /// <summary>
        /// Built with the session when the form is constructed, and reused on every refresh.
        /// </summary>
        GiftCertificateDA da = new GiftCertificateDA(GlobalUtils.GetSession());
        public GiftCertificate GiftCertificate;
        public Garrorio.Studio.UI.Widgets.ccGridView grdMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcolName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcolDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcolAmount;
        private System.ComponentModel.IContainer components = null;

        public GiftVoucherSelForm()
        {
            InitializeComponent();
        }

        protected override void FormInit()
        {
            base.FormInit();
        }

        protected override void RefreshData()
        {
            grdMain.RefreshRows(da.GetActiveList());
        }

        protected override void Done()
        {
            if (grdMain.GetSelectedRowTag() != null)
            {
                // Row tags are the certificates themselves, because IdProperty is "this". The 'as'
                // cast yields null if a tag is some other type.
                GiftCertificate = grdMain.GetSelectedRowTag() as GiftCertificate;
                base.Done();
            }
            else
                GlobalUtils.Warn("Please select a valid Gift Certificate!");
        }

        private void grdMain_OnSelectRowEntity(object sender, Garrorio.Studio.UI.Widgets.OnSelectEntityRowEventArgs e)
        {
            Done();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle amountCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdMain = new Garrorio.Studio.UI.Widgets.ccGridView();
            this.gcolName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcolDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcolAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.grdMain);
            this.BodyPanel.Size = new System.Drawing.Size(834, 428);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(671, 3);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(751, 3);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Location = new System.Drawing.Point(0, 458);
            this.ButtonPanel.Size = new System.Drawing.Size(834, 114);
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 578);
            this.StatusPanel.Size = new System.Drawing.Size(836, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(836, 574);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Gift Voucher";
            this.TitlePanel.Size = new System.Drawing.Size(834, 30);
            // 
            // grdMain
            // 
            this.grdMain.AllowUserToAddRows = false;
            this.grdMain.AllowUserToDeleteRows = false;
            this.grdMain.AllowUserToResizeRows = false;
            this.grdMain.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdMain.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            headerCellStyle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerCellStyle.ForeColor = System.Drawing.Color.White;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdMain.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.grdMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcolName,
            this.gcolDesc,
            this.gcolAmount});
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Verdana", 18F);
            defaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdMain.DefaultCellStyle = defaultCellStyle;
            this.grdMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMain.EmptyRowRequired = false;
            this.grdMain.GridMode = Garrorio.Studio.UI.Widgets.GridMode.Edit;
            this.grdMain.HeaderGradientAngle = 90;
            this.grdMain.HeaderGradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
            this.grdMain.HeaderGradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.grdMain.HideDeleteIcon = false;
            this.grdMain.IdProperty = "this";
            this.grdMain.ImageTransparentDrawing = false;
            this.grdMain.Location = new System.Drawing.Point(0, 0);
            this.grdMain.MinimumRows = 12;
            this.grdMain.MultiSelect = false;
            this.grdMain.Name = "grdMain";
            this.grdMain.ReadOnly = true;
            this.grdMain.RowHeight = 32;
            this.grdMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMain.Size = new System.Drawing.Size(834, 428);
            this.grdMain.TabIndex = 8;
            this.grdMain.OnSelectRowEntity += new Garrorio.Studio.UI.Widgets.ccGridView.OnSelectEntityRowEventHandler(this.grdMain_OnSelectRowEntity);
            // 
            // gcolName
            // 
            this.gcolName.DataPropertyName = "Name";
            this.gcolName.FillWeight = 60F;
            this.gcolName.HeaderText = "Name";
            this.gcolName.Name = "gcolName";
            this.gcolName.ReadOnly = true;
            // 
            // gcolDesc
            // 
            this.gcolDesc.DataPropertyName = "Description";
            this.gcolDesc.FillWeight = 150F;
            this.gcolDesc.HeaderText = "Description";
            this.gcolDesc.Name = "gcolDesc";
            this.gcolDesc.ReadOnly = true;
            // 
            // gcolAmount
            // 
            this.gcolAmount.DataPropertyName = "AmountFx";
            amountCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcolAmount.DefaultCellStyle = amountCellStyle;
            this.gcolAmount.FillWeight = 40F;
            this.gcolAmount.HeaderText = "Amount";
            this.gcolAmount.Name = "gcolAmount";
            this.gcolAmount.ReadOnly = true;
            // 
            // GiftVoucherSelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 605);
            this.Name = "GiftVoucherSelForm";
            this.Text = "Gift Voucher";
            this.Title = "Gift Voucher";
            this.BodyPanel.ResumeLayout(false);
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
